/*
 * Works out whether each of five things e-mail notifications need is in place, and uses that to
 * decide whether a new statement batch is interrupted. EmailDependencyStatuses asks the provider
 * service whether set-up is done and reads the provider configuration for a key. It then opens one
 * object context to scan job and schedule rows. The active send-job uids it finds once feed both
 * the send-job flag and the send-job schedule flag. The interrupt method calls
 * EmailDependencyStatuses and interrupts when any flag is false; each call opens and disposes its
 * own context.
 */
using System;
using System.Linq;
using cyviRix.Framework.Reporting;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Services.Email.Interfaces;
using cyviRix.FrameworkBO.Services.Email.Models;
using cyviRix.FrameworkBO.Services.Notifications.Interfaces;
using cyviRix.FrameworkBO.Services.Notifications.Models;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.Notifications
{
    /// <summary>
    /// Whether what e-mail notifications depend on is in place: the e-mail provider's licence key (the key of its
    /// configuration; a provider not set up has none) and integration partner (it comes with the provider's set-up), an
    /// active e-mail sending job and an active schedule of it, and
    /// an active schedule of the DralanoVault downloader job. A statement batch made while any of them is missing
    /// can't send paperless (e-mail) statements, so its paperless statements are held back.
    /// </summary>
    public class EmailDependencyStatusLookupService : IEmailDependencyStatusLookupService
    {
        private readonly IEmailProviderService emailProviderService;
        private readonly IEmailService emailService;
        private readonly IAppServerDbContext dbContextProvider;

        public EmailDependencyStatusLookupService(IEmailProviderService emailProviderService, IEmailService emailService, IAppServerDbContext dbContextProvider)
        {
            this.emailProviderService = emailProviderService;
            this.emailService = emailService;
            this.dbContextProvider = dbContextProvider;
        }

        public EmailDependencyStatusesDto EmailDependencyStatuses()
        {
            // The integration partner flag is this value unchanged; it is read before the context
            // opens and needs none.
            bool providerSetUp = emailProviderService.GetIsSetup();
            using (ObjectContext objectContext = dbContextProvider.GetDefaultObjectContext("EmailDependencyStatusLookupService.EmailDependencyStatuses"))
            {
                // Matched once and reused below: an empty array makes both the send-job flag and
                // the send-job schedule flag false.
                var sendJobs = ActiveJobs(objectContext, "Email");
                return new EmailDependencyStatusesDto
                {
                    LicenseKey = Status(NotificationDependencyType.LicenseKey, HasLicenseKey()),
                    IntegrationPartner = Status(NotificationDependencyType.IntegrationPartner, providerSetUp),
                    EmailSendJob = Status(NotificationDependencyType.EmailSendJob, sendJobs.Length > 0),
                    EmailSendJobSchedule = Status(NotificationDependencyType.EmailSendJobSchedule, HasActiveSchedule(objectContext, sendJobs)),
                    DralanoValutDownloaderJobSchedule = Status(NotificationDependencyType.DralanoValutDownloaderJobSchedule,
                        HasActiveSchedule(objectContext, ActiveJobs(objectContext, "DralanoVaultDownloader")))
                };
            }
        }

        public InteruptStatementResult InteruptWhereEmailNotificationInactiveForStatementBatches(InteruptStatementRequest request)
        {
            // Only a new batch of the statements process type is checked; anything else returns no
            // interrupt without any lookup.
            if (!request.IsNew || request.BatchProcessTypeUid != SystemGuid.StatementsBatchProcessTypeUid)
                return new InteruptStatementResult { Interupt = false };

            EmailDependencyStatusesDto statuses = EmailDependencyStatuses();
            // One false flag is enough: every flag true except the downloader schedule gives
            // allEnabled false and Interupt true.
            bool allEnabled = new[] { statuses.LicenseKey, statuses.IntegrationPartner, statuses.EmailSendJob, statuses.EmailSendJobSchedule, statuses.DralanoValutDownloaderJobSchedule }
                .All(status => status.IsEnabled);
            return new InteruptStatementResult { Interupt = !allEnabled };
        }

        private bool HasLicenseKey()
        {
            try
            {
                // A null configuration or a null or empty ApiKey both count as no key; only
                // EmailServiceNotSetupException is caught, and other exceptions propagate.
                EmailProviderConfiguration configuration = emailService.GetEmailProviderConfiguration(
                    WorkflowLog.Create("EmailDependencyStatusLookupService.HasLicenseKey", 2));
                return !string.IsNullOrEmpty(configuration?.ApiKey);
            }
            catch (EmailServiceNotSetupException)
            {
                return false;
            }
        }

        private static DependencyStatusDto Status(NotificationDependencyType type, bool isEnabled)
        {
            return new DependencyStatusDto { Type = type, IsEnabled = isEnabled };
        }

        /// <summary>The active jobs whose class name holds the given name.</summary>
        private static Guid[] ActiveJobs(ObjectContext objectContext, string className)
        {
            // Loads every job row and filters in memory. The text before the first comma of
            // AssemblyQualifiedName is the type name, and the test is an ordinal, case-sensitive
            // substring match: "Jobs.EmailSendJob, Jobs" yields "Jobs.EmailSendJob", which
            // contains "Email". Rows with a null name are skipped.
            return new ListJobFactory(objectContext).FindAllObjects().Cast<ListJob>()
                .Where(job => !job.Inactive && job.AssemblyQualifiedName != null && job.AssemblyQualifiedName.Split(',')[0].Contains(className))
                .Select(job => job.JobUid).ToArray();
        }

        private static bool HasActiveSchedule(ObjectContext objectContext, Guid[] jobUids)
        {
            // Returns false without loading schedules when no active job matched; otherwise any
            // active schedule pointing at one of those jobs is enough, so a schedule of an
            // inactive job never counts.
            return jobUids.Length > 0 && new JobScheduleFactory(objectContext).FindAllObjects().Cast<JobSchedule>()
                .Any(schedule => !schedule.Inactive && jobUids.Contains(schedule.JobUid));
        }
    }
}
