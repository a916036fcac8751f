/*
 * Wraps a row linking a reimbursement rule to a diagnosis; it adds nothing to its base.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class MasterRelReimbursementRuleDiagnosis : MasterRelReimbursementRuleDiagnosisBase
	{
		protected internal MasterRelReimbursementRuleDiagnosis(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{

		}
	}
}
