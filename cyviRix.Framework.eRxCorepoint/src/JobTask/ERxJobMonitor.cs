/*
 * Runs as a job task that first triggers the EPCS prescription status job, then walks the job
 * schedules from GetJobSchedule and turns each one active or inactive based on integration partner
 * state. A schedule with a recorded error older than the configured interval also gets a failure
 * notification. The poll-prescriber schedule is enabled when any listed partner is active. The
 * eRxService schedules named in the constructor need both the eRxService partner and its pharmacy
 * clearinghouse active, and any other schedule is disabled whenever partners exist. All edits
 * share one object context that is saved once at the end, and only if something changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using log4net;

using cyviRixFramework = cyviRix.Framework;
using cyviRixFrameworkBO = cyviRix.FrameworkBO;
using cyviRixJobEngineJobs = cyviRix.JobEngine.Jobs;
using cyviRixPrmBusinessObject = cyviRix.Prm.BusinessObject;
using cyviRixPrmBusinessObjectSystem = cyviRix.Prm.BusinessObject.SystemGuid;

namespace cyviRix.Framework.eRxCorepoint.JobTask
{
    public class ERxJobMonitor : eRxJobTask, IDisposable
    {
        /// <summary>
        /// Schedule ids treated as eRxService jobs; being in this list means a schedule needs the
        /// eRxService partner and its clearinghouse to stay enabled. Dispose sets it to null, so
        /// the membership check in ProcessJobTask needs an undisposed instance.
        /// </summary>
        protected List<Guid> _eRxServiceJobSchedules;

        public ERxJobMonitor()
        {
            _eRxServiceJobSchedules = new List<Guid>
            {
                cyviRixPrmBusinessObjectSystem.JobScheduleeRxServiceCreateeMedHxMessagesUID,
                cyviRixPrmBusinessObjectSystem.JobScheduleeRxServiceCreateRxBenefitsMessagesUID,
                cyviRixPrmBusinessObjectSystem.JobScheduleeRxServiceDownloadPharmacyDirectoryUID,
                cyviRixPrmBusinessObjectSystem.JobScheduleeRxServiceDownloadPrescriberOrganizationDirectoryUID,
                cyviRixPrmBusinessObjectSystem.JobScheduleeRxServiceProcessPharmacyMessagesUID,
                cyviRixPrmBusinessObjectSystem.JobScheduleeRxServiceProcessPRVBRDUpdateMessagesUID
            };
        }

        protected override void ProcessJobTask(cyviRixFramework.Interfaces.IDBContext dbContext, cyviRixPrmBusinessObject.JobHistory eo, string jobTaskParams, ILog logger)
        {
            using (var os = dbContext.GetObjectContext(this.GetType().ToString(), true))
            {
                // The EPCS status job runs before any schedule work, so it runs even when no
                // schedule is returned below.
                var epcs = new cyviRix.EPCS.EPCSGold(
                   new cyviRixFramework.Context.PRMServerContext(string.Empty, dbContext.Port, dbContext.Server, dbContext.Database, false),
                   new cyviRixFrameworkBO.Util.CorepointDirectClientUtil(), cyviRix.EPCS.EPCSGold.GetCustomerNumber(os), "JobTask", dbContext.Server, System.Environment.MachineName);
                epcs.PrescriptionStatusJob();

                var js = this.GetJobSchedule(os);

                // With no schedules, nothing further runs and nothing is saved; the EPCS job has
                // already run by this point.
                if (js.Count <= 0) return;

                var lipList = eRxCorepointUtil.GetIntegrationPartner(os, eRxCorepointConstant._eRxServiceIntegrationPartners);
                // The interval is whole hours: the parsed value becomes the hours part of the
                // TimeSpan, so 24 gives one day.
                var jobFailureNotificationInterval = new TimeSpan(this.GetJobFailureNotificationInterval(jobTaskParams, logger), 0, 0);

                foreach (var j in js)
                {
                    // A null LastErrorDate means no recorded failure and no notification;
                    // otherwise each run that finds the error older than the interval notifies,
                    // e.g. an error 30 hours old with a 24-hour interval.
                    if (!j.IsDBNullValue(nameof(j.LastErrorDate)))
                    {
                        if ((DateTime.Now.Subtract(j.LastErrorDate) > jobFailureNotificationInterval))
                        {
                            // send notification
                            this.JobFailureNotification(dbContext, j, logger);
                        }
                    }

                    // Disable job if integration partner not available or active.
                    if (lipList == null || lipList.Count <= 0)
                    {
                        // A schedule whose Inactive is null is left untouched here and in the
                        // branches below, so it is neither disabled nor enabled.
                        if (!j.IsDBNullValue("Inactive") && j.Inactive == false) j.Inactive = true;
                    }
                    else
                    {
                        // Schedules matching neither branch keep enable false and are disabled
                        // below.
                        var enable = false;
                        if (j.JobScheduleUid.Equals(cyviRixPrmBusinessObjectSystem.JobScheduleeRxPollPrescriberUID))
                        {
                            // Enable can be controlled when any integration partner is active.
                            enable = lipList.OfType<cyviRixPrmBusinessObject.ListIntegrationPartner>().Any(s => !s.IsDBNullValue(nameof(s.Inactive)) && !s.Inactive);
                        }
                        else if (_eRxServiceJobSchedules.Exists(s => s.Equals(j.JobScheduleUid)))
                        {
                            // Enable jobs related to eRxService when eRxService integration partner is active.
                            var lip = lipList.OfType<cyviRixPrmBusinessObject.ListIntegrationPartner>()
                                .FirstOrDefault(s => s.IntegrationPartnerUid.Equals(cyviRixPrmBusinessObjectSystem.ListIntegrationPartnerSurescriptseRxServiceUid));

                            // The eRxService partner must be in the list and active; if its row is
                            // absent the schedule is disabled.
                            enable = (lip != null &&
                                    (!lip.IsDBNullValue(nameof(lip.Inactive)) && !lip.Inactive));

                            if (enable == true)
                            {
                                // lip is known non-null here because enable was true; the
                                // clearinghouse linked to that partner must also exist and be
                                // active.
                                var erxPch = eRxCorepointUtil.GetPharmacyClearinghouse(os, lip.IntegrationPartnerUid);
                                enable = erxPch != null &&
                                    !erxPch.IsDBNullValue(nameof(erxPch.Inactive)) && !erxPch.Inactive;
                            }
                        }

                        if (enable == true)
                        {
                            // The flag is written only when it actually changes, so os.HasChanges
                            // stays false when every schedule already has the right state.
                            if (!j.IsDBNullValue(nameof(j.Inactive)) && j.Inactive == true) j.Inactive = false;
                        }
                        else
                        {
                            if (!j.IsDBNullValue(nameof(j.Inactive)) && j.Inactive == false) j.Inactive = true;
                        }
                    }
                }

                if (os.HasChanges) // Save changes to job schedule [enable/disable] or last error date
                    os.SaveChanges(true, 3636);
            }
        }

        public void Dispose()
        {
            // Only the list reference is dropped; the object context and EPCS objects are scoped
            // to ProcessJobTask.
            _eRxServiceJobSchedules = null;
        }
    }
}
