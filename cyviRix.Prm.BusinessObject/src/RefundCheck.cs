/*
 * Subclasses RefundCheckBase without adding any members of its own.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class RefundCheck : RefundCheckBase
	{
		/// <summary>
		/// Passes the row and context to the base unchanged.
		/// </summary>
		protected internal RefundCheck(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
