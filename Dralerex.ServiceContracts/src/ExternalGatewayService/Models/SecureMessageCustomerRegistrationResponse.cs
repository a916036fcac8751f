/*
 * Data contract answering a customer registration request with a status, a message and a list of
 * error strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ExternalGatewayService.Models
{
    [DataContract]
    public class SecureMessageCustomerRegistrationResponse
    {
        /// <summary>
        /// Leaves Errors null, while the status constructor below creates an empty list, so code
        /// adding errors depends on which constructor built the object.
        /// </summary>
        public SecureMessageCustomerRegistrationResponse()
        {
            //default no-arg constructor
        }

        public SecureMessageCustomerRegistrationResponse(SecureMessageRegistrationStatus status, string message = "")
        {
            this.Status = status;
            this.Message = message;
            this.Errors = new List<string>();
        }

        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public IList<string> Errors { get; set; }
        [DataMember]
        public SecureMessageRegistrationStatus Status { get; set; }
    }
}
