/*
 * Wraps a row linking a reimbursement rule to a procedure; it adds nothing to its base.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class MasterRelReimbursementRuleProcedure : MasterRelReimbursementRuleProcedureBase
	{
        protected internal MasterRelReimbursementRuleProcedure(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{

		}
	}
}
