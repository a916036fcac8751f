/*
 * Wraps one row of the ERA service amount qualifer view as an entity tied to an ObjectContext; the
 * constructor only forwards to its base.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewERAServiceAmountQualifer : ViewERAServiceAmountQualiferBase
	{
		protected internal ViewERAServiceAmountQualifer(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	}
}
