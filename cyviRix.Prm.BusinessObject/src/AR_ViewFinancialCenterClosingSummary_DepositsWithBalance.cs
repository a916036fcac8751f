/*
 * Wraps one deposits-with-balance row of the financial center closing summary view; the
 * constructor just forwards row and context.
 */
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_ViewFinancialCenterClosingSummary_DepositsWithBalance : AR_ViewFinancialCenterClosingSummary_DepositsWithBalanceBase
    {
        #region Constructors

        protected internal AR_ViewFinancialCenterClosingSummary_DepositsWithBalance(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }

        #endregion
    }
}
