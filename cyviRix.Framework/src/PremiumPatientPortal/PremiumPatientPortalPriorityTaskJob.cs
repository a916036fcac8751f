/*
 * Runs the priority pass of the Premium Patient Portal work as one job: priority tasks, then
 * priority polls, then priority outbound processing, each through its runner called with true. The
 * three steps share one try block, so the first exception stops the remaining steps, is logged,
 * and is appended to the host's status message. A non-empty status message is then logged and sent
 * to the configured error recipients.
 */
using System;

using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.JobEngine.CustomAttributes;
using FrameworkBO.Server.Interfaces.DravaTo;
using ApplicationServer.Interfaces.Jobs;
using cyviRix.FrameworkBO.ServerLogging.Interfaces;
using FrameworkBO.Server.DravaTo.Interfaces;
using FrameworkBO.Server.DravaTo.Infrastructure;


namespace cyviRix.Framework.PremiumPatientPortal
{
    [JobFactory(typeof(DependencyInjectionJobFactory))]
    public class PremiumPatientPortalPriorityTaskJob : cyviRix.FrameworkBO.Interfaces.IDependencyInjectionJob
    {
        private readonly IDravaToConfigurationService _configurationService;
        private readonly IDravaToLogger _logger;
        private readonly IPremiumPatientPortalPriorityTaskJobRunner _priorityTaskJobRunner;
        private readonly IPremiumPatientPortalInboundJobRunner _inboundJobRunner;
        private readonly IPremiumPatientPortalJobErrorNotification _premiumPatientPortalJobErrorNotification;
        /// <summary>
        /// This is the same runner type that PremiumPatientPortalJob calls with false for its
        /// outbound pass.
        /// </summary>
        private readonly IDravaToJobRunner _dravatoJobRunner;
        private readonly IIcJobChecker _jobChecker;
        private readonly string JobName = "Premium Patient Portal Priority";

        public PremiumPatientPortalPriorityTaskJob(IDravaToConfigurationService configurationService,
                                                     IDravaToLogger logger,
                                                     IPremiumPatientPortalPriorityTaskJobRunner priorityTaskJobRunner,
                                                     IPremiumPatientPortalInboundJobRunner inboundJobRunner,
                                                     IPremiumPatientPortalJobErrorNotification premiumPatientPortalJobErrorNotification,
                                                     IDravaToJobRunner dravatoJobRunner,
                                                     IIcJobChecker jobChecker
                                                     )
        {
            _configurationService = configurationService;
            _logger = logger;
            _priorityTaskJobRunner = priorityTaskJobRunner;
            _inboundJobRunner = inboundJobRunner;
            _premiumPatientPortalJobErrorNotification = premiumPatientPortalJobErrorNotification;
            _dravatoJobRunner = dravatoJobRunner;
            _jobChecker = jobChecker;
        }

        public void Start(IJobHost jobHost)
        {
            // Gated by the job checker under this job's own name, which is separate from the names
            // the non-priority jobs use.
            if (!_jobChecker.CanRunJob(jobHost, JobName))
                return;

            try
            {
                // A failure in an earlier step prevents the later steps from running in this pass.
                RunPriorityTasks();
                RunPriorityPolls();
                RunPriorityOutboundProcessors();
            }
            catch (Exception ex)
            {
                _logger.Instance().Error(ex.Message, ex);
                // Appends to any existing status text instead of replacing it, so text the host
                // already carried is included in the notification.
                jobHost.StatusMessage += JobName + " Exception: " + ex.Message;
            }

            CreateMessageTaskIfHasErrors(jobHost.StatusMessage);
            jobHost.StatusPercentComplete = 100;
        }

        private void CreateMessageTaskIfHasErrors(string statusMessage)
        {
            if (string.IsNullOrEmpty(statusMessage))
                return;

            // Logged before the recipients are read, so a run with no configured recipients still
            // leaves its result in the log.
            _logger.Instance().InfoFormat(JobName + " Job Results: {0}", statusMessage);

            var messageRecipients = _configurationService.GetDravaToErrorMessageRecipients();
            if (messageRecipients == null)
                return;
      
            var notificationTitle = JobName + " Job Error Notification";

            _premiumPatientPortalJobErrorNotification.ErrorNotification(notificationTitle, statusMessage, messageRecipients);
        }
        
        /// <summary>
        /// Each of these wrappers passes true, where the background, inbound and outbound jobs pass
        /// false to the same runner types.
        /// </summary>
        private void RunPriorityTasks()
        {
            _priorityTaskJobRunner.Run(true);
        }
        private void RunPriorityPolls()
        {
            _inboundJobRunner.Run(true);
        }

        private void RunPriorityOutboundProcessors()
        {
            _dravatoJobRunner.Run(true);
        }
    }
}
