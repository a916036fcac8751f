/*
 * Polls for inbound Premium Patient Portal data by calling the inbound job runner with its flag
 * set to false, once the job checker allows the run. The host's status message is cleared at the
 * start, so afterwards it holds either nothing or a "Polling: " line from a caught exception. A
 * non-empty message is logged and forwarded to the configured error recipients through the portal
 * error notification service.
 */
using ApplicationServer.Interfaces.Jobs;
using FrameworkBO.Server.Interfaces.DravaTo;
using FrameworkBO.Server.DravaTo.Infrastructure;
using FrameworkBO.Server.DravaTo.Interfaces;
using cyviRix.FrameworkBO.ServerLogging.Interfaces;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.JobEngine.CustomAttributes;
using System;
using IDravaToLogger = cyviRix.FrameworkBO.ServerLogging.Interfaces.IDravaToLogger;

namespace cyviRix.Framework.PremiumPatientPortal
{
    [JobFactory(typeof(DependencyInjectionJobFactory))]
    public class PremiumPatientPortalInboundJob : cyviRix.FrameworkBO.Interfaces.IDependencyInjectionJob
    {
        private readonly IDravaToConfigurationService _configurationService;
        private readonly IDravaToLogger _logger;
        private readonly IPremiumPatientPortalInboundJobRunner _premiumPatientPortalInboundJobRunner;
        private readonly IPremiumPatientPortalJobErrorNotification _premiumPatientPortalJobErrorNotification;
        private readonly IIcJobChecker _jobChecker;
        private readonly string JobName = "Premium Patient Portal Inbound";

        public PremiumPatientPortalInboundJob(IDravaToConfigurationService configurationService,
                                              IDravaToLogger logger,
                                              IPremiumPatientPortalInboundJobRunner premiumPatientPortalInboundJobRunner,
                                              IPremiumPatientPortalJobErrorNotification premiumPatientPortalJobErrorNotification,
                                              IIcJobChecker jobChecker)
        {
            _configurationService = configurationService;
            _logger = logger;
            _premiumPatientPortalInboundJobRunner = premiumPatientPortalInboundJobRunner;
            _premiumPatientPortalJobErrorNotification = premiumPatientPortalJobErrorNotification;
            _jobChecker = jobChecker;
        }

        public void Start(IJobHost jobHost)
        {
            if (!_jobChecker.CanRunJob(jobHost, JobName))
                return;

            try
            {
                // Reset inside the try so that a message left on the host by an earlier run is not
                // reported again.
                jobHost.StatusMessage = string.Empty;
                SendPollingRequests();
            }
            catch (Exception ex)
            {
                _logger.Instance().Error(ex.Message, ex);
                // Replaces the status message rather than appending to it, unlike the background,
                // billing and priority jobs.
                jobHost.StatusMessage = "Polling: " + ex.Message;
            }

            CreateMessageTaskIfHasErrors(jobHost.StatusMessage);
            jobHost.StatusPercentComplete = 100;
        }

        private void CreateMessageTaskIfHasErrors(string statusMessage)
        {
            if (string.IsNullOrEmpty(statusMessage))
                return;

            // Logged before the recipient lookup, so the result reaches the log even when no
            // recipients are configured.
            _logger.Instance().InfoFormat(JobName + " Polling Job Results: {0}", statusMessage);

            var messageRecipients = _configurationService.GetDravaToErrorMessageRecipients();
            if (messageRecipients == null)
                return;
            if (string.IsNullOrEmpty(statusMessage) && !messageRecipients.NotifyOnSuccess)
                return;

            var notificationTitle = JobName + " Polling Job Error Notification";

            _premiumPatientPortalJobErrorNotification.ErrorNotification(notificationTitle, statusMessage, messageRecipients);
        }
        
        /// <summary>
        /// PremiumPatientPortalPriorityTaskJob calls the same runner type with true instead of
        /// false.
        /// </summary>
        private void SendPollingRequests()
        {
            _premiumPatientPortalInboundJobRunner.Run(false);
        }
    }
}
