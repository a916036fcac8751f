/*
 * Wraps one row of the find active Axis IV view as a context-bound entity with nothing added.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindActiveAxisIV : ViewFindActiveAxisIVBase
	{
		protected internal ViewFindActiveAxisIV(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	}
}
