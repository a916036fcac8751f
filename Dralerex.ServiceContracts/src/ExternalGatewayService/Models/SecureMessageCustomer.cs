/*
 * Data contract for a customer's login credentials, with an optional customer number and a display
 * title.
 */
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ExternalGatewayService.Models
{
    [DataContract]
    public class SecureMessageCustomer
    {
        /// <summary>
        /// Leaves every property null, for callers that fill the object field by field.
        /// </summary>
        public SecureMessageCustomer()
        {
            //default no-arg constructor
        }

        public SecureMessageCustomer(int? customerID, string loginID, string password)
        {
            this.CustomerID = customerID;
            this.LoginID = loginID;
            this.Password = password;
            // The title is seeded from the login ID, so login "clinic1" gives title "clinic1"
            // until Title is set on its own.
            this.Title = this.LoginID;
        }

        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public int? CustomerID { get; set; }
        [DataMember]
        public string LoginID { get; set; }
        [DataMember]
        public string Password { get; set; }
    }
}
