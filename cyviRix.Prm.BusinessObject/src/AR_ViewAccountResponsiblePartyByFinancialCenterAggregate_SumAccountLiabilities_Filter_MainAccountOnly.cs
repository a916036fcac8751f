/*
 * Wraps one row of the main-account-only summed account liabilities view, grouped by responsible
 * party and financial center; the constructor simply forwards the row and context to the base.
 */
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly : AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnlyBase
    {
        #region Constructors

        protected internal AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }

        #endregion
    }
}
