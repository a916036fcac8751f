/*
 * The result of a registration attempt: a response code plus login and entity identifiers. It is
 * marked Serializable only.
 */
using System;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
    [Serializable]
    public class RegistrationResponse
    {
        public RegistrationResponseCodes ResponseCode { get; set; }

        public string RazorLoginID { get; set; }

        public string WebLoginID { get; set; }

        public string EntityID { get; set; }
    }
}
