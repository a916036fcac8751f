/*
 * Entity class over its generated base, wrapping one DataRow per instance.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewOrderAction : ViewOrderActionBase
	{
		protected internal ViewOrderAction(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
