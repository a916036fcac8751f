/*
 * Registration reply holding a message and a status, marked only [Serializable] rather than as a
 * data contract; the parameterless constructor leaves Message null.
 */
using System;

namespace Dralerex.ServiceContracts.ExternalGatewayService.Models
{
    [Serializable]
    public class SecureMessageRegistrationResponse
    {
        public SecureMessageRegistrationResponse()
        {
        }

        public SecureMessageRegistrationResponse(string message, SecureMessageRegistrationStatus status)
        {
            Message = message;
            Status = status;
        }

        public string Message { get; set; }
        public SecureMessageRegistrationStatus Status { get; set; }
    }
}
