/*
 * Inherits from eRxWSInboundBase; the constructor just forwards the row and context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSInbound : eRxWSInboundBase
	{
		protected internal eRxWSInbound(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
