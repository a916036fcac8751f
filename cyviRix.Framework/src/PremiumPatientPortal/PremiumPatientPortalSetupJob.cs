/*
 * Runs the portal setup step under the host's job scheduling. It resets the run-immediately
 * schedule, asks the checker whether this run may go ahead, and then calls the setup runner. A
 * setup exception is logged and its message added to the host status. Any non-empty status is then
 * logged and, if recipients are configured, sent as an error notification before progress is set
 * to 100.
 */
using System;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.JobEngine.CustomAttributes;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.DravaTo;
using ApplicationServer.Interfaces.Jobs;
using cyviRix.FrameworkBO.ServerLogging.Interfaces;
using FrameworkBO.Server.DravaTo.Interfaces;
using FrameworkBO.Server.DravaTo.Infrastructure;

namespace cyviRix.Framework.PremiumPatientPortal
{
    /// <summary>
    /// Setup job: runs the setup runner; the priority task and inbound runners are injected but not
    /// called here.
    /// </summary>
    [JobFactory(typeof(DependencyInjectionJobFactory))]
    public class PremiumPatientPortalSetupJob : cyviRix.FrameworkBO.Interfaces.IDependencyInjectionJob
    {
        private readonly IDravaToConfigurationService _configurationService;
        private readonly IDravaToLogger _logger;
        private readonly IPremiumPatientPortalPriorityTaskJobRunner _priorityTaskJobRunner;
        private readonly IPremiumPatientPortalInboundJobRunner _inboundJobRunner;
        private readonly IPremiumPatientPortalJobErrorNotification _premiumPatientPortalJobErrorNotification;
        private readonly IDravaToSetupJobRunner _dravaToSetupJobRunner;
        private readonly IIcJobChecker _jobChecker;
        /// <summary>
        /// JobName is used in four places: the checker call, the exception prefix, the results log
        /// line and the notification title.
        /// </summary>
        private readonly string JobName = "Premium Patient Portal Setup Job";

        public PremiumPatientPortalSetupJob(IDravaToConfigurationService configurationService,
                                                     IDravaToLogger logger,
                                                     IPremiumPatientPortalPriorityTaskJobRunner priorityTaskJobRunner,
                                                     IPremiumPatientPortalInboundJobRunner inboundJobRunner,
                                                     IPremiumPatientPortalJobErrorNotification premiumPatientPortalJobErrorNotification,
                                                     IDravaToSetupJobRunner dravaToSetupJobRunner,
                                                     IIcJobChecker jobChecker
                                                     )
        {
            _configurationService = configurationService;
            _logger = logger;
            _priorityTaskJobRunner = priorityTaskJobRunner;
            _inboundJobRunner = inboundJobRunner;
            _premiumPatientPortalJobErrorNotification = premiumPatientPortalJobErrorNotification;
            _dravaToSetupJobRunner = dravaToSetupJobRunner;
            _jobChecker = jobChecker;
        }

        /// <summary>
        /// The order is reset, check, setup, notify, then completion; a refused run returns before
        /// StatusPercentComplete is set, so progress is not updated here.
        /// </summary>
        public void Start(IJobHost jobHost)
        {
            //Always set the reset
            _jobChecker.ResetJobScheduleRunImmediately();

            // The schedule reset above happens even when the checker refuses the run.
            if (!_jobChecker.CanRunJob(jobHost, JobName))
                return;

            try
            {
                // Setup failures are caught below, so Start does not throw for them and always
                // goes on to notification.
                RunSetup();
            }
            catch (Exception ex)
            {
                _logger.Instance().Error(ex.Message, ex);
                // Appended to existing status so earlier host messages are kept.
                jobHost.StatusMessage += JobName + " Exception: " + ex.Message;
            }

            // Notification depends only on whether the host status is non-empty. Because the catch
            // appends, a status of "X" before a failure with message "boom" becomes "XPremium
            // Patient Portal Setup Job Exception: boom".
            CreateMessageTaskIfHasErrors(jobHost.StatusMessage);
            jobHost.StatusPercentComplete = 100;
        }

        private void CreateMessageTaskIfHasErrors(string statusMessage)
        {
            // Empty status means setup succeeded and nothing is sent.
            if (string.IsNullOrEmpty(statusMessage))
                return;

            // The status is logged before recipients are checked, so it is recorded even when no
            // notification goes out.
            _logger.Instance().InfoFormat(JobName + " Job Results: {0}", statusMessage);

            var messageRecipients = _configurationService.GetDravaToErrorMessageRecipients();
            // No recipients configured means the result is logged only.
            if (messageRecipients == null)
                return;

            // With this JobName the title reads "Premium Patient Portal Setup Job Job Error
            // Notification".
            var notificationTitle = JobName + " Job Error Notification";

            _premiumPatientPortalJobErrorNotification.ErrorNotification(notificationTitle, statusMessage, messageRecipients);
        }
        
        private void RunSetup()
        {
            // Whatever this runner throws reaches the catch in Start.
            _dravaToSetupJobRunner.Run();
        }
    }
}
