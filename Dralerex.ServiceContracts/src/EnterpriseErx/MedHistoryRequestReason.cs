/*
 * Reasons for a medication history request, each tied to a two-letter code.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum MedHistoryRequestReason
    {
        [Code("AQ")]
        MoreHistory = 0,
        [Code("DJ")]
        NoDataFound = 1,
        [Code("DM")]
        Error = 2
    }
}
