/*
 * Data contract answering a user registration with a status, a message and a secure message email
 * address.
 */
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ExternalGatewayService.Models
{
    [DataContract]
    public class SecureMessageUserRegistrationResponse
    {
        public SecureMessageUserRegistrationResponse()
        {
        }

        /// <summary>
        /// Both strings default to empty text here, while the parameterless constructor leaves them
        /// null.
        /// </summary>
        public SecureMessageUserRegistrationResponse(SecureMessageRegistrationStatus status, string secureMessageEmail = "", string message = "")
        {
            Status = status;
            SecureMessageEmail = secureMessageEmail;
            Message = message;
        }

        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public SecureMessageRegistrationStatus Status { get; set; }
        [DataMember]
        public string SecureMessageEmail { get; set; }
    }
}
