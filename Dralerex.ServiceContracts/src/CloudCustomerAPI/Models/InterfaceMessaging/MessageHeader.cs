
/*
 * Message header holding only the event type as a string.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.InterfaceMessaging
{
    public class MessageHeader
    {
        public string EventType { get; set; }
    }
}
