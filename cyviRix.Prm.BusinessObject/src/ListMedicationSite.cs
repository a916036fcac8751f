/*
 * Medication site list entity whose sole member forwards the row and context to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListMedicationSite : ListMedicationSiteBase
	{
		protected internal ListMedicationSite(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
