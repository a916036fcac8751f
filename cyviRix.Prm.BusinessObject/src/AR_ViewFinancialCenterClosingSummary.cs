/*
 * Wraps one financial center closing summary view row, built from a data row and object context,
 * and reports Selected by reading the base EvaluatedAsSelected value.
 */
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_ViewFinancialCenterClosingSummary : AR_ViewFinancialCenterClosingSummaryBase
    {
        #region Constructors
        protected internal AR_ViewFinancialCenterClosingSummary(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
        #endregion

        public bool Selected
        {
            set
            {
            }
            get
            {
                return EvaluatedAsSelected;
            }
        }
    }
}
