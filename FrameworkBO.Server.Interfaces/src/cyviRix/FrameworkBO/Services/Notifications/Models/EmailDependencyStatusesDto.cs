/*
 * Five e-mail dependency flags, one DependencyStatusDto each; the statement interrupt check reads
 * all five and requires every one enabled.
 */
namespace cyviRix.FrameworkBO.Services.Notifications.Models
{
    public class EmailDependencyStatusesDto
    {
        public DependencyStatusDto LicenseKey { get; set; }
        public DependencyStatusDto IntegrationPartner { get; set; }
        public DependencyStatusDto EmailSendJob { get; set; }
        public DependencyStatusDto EmailSendJobSchedule { get; set; }
        public DependencyStatusDto DralanoValutDownloaderJobSchedule { get; set; }
    }
}
