/*
 * Wraps one row of the eRx outbound modified user view as a context-bound entity with nothing
 * added.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class VieweRxOutboundModifiedUser : VieweRxOutboundModifiedUserBase
	{
		protected internal VieweRxOutboundModifiedUser(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	}
}
