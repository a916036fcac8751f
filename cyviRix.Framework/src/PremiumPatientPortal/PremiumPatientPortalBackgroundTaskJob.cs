/*
 * Runs the Premium Patient Portal priority-task runner as a background job with its flag set to
 * false, but only when the job checker allows the run. Any exception is logged and appended to the
 * host's status message, prefixed with the job name. After the run, a non-empty status message is
 * logged. When error recipients are configured, it is also sent through the portal error
 * notification service, with a title built from the job name.
 */
using System;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.JobEngine.CustomAttributes;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.DravaTo;
using ApplicationServer.Interfaces.Jobs;
using cyviRix.FrameworkBO.ServerLogging.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using FrameworkBO.Server.DravaTo.Interfaces;
using FrameworkBO.Server.DravaTo.Infrastructure;
using static FrameworkBO.Server.Caching.ProductParameterCacheExtensions;

namespace cyviRix.Framework.PremiumPatientPortal
{
    [JobFactory(typeof(DependencyInjectionJobFactory))]
    public class PremiumPatientPortalBackgroundTaskJob : IDependencyInjectionJob
    {
        private readonly IDravaToConfigurationService _configurationService;
        private readonly IDravaToLogger _logger;
        private readonly IPremiumPatientPortalPriorityTaskJobRunner _runner;
        private readonly IPremiumPatientPortalJobErrorNotification _premiumPatientPortalJobErrorNotification;
        private readonly IIcJobChecker _jobChecker;
        /// <summary>
        /// Passed to the job checker and prefixed to every log line, status text and notification
        /// title that this job produces.
        /// </summary>
        private readonly string JobName = "Premium Patient Portal Background";

        public PremiumPatientPortalBackgroundTaskJob(IDravaToConfigurationService configurationService,
                                                     IDravaToLogger logger,
                                                     IPremiumPatientPortalPriorityTaskJobRunner runner,
                                                     IPremiumPatientPortalJobErrorNotification premiumPatientPortalJobErrorNotification,
                                                     IIcJobChecker jobChecker
                                                     )
        {
            _configurationService = configurationService;
            _logger = logger;
            _runner = runner;
            _premiumPatientPortalJobErrorNotification = premiumPatientPortalJobErrorNotification;
            _jobChecker = jobChecker;
        }

        public void Start(IJobHost jobHost)
        {
            // When the checker refuses, Start returns at once, and neither the status text nor the
            // percent complete is touched.
            if (!_jobChecker.CanRunJob(jobHost, JobName))
                return;

            try
            {
                // PremiumPatientPortalPriorityTaskJob calls this same runner type with true; this
                // job passes false.
                _runner.Run(false);
            }
            catch (Exception ex)
            {
                _logger.Instance().Error(ex.Message, ex);
                // Appends rather than replaces, so any text already on the host's status message
                // is kept and goes into the notification.
                jobHost.StatusMessage += JobName + " Exception: " + ex.Message;
            }

            CreateMessageTaskIfHasErrors(jobHost.StatusMessage);
            jobHost.StatusPercentComplete = 100;
        }

        /// <summary>
        /// Public here, while the other portal jobs keep this method private. Returns early when
        /// the message is empty or when no recipients are configured.
        /// </summary>
        public void CreateMessageTaskIfHasErrors(string statusMessage)
        {
            if (string.IsNullOrEmpty(statusMessage))
                return;

            _logger.Instance().InfoFormat(JobName + " Job Results: {0}", statusMessage);

            var messageRecipients = _configurationService.GetDravaToErrorMessageRecipients();
            if (messageRecipients == null)
                return;

            _logger.Instance().InfoFormat(JobName+" Job Results: {0}", statusMessage);
            
            if (string.IsNullOrEmpty(statusMessage) && !messageRecipients.NotifyOnSuccess)
                return;

            var notificationTitle = JobName + " Job Error Notification";

            _premiumPatientPortalJobErrorNotification.ErrorNotification(notificationTitle, statusMessage, messageRecipients);
        }
    }
}
