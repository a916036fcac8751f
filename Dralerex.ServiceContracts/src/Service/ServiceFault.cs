/*
 * Error payload a service returns, with a code, a message and a description in fixed serialization
 * order.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.Service
{
    [DataContract]
    public class ServiceFault
    {
        /// <summary>
        /// Supplies a generic message; ErrorCode keeps its enum default and ErrorDescription stays
        /// null until set.
        /// </summary>
        public ServiceFault()
        {
            ErrorMessage = "Service encountered an error";
        }

        public ServiceFault(string message)
        {
            ErrorMessage = message;
        }

        [DataMember(Order = 0)]
        public ServiceFaultCode ErrorCode { get; set; }

        [DataMember(Order = 1)]
        public string ErrorMessage { get; set; }

        [DataMember(Order = 2)]
        public string ErrorDescription { get; set; }
    }
}
