/*
 * Concrete entity over a DataRow and ObjectContext; its constructor just hands both to the base
 * class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class RelAppointmentResourceAppointment : RelAppointmentResourceAppointmentBase
	{
		protected internal RelAppointmentResourceAppointment(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
