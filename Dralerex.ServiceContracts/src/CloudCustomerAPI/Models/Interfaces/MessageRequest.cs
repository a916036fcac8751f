/*
 * Message extended with the linked customer interface, a combined message type and delivery
 * options.
 */
using Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class MessageRequest : Message
    {
        private CustomerInterface _customerInterface;

        public CustomerInterface CustomerInterface
        {
            get { return _customerInterface; }
            set
            {
                // Setting the interface also sets CustomerInterfaceID, with null giving 0, so any
                // CustomerInterfaceID assigned earlier is overwritten.
                _customerInterface = value;
                CustomerInterfaceID = _customerInterface?.ID ?? 0;
            }
        }

        public ClusterAPI.Models.Interfaces.MessageType MessageType
        {
            get
            {
                // A new MessageType is built from Code and TriggerEvent on each read, so changing
                // the returned value leaves the request unchanged. The setter writes both values
                // back.
                return new ClusterAPI.Models.Interfaces.MessageType(Code, TriggerEvent);
            }
            set
            {
                Code = value.MessageCode;
                TriggerEvent = value.TriggerEventType;
            }
        }

        public string SendBulkExportConfirmationToEmail { get; set; }

        public string FolderDropPath { get; set; }

        public SendMethod? SendMethod { get; set; }
    }
}
