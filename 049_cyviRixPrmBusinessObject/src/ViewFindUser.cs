using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindUser : ViewFindUserBase
	{
		protected internal ViewFindUser(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
