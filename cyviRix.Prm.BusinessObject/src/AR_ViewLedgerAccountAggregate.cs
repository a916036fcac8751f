/*
 * Wraps one row of the ledger account aggregate view; the constructor only forwards the data row
 * and object context.
 */
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_ViewLedgerAccountAggregate : AR_ViewLedgerAccountAggregateBase
    {
        #region Constructors

        protected internal AR_ViewLedgerAccountAggregate(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }

        #endregion
    }
}
