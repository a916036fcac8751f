/*
 * Passes a data row and object context unchanged to RelCacheMachineAppointmentBase; only this
 * assembly or subclasses can construct it.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class RelCacheMachineAppointment : RelCacheMachineAppointmentBase
	{
		protected internal RelCacheMachineAppointment(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
