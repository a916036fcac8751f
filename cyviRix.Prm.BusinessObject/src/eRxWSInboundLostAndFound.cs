/*
 * Adds nothing to eRxWSInboundLostAndFoundBase; the protected internal constructor hands on row
 * and context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSInboundLostAndFound : eRxWSInboundLostAndFoundBase
	{
		protected internal eRxWSInboundLostAndFound(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
