using AppService.Core.Models.IntegrationPartners;

namespace cyviRix.FrameworkBO.Services.Notifications.Models
{
    public class EmailDependencyStatusesDto
    {
        public IntegrationPartnerDto IntegrationPartner { get; set; }
        public string LicenseKey { get; set; }
    }
}
