using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindQuestion : ViewFindQuestionBase
	{
		protected internal ViewFindQuestion(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
