/*
 * Wraps one row of the payer credit aggregate view; the constructor just forwards row and context.
 */
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_ViewPayerCreditAggregate : AR_ViewPayerCreditAggregateBase
    {
        #region Constructors

        protected internal AR_ViewPayerCreditAggregate(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }

        #endregion
    }
}
