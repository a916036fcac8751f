/*
 * Wraps one row of the ERA reason code view as an entity tied to an ObjectContext, adding nothing
 * to its base.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewERAReasonCode : ViewERAReasonCodeBase
	{
		protected internal ViewERAReasonCode(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	}
}
