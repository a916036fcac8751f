/*
 * SMS counterpart of the e-mail dependency flags: one DependencyStatusDto each, with an SMS send
 * job and its schedule.
 */
namespace cyviRix.FrameworkBO.Services.Notifications.Models
{
    public class SmsDependencyStatusesDto
    {
        public DependencyStatusDto LicenseKey { get; set; }
        public DependencyStatusDto IntegrationPartner { get; set; }
        public DependencyStatusDto SmsSendJob { get; set; }
        public DependencyStatusDto SmsSendJobSchedule { get; set; }
        public DependencyStatusDto DralanoValutDownloaderJobSchedule { get; set; }
    }
}
