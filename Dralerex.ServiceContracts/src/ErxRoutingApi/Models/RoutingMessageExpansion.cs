/*
 * Lists the expansion options for routing messages. Message is 0 and Prescriber is 1.
 */
namespace Dralerex.ServiceContracts.ErxRoutingApi.Models
{
    public enum RoutingMessageExpansion
    {
        Message,
        Prescriber
    }
}
