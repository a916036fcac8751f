/*
 * Expandable entity kinds; Address is zero, so the default is Address.
 */
namespace Dralerex.ServiceContracts.PublicAPI
{
    public enum EntityExpansion
    {
        Address,
        Email,
        Phone
    }
}
