/*
 * The API-side registration user. It adds a response code, token, URL, entity ID, person ID and
 * customer name to the User base. It can be built from the service-side RegistrationUser by
 * copying fields one at a time.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models
{
    /// <summary>
    /// RegistrationUser
    /// </summary>
    public class RegistrationUser : User
    {
        /// <summary>
        /// Leaves every property at its default, for callers or serializers that fill the
        /// properties later.
        /// </summary>
        public RegistrationUser()
        {
        }

        /// <summary>
        /// Copies the fourteen listed fields from the service model. The service User's
        /// CustomerUser_IsActive has no counterpart here and is not carried over. A null user
        /// throws NullReferenceException on the first read.
        /// </summary>
        public RegistrationUser(ClusterService.Models.RegistrationUser user)
        {
            ResponseCode = user.ResponseCode;
            Token = user.Token;
            URL = user.URL;
            EntityID = user.EntityID;
            PersonID = user.PersonID;
            CustomerName = user.CustomerName;
            ApplicationTypeID = user.ApplicationTypeID;
            ExternalID = user.ExternalID;
            ID = user.ID;
            LastAccessedDate = user.LastAccessedDate;
            SecurityPin = user.SecurityPin;
            UserStatusDescription = user.UserStatusDescription;
            UserStatusID = user.UserStatusID;
            Username = user.Username;
        }

        /// <summary>
        /// ResponseCode
        /// </summary>
        public RegistrationResponseCodes ResponseCode { get; set; }

        /// <summary>
        /// Token
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// URL
        /// </summary>
        public string URL { get; set; }

        /// <summary>
        /// EntityID
        /// </summary>
        public string EntityID { get; set; }

        /// <summary>
        /// PersonID
        /// </summary>
        public string PersonID { get; set; }

        /// <summary>
        /// CustomerName
        /// </summary>
        public string CustomerName { get; set; }


    }
}
