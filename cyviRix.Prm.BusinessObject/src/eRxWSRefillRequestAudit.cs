/*
 * Inherits from eRxWSRefillRequestAuditBase; the protected internal constructor passes the row and
 * context through.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSRefillRequestAudit : eRxWSRefillRequestAuditBase
	{
		protected internal eRxWSRefillRequestAudit(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
