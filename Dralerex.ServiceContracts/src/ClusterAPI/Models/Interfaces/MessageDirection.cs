/*
 * In is 1 and Out is 2, so the zero default is unnamed.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces
{
    public enum MessageDirection
    {
        In = 1,
        Out = 2
    }
}
