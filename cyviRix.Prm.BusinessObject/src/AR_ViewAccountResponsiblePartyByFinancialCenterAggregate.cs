/*
 * Wraps one row of the responsible-party-by-financial-center aggregate view; the constructor only
 * forwards the row and context.
 */
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public partial class AR_ViewAccountResponsiblePartyByFinancialCenterAggregate : AR_ViewAccountResponsiblePartyByFinancialCenterAggregateBase
    {
        #region Constructors

        protected internal AR_ViewAccountResponsiblePartyByFinancialCenterAggregate(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }

        #endregion
    }
}
