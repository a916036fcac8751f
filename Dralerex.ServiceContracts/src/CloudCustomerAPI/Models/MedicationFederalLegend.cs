/*
 * Values start at 1; RxAndOTC (3) is its own member, not a flag combination.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models
{
    public enum MedicationFederalLegend
    {
        RxOnly = 1,
        OTCOnly = 2,
        RxAndOTC = 3,
        Unknown = 4
    }
}
