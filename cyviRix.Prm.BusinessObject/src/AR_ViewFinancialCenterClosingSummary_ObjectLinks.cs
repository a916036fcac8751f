/*
 * Wraps one object links row of the financial center closing summary view; the constructor only
 * forwards row and context.
 */
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_ViewFinancialCenterClosingSummary_ObjectLinks : AR_ViewFinancialCenterClosingSummary_ObjectLinksBase
    {
        #region Constructors

        protected internal AR_ViewFinancialCenterClosingSummary_ObjectLinks(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }

        #endregion
    }
}
