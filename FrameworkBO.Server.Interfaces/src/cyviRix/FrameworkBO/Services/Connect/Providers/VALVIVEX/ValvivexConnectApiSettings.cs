/*
 * Partner API settings, deserialized from XML by ValvivexConnectSettingsUtility; DefaultOptIn sets
 * the opt-in default.
 */
namespace cyviRix.FrameworkBO.Services.Connect.Providers.VALVIVEX
{
    public class ValvivexConnectApiSettings
    {
        public string ApiRootUrl { get; set; }
        public string CustomerInterfaceId { get; set; }
        public string CustomerInterfaceIdSecurityKey { get; set; }
        public bool DefaultOptIn { get; set; }
    }
}
