using System.ComponentModel;

namespace cyviRix.FrameworkBO.Services.Notifications.Models
{
    /// <summary>What a notification channel (email, SMS) depends on to send.</summary>
    public enum NotificationDependencyType
    {
        [Description("License Key")]
        LicenseKey,
        [Description("Integration Partner")]
        IntegrationPartner,
        [Description("Email Send Job")]
        EmailSendJob,
        [Description("Email Send Job Schedule")]
        EmailSendJobSchedule,
        [Description("SMS Send Job")]
        SmsSendJob,
        [Description("SMS Send Job Schedule")]
        SmsSendJobSchedule,
        [Description("DralanoVault Downloader Job Schedule")]
        DralanoValutDownloaderJobSchedule
    }

    /// <summary>Whether one dependency of a notification channel is in place.</summary>
    public class DependencyStatusDto
    {
        public NotificationDependencyType Type { get; set; }
        public bool IsEnabled { get; set; }
    }
}
