/*
 * Wraps one row of the ERA PLB code view as an entity tied to an ObjectContext, adding nothing to
 * its base.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewERAPLBCode : ViewERAPLBCodeBase
	{
		protected internal ViewERAPLBCode(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	}
}
