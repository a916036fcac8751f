/*
 * Numbers schedules CI through CV as 1 to 5, with Unspecified as 6.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models
{
    public enum MedicationDrugSchedule
    {
        CI = 1,
        CII = 2,
        CIII = 3,
        CIV = 4,
        CV = 5,
        Unspecified = 6
    }
}
