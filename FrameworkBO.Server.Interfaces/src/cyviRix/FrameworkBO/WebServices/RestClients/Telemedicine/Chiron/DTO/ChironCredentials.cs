/*
 * Holds the client ID and secret plus the Corepoint and SSO URLs for reaching Chiron.
 */
namespace cyviRix.FrameworkBO.WebServices.RestClients.Telemedicine.Chiron.DTO
{
    public class ChironCredentials
    {
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string CorepointUrl { get; set; }
        public string SSOUrl { get; set; }
    }
}
