/*
 * Medication day list entity; its constructor passes the row and context to the base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListMedicationDay : ListMedicationDayBase
	{
		protected internal ListMedicationDay(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
