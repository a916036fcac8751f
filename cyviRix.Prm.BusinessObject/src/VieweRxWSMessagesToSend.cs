/*
 * Inherits from VieweRxWSMessagesToSendBase; the protected internal constructor forwards the row
 * and context unchanged.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class VieweRxWSMessagesToSend : VieweRxWSMessagesToSendBase
	{
		protected internal VieweRxWSMessagesToSend(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
