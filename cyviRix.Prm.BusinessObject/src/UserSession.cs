/*
 * Binds a row and object context to UserSessionBase and adds nothing else.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class UserSession : UserSessionBase
	{
		public UserSession(System.Data.DataRow aRow, ObjectContext aContext): base(aRow, aContext) { }
	}
}
