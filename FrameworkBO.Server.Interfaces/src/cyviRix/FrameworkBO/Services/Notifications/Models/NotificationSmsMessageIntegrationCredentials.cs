namespace cyviRix.FrameworkBO.Services.Notifications.Models
{
    /// <summary>The SMS (Twilio) integration partner's settings, kept in its AdditionalOutboundXML.</summary>
    public class NotificationSmsMessageIntegrationCredentials
    {
        public Site Site { get; set; } = new Site();
    }

    /// <summary>The sending site: the phone number text messages go out from.</summary>
    public class Site
    {
        public string PhoneNumber { get; set; }
    }
}
