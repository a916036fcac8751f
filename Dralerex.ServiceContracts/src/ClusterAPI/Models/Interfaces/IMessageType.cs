/*
 * Contract for a type that is filled from a string and rendered back through ToString.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces
{
    public interface IMessageType
    {
        void PopulateFromString(string value);

        string ToString();
    }
}
