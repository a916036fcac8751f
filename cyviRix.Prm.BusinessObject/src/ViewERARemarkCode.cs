/*
 * Wraps one row of the ERA remark code view as an entity tied to an ObjectContext, adding nothing
 * to its base.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewERARemarkCode : ViewERARemarkCodeBase
	{
		protected internal ViewERARemarkCode(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	}
}
