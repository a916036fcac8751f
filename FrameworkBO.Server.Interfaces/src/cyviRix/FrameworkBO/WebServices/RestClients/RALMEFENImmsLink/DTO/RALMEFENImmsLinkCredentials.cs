/*
 * Carries the settings for reaching the registry link: production and test URLs, a license key,
 * password, subscriber ID and service sites.
 */
using System.Collections.Generic;

namespace cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO
{
    public class RALMEFENImmsLinkCredentials
    {
        public string CorepointProductionUrl { get; set; }
        public string CorepointTestUrl { get; set; }
        public string LicenseKey { get; set; }
        public string Password { get; set; }
        public string RALMEFENImmslinkUrl { get; set; }
        public List<ServiceSiteNode> ServiceSite { get; set; }
        public string SubscriberID { get; set; }
    }
}
