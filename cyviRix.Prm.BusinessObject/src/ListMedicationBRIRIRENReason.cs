using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Lookup list entity for BRIRIREN reasons; all behavior comes from the generated base class.
	/// </summary>
	public class ListMedicationBRIRIRENReason : ListMedicationBRIRIRENReasonBase
	{
		protected internal ListMedicationBRIRIRENReason(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
