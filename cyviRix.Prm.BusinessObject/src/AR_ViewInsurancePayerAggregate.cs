/*
 * Wraps one row of the insurance payer aggregate view; the constructor just passes the data row
 * and context on.
 */
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_ViewInsurancePayerAggregate : AR_ViewInsurancePayerAggregateBase
    {
        #region Constructors

        protected internal AR_ViewInsurancePayerAggregate(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }

        #endregion
    }
}
