using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindDispensable : ViewFindDispensableBase
	{
		protected internal ViewFindDispensable(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
