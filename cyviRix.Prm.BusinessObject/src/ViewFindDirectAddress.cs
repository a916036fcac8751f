/*
 * Wraps one row of the find Direct address view as a context-bound entity with nothing added.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindDirectAddress : ViewFindDirectAddressBase
	{
		protected internal ViewFindDirectAddress(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
