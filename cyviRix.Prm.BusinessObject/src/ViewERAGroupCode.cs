/*
 * Wraps one row of the ERA group code view as an entity tied to an ObjectContext, adding nothing
 * to its base.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewERAGroupCode : ViewERAGroupCodeBase
	{
		protected internal ViewERAGroupCode(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	}
}
