/*
 * Concrete entity type that adds no members, only passing a data row and context to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewPatientMedicationHistory : ViewPatientMedicationHistoryBase
	{
		/// <summary>
		/// Protected internal, so only this assembly or derived types can construct instances.
		/// </summary>
		protected internal ViewPatientMedicationHistory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
