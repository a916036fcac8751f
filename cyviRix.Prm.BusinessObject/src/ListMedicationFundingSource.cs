/*
 * Medication funding source list entity; the constructor only hands the row and context upward.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListMedicationFundingSource : ListMedicationFundingSourceBase
	{
		protected internal ListMedicationFundingSource(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
