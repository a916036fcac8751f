using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ReimbursementRuleTrigger : ReimbursementRuleTriggerBase
	{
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
