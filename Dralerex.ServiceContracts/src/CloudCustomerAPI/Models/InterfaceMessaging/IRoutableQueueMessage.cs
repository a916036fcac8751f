/*
 * A message contract that exposes only a read-only integer customer ID.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.InterfaceMessaging
{
    public interface IRoutableQueueMessage
    {
        int CustomerID { get; }
    }
}
