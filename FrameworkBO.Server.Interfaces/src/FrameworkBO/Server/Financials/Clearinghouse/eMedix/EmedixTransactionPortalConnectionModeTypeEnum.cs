/*
 * Declares the two connection modes a transaction portal connection can take.
 */
namespace FrameworkBO.Server.Financials.Clearinghouse.eMedix
{
    public enum EmedixTransactionPortalConnectionModeTypeEnum
    {
        ClaimClearingHouse,
        ManualProxy
    }
}
