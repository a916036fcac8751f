/*
 * Partial medication status entity with a public pass-through constructor for its row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public partial class ListMedicationStatus : ListMedicationStatusBase
	{
		public ListMedicationStatus(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
