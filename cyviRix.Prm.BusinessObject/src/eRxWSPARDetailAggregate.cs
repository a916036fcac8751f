/*
 * Concrete type over eRxWSPARDetailAggregateBase; construction is limited to this assembly and
 * subclasses.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSPARDetailAggregate : eRxWSPARDetailAggregateBase
	{
		protected internal eRxWSPARDetailAggregate(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
