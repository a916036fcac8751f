/*
 * Message routing list entity whose constructor only forwards its row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListMessageRouting : ListMessageRoutingBase
	{
		protected internal ListMessageRouting(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
