/*
 * Only hands the data row and context on to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class RelPlanGroupPlanNode : RelPlanGroupPlanNodeBase
	{
		protected internal RelPlanGroupPlanNode(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
