/*
 * All row mapping comes from eRxWSAuditBase; the constructor only forwards row and context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSAudit : eRxWSAuditBase
	{
		protected internal eRxWSAudit(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
