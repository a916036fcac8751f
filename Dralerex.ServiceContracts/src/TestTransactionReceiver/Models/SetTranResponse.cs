/*
 * Reply from the test transaction receiver saying whether a transaction was set, with an error
 * message.
 */
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.TestTransactionReceiver.Models
{
    [DataContract]
    public class SetTranResponse
    {
        /// <summary>
        /// Starts as successful with an empty message, so a failure must be set explicitly.
        /// </summary>
        public SetTranResponse()
        {
            Successful = true;
            ErrorMessage = string.Empty;
        }

        [DataMember]
        public bool Successful { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
