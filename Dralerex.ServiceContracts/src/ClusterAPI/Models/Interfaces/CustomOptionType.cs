/*
 * Members take 0 to 5 by declaration order, with Null as the zero default.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces
{
    public enum CustomOptionType
    {
        Null,
        Boolean,
        RadioSelectionGroup,
        DomainSelection,
        FreeText,
        Dropdown
    }
}
