/*
 * Four positions numbered 0 to 3 by declaration order, so PI is the default.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces
{
    public enum IdentifierPosition
    {
        PI,
        A1,
        A2,
        A3,
    }
}
