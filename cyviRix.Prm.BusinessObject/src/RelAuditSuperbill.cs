/*
 * Adds no members; the constructor forwards its row and context to RelAuditSuperbillBase.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class RelAuditSuperbill : RelAuditSuperbillBase
	{
		protected internal RelAuditSuperbill(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
