/*
 * Explicit values 0 to 2, so an unset SendMethod reads as MessageQueue.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces
{
    public enum SendMethod
    {
        MessageQueue = 0,
        FolderDrop = 1,
        ClusterApi = 2
    }
}
