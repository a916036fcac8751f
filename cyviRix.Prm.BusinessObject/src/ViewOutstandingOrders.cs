/*
 * Concrete entity over its generated base, created per DataRow within an ObjectContext.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewOutstandingOrders : ViewOutstandingOrdersBase
	{
		protected internal ViewOutstandingOrders(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
