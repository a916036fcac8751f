/*
 * Reports separately whether the patient and the user were authenticated.
 */
namespace cyviRix.FrameworkBO.DravaTo.Models
{
    public class IcPortalMessageSendAuthenticationResponse
    {
        public bool IsPatientAuthenticated { get; set; }
        public bool IsUserAuthenticated { get; set; }
    }
}
