using System;

namespace Dralerex.ServiceContracts.ExternalCommunicationService.Models
{

    [Serializable]
    public enum MessageType
    {
        /// <summary>
        /// No message type of set.
        /// </summary>
        None,

        /// <summary>
        /// Email is type of message.
        /// </summary>
        Email,

        /// <summary>
        /// SMS is type of message.
        /// </summary>
        Sms,
    }

    [Serializable]
    public enum AddressType
    {
        /// <summary>
        /// No address type of set.
        /// </summary>
        None,

        /// <summary>
        /// To address type.
        /// </summary>
        To,

        /// <summary>
        /// From address type.
        /// </summary>
        From,

        /// <summary>
        /// Sender address type.
        /// </summary>
        Sender,

        /// <summary>
        /// CC address type.
        /// </summary>
        CC,

        /// <summary>
        /// BCC address type.
        /// </summary>
        BCC,
    }
}
