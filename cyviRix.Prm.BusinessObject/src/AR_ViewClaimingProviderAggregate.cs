/*
 * Wraps one row of the claiming provider aggregate view; the constructor only passes the row and
 * context along.
 */
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_ViewClaimingProviderAggregate : AR_ViewClaimingProviderAggregateBase
    {
        #region Constructors

        protected internal AR_ViewClaimingProviderAggregate(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }

        #endregion
    }
}
