/*
 * The service-side registration user: the User contract plus response code, token, URL, entity ID,
 * person ID and customer name.
 */
using System;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
    [Serializable]
    public class RegistrationUser : User
    {
        public RegistrationResponseCodes ResponseCode { get; set; }

        public string Token { get; set; }

        public string URL { get; set; }

        public string EntityID { get; set; }

        public string PersonID { get; set; }

        public string CustomerName { get; set; }
    }
}
