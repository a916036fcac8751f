/*
 * Runs the outbound Premium Patient Portal processing, then purges old entries from the Ic message
 * log, timing both with a stopwatch. Afterwards it reads back the message log entries written
 * since the run started. The message logger turns these entries and the elapsed time into a
 * summary, which is logged as an error or as information. Separately, an exception caught during
 * the run becomes the host's status message and is forwarded to the configured error recipients.
 */
using ApplicationServer.Interfaces.Jobs;
using FrameworkBO.Server.Interfaces.DravaTo;
using FrameworkBO.Server.DravaTo.Infrastructure;
using FrameworkBO.Server.DravaTo.Interfaces;
using System;
using System.Linq;
using cyviRix.FrameworkBO.ServerLogging.Interfaces;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.JobEngine.CustomAttributes;
using System.Diagnostics;


namespace cyviRix.Framework.PremiumPatientPortal
{
    [JobFactory(typeof(DependencyInjectionJobFactory))]
    public class PremiumPatientPortalJob : cyviRix.FrameworkBO.Interfaces.IDependencyInjectionJob
    {
        private readonly IDravaToConfigurationService _configurationService;
        private readonly IDravaToIcMessageLogger _icMessageLogger;
        private readonly IPremiumPatientPortalJobErrorNotification _premiumPatientPortalJobErrorNotification;
        private readonly IDravaToJobRunner _jobRunner;
        private readonly IDravaToLogger _logger;
        private readonly IIcJobChecker _jobChecker;
        private readonly string JobName = "Premium Patient Portal Outbound";

        public PremiumPatientPortalJob(IDravaToConfigurationService configurationService,
                                       IDravaToIcMessageLogger icMessageLogger,
                                       IPremiumPatientPortalJobErrorNotification premiumPatientPortalJobErrorNotification,
                                       IDravaToJobRunner jobRunner,
                                       IDravaToLogger logger,
                                       IIcJobChecker jobChecker)
        {
            _jobRunner = jobRunner;
            _configurationService = configurationService;
            _icMessageLogger = icMessageLogger;
            _premiumPatientPortalJobErrorNotification = premiumPatientPortalJobErrorNotification;
            _logger = logger;
            _jobChecker = jobChecker;
        }

        public void Start(IJobHost jobHost)
        {
            if (!_jobChecker.CanRunJob(jobHost, JobName))
                return;

            // Taken in UTC before processing, so that LogResults can select only the message log
            // entries written since this run began.
            var started = DateTime.UtcNow;
            var stopwatch = new Stopwatch();

            try
            {
                jobHost.StatusMessage = string.Empty;
                stopwatch.Start();

                ProcessMessages();
                // The purge follows processing in the same try block, so an exception while
                // processing skips the purge for this run.
                PurgeIcMessageLog();

                stopwatch.Stop();
            }
            catch (Exception ex)
            {
                _logger.Instance().Error(ex.Message, ex);
                jobHost.StatusMessage = ex.Message;
            }

            // Runs after the catch, so a summary is logged for failed runs as well as successful
            // ones.
            LogResults(started, stopwatch);
            // Only the caught exception text drives the notification; errors that appear only in
            // the message log summary are logged but not sent.
            CreateMessageTaskIfHasErrors(jobHost.StatusMessage);
            jobHost.StatusPercentComplete = 100;
        }
        private void ProcessMessages()
        {
            _jobRunner.Run(false);
        }

        private void CreateMessageTaskIfHasErrors(string statusMessage)
        {
            if (string.IsNullOrEmpty(statusMessage))
                return;

            var messageRecipients = _configurationService.GetDravaToErrorMessageRecipients();
            if (messageRecipients == null)
                return;
            
            var notificationTitle = JobName + " Job Error Notification";
            _premiumPatientPortalJobErrorNotification.ErrorNotification(notificationTitle, statusMessage, messageRecipients);
        }
        
        private void PurgeIcMessageLog()
        {
            // Retention days are read from the configuration service on each call, and the info
            // line is written only if the purge returns without throwing.
            _icMessageLogger.PurgeIcMessageLog(_configurationService.GetMessageLogRetentionDays());
            _logger.Instance().Info("Purged old items from the IcMessageLog");
        }

        private void LogResults(DateTime started, Stopwatch stopwatch)
        {
            var logResults = _icMessageLogger.SelectIcMessageLogResultsByMessageType(started);
            // CreateErrorMessage decides, from the selected log rows and the stopwatch, whether
            // the summary counts as an error; this method only chooses the log level.
            var(messageText, hasError) = _icMessageLogger.CreateErrorMessage(stopwatch, logResults);
            if (hasError)
            {
                _logger.Instance().ErrorFormat(JobName + " Job Results: {0}", messageText);
            }
            else
            {
                _logger.Instance().InfoFormat(JobName + " Job : {0}", messageText);
            }
        }
    }
}
