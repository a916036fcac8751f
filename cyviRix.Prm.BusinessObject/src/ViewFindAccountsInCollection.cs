/*
 * Wraps one row of the find accounts in collection view as a context-bound entity with nothing
 * added.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindAccountsInCollection : ViewFindAccountsInCollectionBase
	{
		protected internal ViewFindAccountsInCollection(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	}
}
