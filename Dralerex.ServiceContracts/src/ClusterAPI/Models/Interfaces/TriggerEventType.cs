/*
 * Nul takes 0, so each value is one above its CompositeMessageType match: ADT_A04 is 0 and A04 is
 * 1.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces
{
    public enum TriggerEventType
    {
        Nul,
        A04,
        A08,
        A28,
        A31,
        P03,
        R01,
        S12,
        S13,
        S14,
        S15,
        S26,
        CS,
        V04,
        Q11
    }
}
