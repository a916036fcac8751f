using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.NonEntityObjects.CodeUtilities;

namespace cyviRix.Prm.BusinessObject
{
	public class ReimbursementRuleTrigger : ReimbursementRuleTriggerBase, IDiagnosisSearchDefinition
	{
		/// <summary>The trigger's diagnosis ranges, parsed from its DiagnosisSearchDefinition column on each read.</summary>
		public DiagnosisSearchDefinition SearchDefinition
		{
			get { return new DiagnosisSearchDefinition(DiagnosisSearchDefinition); }
		}

		/// <summary>
		/// The outcome of testing a trigger against a visit procedure.
		/// </summary>
		public enum FireTest
		{
			NotFired,
			FiredAndProcedureMapped,
			FiredAndProcedureNotMapped,
			DiagnosisInVisit,
			DiagnosisNull
		}

		protected internal ReimbursementRuleTrigger(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
