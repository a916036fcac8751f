namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials
{
    public static partial class FinancialCenterClosingHelper
    {
        /// <summary>
        /// The kind of open item that holds up closing a financial center period.
        /// </summary>
        public enum AdditionalDetailObjectLinkType
        {
            Batch,
            Deposit,
            Superbill,
            PayerCredits
        }
    }
}
