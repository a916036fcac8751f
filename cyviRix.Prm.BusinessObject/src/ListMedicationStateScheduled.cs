/*
 * Medication state-scheduled list entity with only a constructor that forwards its row and
 * context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListMedicationStateScheduled : ListMedicationStateScheduledBase
	{
		protected internal ListMedicationStateScheduled(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
