using cyviRix.Framework.Context;
using cyviRix.Framework.ClientEndpoints;
using cyviRix.FrameworkBO.Services.Notifications.Models;

namespace Prm.Client.UtilityLibrary.ClientEndpointHelpers
{
    /// <summary>
    ///     Helper pattern for consistent async/sync polling of backend data via endpoints. Spec specific descendant providing
    ///     strong typing specific to each endpoint and interaction.
    /// </summary>
    public class NotificationClientEndpointHelper : ClientEndpointHelper<NotificationClientEndpoint>
    {
        /// <summary>
        ///     Basic constructor used in all client endpoint wrappers
        /// </summary>
        /// <param name="prmServerContext"></param>
        public NotificationClientEndpointHelper(PRMServerContext prmServerContext) : base(prmServerContext)
        {
        }

        /// <summary>
        /// Indicates if notification service itself is fully established to accept notification send requests.
        /// </summary>
        /// <returns></returns>
        public EmailDependencyStatusesDto GetEmailDependencyStatus()
        {
            // The same blocking call pattern as the email helper, aimed at
            // NotificationClientEndpoint through typeof(T) in the base class.
            return WrapRemoteAsyncCallAsSync<EmailDependencyStatusesDto>("GetEmailDependencyStatus");
        }

        /// <summary>
        /// Indicates if notification service itself is fully established to accept notification send requests.
        /// </summary>
        /// <returns></returns>
        public SmsDependencyStatusesDto GetSmsDependencyStatus()
        {
            // Mirrors the email dependency call; only the method name and DTO type differ, and
            // both must match the server.
            return WrapRemoteAsyncCallAsSync<SmsDependencyStatusesDto>("GetSmsDependencyStatus");
        }

        /// <summary>
        /// Indicates the permissions available to the notifier. This covers availability, instance ownership, and usage account boundaries, etc.
        /// </summary>
        /// <returns></returns>
        public EmailNotificationPermissionsDto GetEmailNotificationPermissions()
        {
            // The result must be exactly an EmailNotificationPermissionsDto, or the cast in the
            // base class throws.
            return WrapRemoteAsyncCallAsSync<EmailNotificationPermissionsDto>("GetEmailNotificationPermissions");
        }

        /// <summary>
        /// Indicates the permissions available to the notifier. This covers availability, instance ownership, and usage account boundaries, etc.
        /// </summary>
        /// <returns></returns>
        public SmsNotificationPermissionsDto GetSmsNotificationPermissions()
        {
            // The name string is resolved at run time, so a typo fails only when this runs.
            return WrapRemoteAsyncCallAsSync<SmsNotificationPermissionsDto>("GetSmsNotificationPermissions");
        }
    }
}
