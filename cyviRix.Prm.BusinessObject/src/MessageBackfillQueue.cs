/*
 * Wraps a queue row and its context, adding nothing to the generated base class.
 */
using System.Data;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class MessageBackfillQueue : MessageBackfillQueueBase
	{
		protected internal MessageBackfillQueue(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		}
	}
}
