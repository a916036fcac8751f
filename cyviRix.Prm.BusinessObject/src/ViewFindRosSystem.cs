/*
 * Passes a DataRow and ObjectContext straight to ViewFindRosSystemBase, adding no members.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindRosSystem : ViewFindRosSystemBase
	{
		protected internal ViewFindRosSystem(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
