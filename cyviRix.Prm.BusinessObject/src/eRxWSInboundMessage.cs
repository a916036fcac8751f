/*
 * Concrete type over eRxWSInboundMessageBase; its constructor forwards the data row and context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSInboundMessage : eRxWSInboundMessageBase
	{
		protected internal eRxWSInboundMessage(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
