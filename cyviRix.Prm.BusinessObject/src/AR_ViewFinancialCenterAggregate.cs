/*
 * Wraps one row of the financial center aggregate view; the constructor only hands the row and
 * context to the base.
 */
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_ViewFinancialCenterAggregate : AR_ViewFinancialCenterAggregateBase
    {
        #region Constructors

        protected internal AR_ViewFinancialCenterAggregate(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }

        #endregion
    }
}
