/*
 * Subclasses RecurringAppointmentBase without adding any members of its own.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class RecurringAppointment : RecurringAppointmentBase
	{
		/// <summary>
		/// Protected internal, so only code in this assembly or a subclass can call it directly.
		/// </summary>
		protected internal RecurringAppointment(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
