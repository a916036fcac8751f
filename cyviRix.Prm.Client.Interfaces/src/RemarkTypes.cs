/*
 * Remark kinds as bit values; All ORs them into 1|2|4|8 = 15.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public enum RemarkTypes
    {
        Unknown = 0,
        Schedule = 1,
        Billing = 2,
        Clinical = 4,
        Demographic = 8,
        All = Schedule | Billing | Clinical | Demographic
    }
}
