using AppService.Core.Models.IntegrationPartners;

namespace cyviRix.FrameworkBO.Services.Notifications.Models
{
    public class SmsDependencyStatusesDto
    {
        public IntegrationPartnerDto IntegrationPartner { get; set; }
        public string LicenseKey { get; set; }
    }
}
