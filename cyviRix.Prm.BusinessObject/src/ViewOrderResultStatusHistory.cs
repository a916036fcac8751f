/*
 * Entity class over its generated base; its constructor passes the row and context straight
 * through.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewOrderResultStatusHistory : ViewOrderResultStatusHistoryBase
	{
		protected internal ViewOrderResultStatusHistory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
