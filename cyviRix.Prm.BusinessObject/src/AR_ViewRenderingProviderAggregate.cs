/*
 * Hands each data row and its object context straight to the base type, adding no members.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_ViewRenderingProviderAggregate : AR_ViewRenderingProviderAggregateBase
	{
		protected internal AR_ViewRenderingProviderAggregate(DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
	}
}
