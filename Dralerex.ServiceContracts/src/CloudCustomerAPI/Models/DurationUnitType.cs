/*
 * None is 0, then units run from Seconds (1) to Years (7) in increasing length.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models
{
    public enum DurationUnitType
    {
        None = 0,
        Seconds = 1,
        Minutes = 2,
        Hours = 3,
        Days = 4,
        Weeks = 5,
        Months = 6,
        Years = 7
    }
}
