/*
 * Binds a row and object context to UserUserGroupsBase and adds nothing else.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class UserUserGroups : UserUserGroupsBase
	{
		protected internal UserUserGroups(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
	}
}
