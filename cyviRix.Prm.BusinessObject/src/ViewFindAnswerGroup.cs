using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindAnswerGroup : ViewFindAnswerGroupBase
	{
		protected internal ViewFindAnswerGroup(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
