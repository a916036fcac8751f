/*
 * Wraps a reimbursement rule row in an object context and adds nothing to its base.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class MasterReimbursementRule : MasterReimbursementRuleBase
	{
		protected internal MasterReimbursementRule(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{

		}
	}
}
