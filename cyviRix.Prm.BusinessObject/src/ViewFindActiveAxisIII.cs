/*
 * Wraps one row of the find active Axis III view as a context-bound entity with nothing added.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindActiveAxisIII : ViewFindActiveAxisIIIBase
	{
		protected internal ViewFindActiveAxisIII(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	}
}
