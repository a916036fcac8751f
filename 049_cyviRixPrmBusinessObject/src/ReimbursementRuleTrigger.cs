using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ReimbursementRuleTrigger : ReimbursementRuleTriggerBase
	{
		protected internal ReimbursementRuleTrigger(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
