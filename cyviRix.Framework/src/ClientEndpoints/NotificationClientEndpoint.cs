/*
 * Gathers the notification features a client uses behind one endpoint: email and SMS dependency
 * status, email and SMS permissions, patient and responsible-party sends, the email-enabled flag
 * and a general send. Each method forwards to exactly one injected service and returns its result
 * unchanged. The class therefore holds no state beyond those references and needs no call order.
 * The two permission lookups share one service, and every other method has a service of its own.
 */
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Services.Notifications.Interfaces;
using cyviRix.FrameworkBO.Services.Notifications.Models;
using cyviRix.FrameworkBO.Repositories.Interfaces;

namespace cyviRix.Framework.ClientEndpoints
{
    public class NotificationClientEndpoint : INotificationClientEndpoint
    {
        private readonly IEmailDependencyStatusLookupService emailDependencyStatusLookupService;

        private readonly ISmsDependencyStatusLookupService smsDependencyStatusLookupService;

        /// <summary>
        /// Serves both GetEmailNotificationPermissions and GetSmsNotificationPermissions.
        /// </summary>
        private readonly INotificationPermisionStatusLookupService notificationPermissionStatusLookupService;

        private readonly ISendPatientNotificationProvider sendPatientNotificationProvider;

        private readonly ISendResponsiblePartyNotificationProvider sendResponsiblePartyNotificationProvider;

        private readonly INotificationConfiguration notificationConfiguration;

        private readonly INotificationSendingService notificationSendingService;

        /// <summary>
        /// Stores all seven services as given, with no null checks, so a null one surfaces only
        /// when the method using it is called.
        /// </summary>
        public NotificationClientEndpoint(IEmailDependencyStatusLookupService emailDependencyStatusLookupService,
            ISmsDependencyStatusLookupService smsDependencyStatusLookupService,
            INotificationPermisionStatusLookupService notificationPermissionStatusLookupService,
            ISendPatientNotificationProvider sendPatientNotificationProvider,
            ISendResponsiblePartyNotificationProvider sendResponsiblePartyNotificationProvider,
            INotificationConfiguration notificationConfiguration,
            INotificationSendingService notificationSendingService)
        {
            this.emailDependencyStatusLookupService = emailDependencyStatusLookupService;
            this.smsDependencyStatusLookupService = smsDependencyStatusLookupService;
            this.notificationPermissionStatusLookupService = notificationPermissionStatusLookupService;
            this.sendPatientNotificationProvider = sendPatientNotificationProvider;
            this.sendResponsiblePartyNotificationProvider = sendResponsiblePartyNotificationProvider;
            this.notificationConfiguration = notificationConfiguration;
            this.notificationSendingService = notificationSendingService;
        }

        public EmailDependencyStatusesDto GetEmailDependencyStatus()
        {
            return this.emailDependencyStatusLookupService.EmailDependencyStatuses();
        }

        public SmsDependencyStatusesDto GetSmsDependencyStatus()
        {
            return this.smsDependencyStatusLookupService.SmsDependencyStatuses();
        }

        public EmailNotificationPermissionsDto GetEmailNotificationPermissions()
        {
            return this.notificationPermissionStatusLookupService.GetEmailNotificationPermissions();
        }

        public SmsNotificationPermissionsDto GetSmsNotificationPermissions()
        {
            return this.notificationPermissionStatusLookupService.GetSmsNotificationPermissions();
        }

        /// <summary>
        /// Patient sends, responsible-party sends and general notification requests go to three
        /// separate services. Each returns the NotificationStatus its service produces.
        /// </summary>
        public NotificationStatus SendPatientNotification(SendPatientNotificationRequest request)
        {
            return this.sendPatientNotificationProvider.Send(request);
        }

        public NotificationStatus SendResponsiblePartyNotification(SendResponsiblePartyNotificationRequest request)
        {
            return this.sendResponsiblePartyNotificationProvider.Send(request);
        }

        /// <summary>
        /// Asked of the configuration service on every call, since no value is cached in this
        /// class.
        /// </summary>
        public bool IsEmailSendingEnabled()
        {
            return this.notificationConfiguration.IsEmailSendingEnabled();
        }

        /// <summary>
        /// Unlike the two provider-based sends above, this takes a general NotificationRequest and
        /// goes through the sending service.
        /// </summary>
        public NotificationStatus SendNotificationRequest(NotificationRequest request)
        {
            return this.notificationSendingService.SendNotification(request);
        }
    }
}
