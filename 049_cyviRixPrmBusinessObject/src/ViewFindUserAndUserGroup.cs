using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindUserAndUserGroup : ViewFindUserAndUserGroupBase
	{
		protected internal ViewFindUserAndUserGroup(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
