/*
 * List entity named ListMedicationMfr, adding only a constructor that forwards row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListMedicationMfr : ListMedicationMfrBase
	{
		protected internal ListMedicationMfr(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
