/*
 * Wraps one row of the deposit aggregate view; the constructor just forwards the data row and
 * object context.
 */
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_ViewDepositAggregate : AR_ViewDepositAggregateBase
    {
        #region Constructors

        protected internal AR_ViewDepositAggregate(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }

        #endregion
    }
}
