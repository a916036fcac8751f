/*
 * Wraps a reimbursement rule trigger row; the internal constructor limits creation to this
 * assembly.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class MasterReimbursementRuleTrigger : MasterReimbursementRuleTriggerBase
	{
        protected internal MasterReimbursementRuleTrigger(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{

		}
	}
}
