/*
 * Acknowledgement choices numbered from 1, so the zero default matches no member.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces
{
    public enum DropdownValue
    {
        AcknowledgementAlways = 1,
        AcknowledgementErrorConditionsApply = 2,
        AcknowledgementNever = 3,
        AcknowledgementSuccessOnly = 4,
    }
}
