/*
 * Adds nothing to its base class; the constructor only forwards the DataRow and ObjectContext.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class RelCacheMachineUserPRM : RelCacheMachineUserPRMBase
	{
		protected internal RelCacheMachineUserPRM(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
