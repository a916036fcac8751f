using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class RelCaseAuthorizationDx : RelCaseAuthorizationDxBase
	{
		protected internal RelCaseAuthorizationDx(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
