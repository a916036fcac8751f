/*
 * Medication refill list entity with only a pass-through constructor for row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListMedicationRefill : ListMedicationRefillBase
	{
		protected internal ListMedicationRefill(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
