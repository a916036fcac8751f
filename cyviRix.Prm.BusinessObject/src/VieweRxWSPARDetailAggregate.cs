/*
 * Concrete type over VieweRxWSPARDetailAggregateBase; its constructor passes the data row and
 * context through.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class VieweRxWSPARDetailAggregate : VieweRxWSPARDetailAggregateBase
	{
		protected internal VieweRxWSPARDetailAggregate(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
