/*
 * Adds no members to VieweRxWSlanleRiationHistoryMessageToSendBase; the protected internal
 * constructor forwards the data row and object context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class VieweRxWSlanleRiationHistoryMessageToSend : VieweRxWSlanleRiationHistoryMessageToSendBase
	{
		protected internal VieweRxWSlanleRiationHistoryMessageToSend(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
