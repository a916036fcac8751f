using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindAnswer : ViewFindAnswerBase
	{
		protected internal ViewFindAnswer(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	}
}
