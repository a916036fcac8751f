/*
 * Processes queued billing requests for the Premium Patient Portal and then purges old entries
 * from the billing request queue. The per-run limit and the retention days both come from the
 * product parameter cache, with IcDefaultProductParameterValues.Values passed as the set of
 * defaults. The billing run is wrapped so that a failure is logged and appended to the status
 * message, while the purge runs afterwards in either case. A non-empty status message is then
 * logged and sent to the configured error recipients.
 */
using ApplicationServer.Interfaces.Jobs;
using FrameworkBO.Server.Interfaces.Caching;
using FrameworkBO.Server.DravaTo.Infrastructure;
using FrameworkBO.Server.DravaTo.Interfaces;
using FrameworkBO.Server.Interfaces.DravaTo;
using cyviRix.FrameworkBO.ServerLogging.Interfaces;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.JobEngine.CustomAttributes;
using System;
using static FrameworkBO.Server.Caching.ProductParameterCacheExtensions;
using IDravaToLogger = cyviRix.FrameworkBO.ServerLogging.Interfaces.IDravaToLogger;

namespace cyviRix.Framework.PremiumPatientPortal
{
    [JobFactory(typeof(DependencyInjectionJobFactory))]
    public class PremiumPatientPortalBillingJob : cyviRix.FrameworkBO.Interfaces.IDependencyInjectionJob
    {
        private readonly IIcBillingRequestJobRunner _billingRequestJobRunnerJobRunner;
        private readonly IIcBillingRequestQueueService _billingRequestQueueService;
        private readonly IIcJobChecker _jobChecker;
        private readonly IDravaToConfigurationService _configurationService;
        private readonly IDravaToLogger _logger;
        private readonly IPremiumPatientPortalJobErrorNotification _premiumPatientPortalJobErrorNotification;
        private readonly IProductParameterCache _cache;
        private readonly string JobName = "Premium Patient Portal Billing";

        public PremiumPatientPortalBillingJob(IDravaToConfigurationService configurationService, IDravaToLogger logger, IIcBillingRequestJobRunner billingRequestJobRunnerJobRunner, IPremiumPatientPortalJobErrorNotification premiumPatientPortalJobErrorNotification, IIcBillingRequestQueueService billingRequestQueueService, IIcJobChecker jobChecker, IProductParameterCache cache)
        {
            this._configurationService = configurationService;
            this._logger = logger;
            this._billingRequestJobRunnerJobRunner = billingRequestJobRunnerJobRunner;
            this._premiumPatientPortalJobErrorNotification = premiumPatientPortalJobErrorNotification;
            this._billingRequestQueueService = billingRequestQueueService;
            this._jobChecker = jobChecker;
            _cache = cache;
        }

        public void Start(IJobHost jobHost)
        {
            // The job checker gates every run; a refusal returns before anything on the host is
            // changed.
            bool flag = !this._jobChecker.CanRunJob(jobHost, JobName);
            if (flag)
            {
                return;
            }

            try
            {
                // The limit is read again on each run, so a change to
                // Dravato.MaxBillingRequestsPerRun takes effect from the next run; the value goes
                // to the runner unchanged.
                int maxBillingRequestsPerRun = _cache.GetIntValue("Dravato.MaxBillingRequestsPerRun", IcDefaultProductParameterValues.Values);
                _billingRequestJobRunnerJobRunner.Run(maxBillingRequestsPerRun);
            }
            catch (Exception ex)
            {
                this._logger.Instance().Error(ex.Message, ex);
                // Appended after any existing status text with no separator: prior text "A" and an
                // exception message "timeout" give "APremium Patient Portal Billing Exception:
                // timeout".
                jobHost.StatusMessage = jobHost.StatusMessage + JobName + " Exception: " + ex.Message;
            }

            // purge the queue
            var days = _cache.GetIntValue("DravaTo.BillingRequestQueueRetentionDays", IcDefaultProductParameterValues.Values);
            // This call sits outside the try block. The purge runs even after a failed billing
            // run, and an exception here leaves Start before the notification and the 100 percent
            // update.
            _billingRequestQueueService.Purge(days);

            this.CreateMessageTaskIfHasErrors(jobHost.StatusMessage);
            jobHost.StatusPercentComplete = 100;
        }

        private void CreateMessageTaskIfHasErrors(string statusMessage)
        {
            bool flag = string.IsNullOrEmpty(statusMessage);
            if (flag)
            {
                return;
            }

            this._logger.Instance().InfoFormat(JobName + " Job Results: {0}", statusMessage);

            // A null recipient setting means nothing is sent, although the results were already
            // logged above.
            DravaToJobNotification interiChartErrorMessageRecipients = this._configurationService.GetDravaToErrorMessageRecipients();
            bool flag2 = interiChartErrorMessageRecipients == null;
            if (flag2)
            {
                return;
            }

            string notificationTitle = JobName + " Job Error Notification";
            this._premiumPatientPortalJobErrorNotification.ErrorNotification(notificationTitle, statusMessage, interiChartErrorMessageRecipients);
        }

    }
}
