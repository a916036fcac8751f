/*
 * Medication category list entity whose constructor only forwards its data row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListMedicationCategory : ListMedicationCategoryBase
	{
		protected internal ListMedicationCategory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
