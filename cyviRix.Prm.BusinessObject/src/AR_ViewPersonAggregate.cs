/*
 * Passes a data row and object context to its base type, adding nothing else.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_ViewPersonAggregate : AR_ViewPersonAggregateBase
	{
		protected internal AR_ViewPersonAggregate(DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
	}
}
