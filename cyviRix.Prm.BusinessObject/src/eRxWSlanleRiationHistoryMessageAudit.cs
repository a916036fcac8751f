/*
 * Adds nothing to eRxWSlanleRiationHistoryMessageAuditBase; the constructor only hands the data
 * row and context on.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSlanleRiationHistoryMessageAudit : eRxWSlanleRiationHistoryMessageAuditBase
	{
		protected internal eRxWSlanleRiationHistoryMessageAudit(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
