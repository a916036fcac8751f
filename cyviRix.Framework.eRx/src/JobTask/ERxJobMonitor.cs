/*
 * Checks the eRx job schedules on each run. It sends a failure notification for any schedule whose
 * last error is older than a configured interval. It then turns schedules on or off depending on
 * whether NCPDP V10.6 is enabled for the clearinghouse. All schedule changes are made on one
 * object context and saved together at the end, and only if something changed. The clearinghouse
 * lookup is also overridden so that a missing clearinghouse leads to ShutdownAllErxJobs.
 */
using System;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using log4net;
using cyviRix.Framework.eRx.Properties;
using FrameworkBO.Util.Surescripts;

namespace cyviRix.Framework.eRx.JobTask
{
    public class ERxJobMonitor : eRxJobTask
    {
        #region Constructor
        public ERxJobMonitor()
        {
        }
        #endregion

        #region Protected Methods
        protected override void ProcessJobTask(
            IDBContext dbContext, 
            ListPharmacyClearinghouse pharmacyClearinghouse,
            JobHistory eo, 
            string jobTaskParams,
            ILog logger)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext(GetType().ToString(), true, null))
            {
                //Find eRx job schedule where need notification
                IEntityObjectList<JobSchedule> jobScheduleList = eRxJobUtil.GetJobSchedule(this, objectContext, null);
                // With no schedules, nothing is changed or saved.
                if (jobScheduleList.Count <= 0)
                    return;

                //Get job failure notification interval where schedule because of error
                TimeSpan maximumFailureNotificationInterval = 
                    new TimeSpan(eRxJobUtil.GetJobFailureNotificationInterval(
                        this, 
                        jobTaskParams, 
                        logger), 
                        0, 
                        0);

                //Get NCPDP V10.6 enabled or not
                bool is_NCPDP_V106_Enabled = eRxJobUtil.Is_NCPDP_V106_Enabled(this, objectContext, pharmacyClearinghouse.PharmacyClearinghouseUid);

                // The interval value is used as hours by the TimeSpan(hours, minutes, seconds)
                // constructor. With 4, a schedule whose last error was 5 hours ago gets a
                // notification and one at 3 hours does not.
                foreach (JobSchedule jobSchedule in jobScheduleList)
                {
                    //Job caused schedule to fail notification
                    if (jobSchedule.IsDBNullValue("LastErrorDate") == false)
                    {
                        // The comparison uses local time from DateTime.Now. Schedules with a null
                        // LastErrorDate never reach this point.
                        TimeSpan lastErrorOccurredTimeSpan = DateTime.Now.Subtract(jobSchedule.LastErrorDate);

                        if (lastErrorOccurredTimeSpan > maximumFailureNotificationInterval)
                        {
                            eRxJobUtil.JobFailureNotification(this, dbContext, jobSchedule, logger);
                        }
                    }

                    //New integrated eRx code does not support NCPDP V10.6 for following jobs 
                    if (is_NCPDP_V106_Enabled)
                    {
                        // With V10.6 enabled, the poll-message job keeps only its pharmacy and
                        // prescriber poll schedules active. Every other schedule of that job is
                        // deactivated.
                        if (jobSchedule.JobUid.Equals(SystemGuid.JobeRxPollMessageUID))
                        {
                            if (jobSchedule.JobScheduleUid.Equals(SystemGuid.JobScheduleeRxPollPharmacyUID) ||
                                jobSchedule.JobScheduleUid.Equals(SystemGuid.JobScheduleeRxPollPrescriberUID))
                            {
                                // A null Inactive value is treated the same as true, so such
                                // schedules are explicitly activated.
                                if (jobSchedule.IsDBNullValue("Inactive") || jobSchedule.Inactive)
                                {
                                    jobSchedule.Inactive = false;
                                }
                            }
                            else
                            {
                                jobSchedule.Inactive = true;
                            }
                        }
                        else
                        {
                            // Other jobs stay active under V10.6 only if they are one of these
                            // four. Every remaining job is deactivated.
                            if (jobSchedule.JobUid.Equals(SystemGuid.JobeRxCreateRXHMessagesFromCalendarUID) ||
                               jobSchedule.JobUid.Equals(SystemGuid.JobeRxCreateELGMessagesFromCalendarUID) ||
                               jobSchedule.JobUid.Equals(SystemGuid.JobeRxProcessPharmacyUID) ||
                               jobSchedule.JobUid.Equals(SystemGuid.JobeRxProcessPRVBRDUpdateMessagesUID))
                            {
                                if (jobSchedule.IsDBNullValue("Inactive") || jobSchedule.Inactive)
                                {
                                    jobSchedule.Inactive = false;
                                }
                            }
                            else
                            {
                                jobSchedule.Inactive = true;
                            }
                        }
                    }
                    else
                    {
                        // Without V10.6, the poll-message job keeps its pharmacy and prescription
                        // poll schedules and disables the rest. Every schedule of any other job is
                        // reactivated.
                        if (jobSchedule.JobUid.Equals(SystemGuid.JobeRxPollMessageUID))
                        {
                            if (jobSchedule.JobScheduleUid.Equals(SystemGuid.JobScheduleeRxPollPharmacyUID) || 
                                jobSchedule.JobScheduleUid.Equals(SystemGuid.JobScheduleeRxPollPrescriptionUID))
                            {
                                if (jobSchedule.IsDBNullValue("Inactive") || jobSchedule.Inactive)
                                {
                                    jobSchedule.Inactive = false;
                                }
                            }
                            else
                            {
                                jobSchedule.Inactive = true;
                            }
                        }
                        else
                        {
                            if (jobSchedule.Inactive)
                            {
                                jobSchedule.Inactive = false;
                            }
                        }
                    }
                }

                // All activation changes are saved in one call, and the save is skipped when no
                // flag changed.
                if (objectContext.HasChanges)
                    objectContext.SaveChanges();
            }
        }

        /// <summary>
        /// Delegates the lookup to the base class. When no clearinghouse is found,
        /// ShutdownAllErxJobs runs and its changes are saved before null is returned to the caller.
        /// </summary>
        protected override ListPharmacyClearinghouse GeteRxPharmacyClearinghouse(ObjectContext objectContext)
        {
            ListPharmacyClearinghouse pharmacyClearinghouse = base.GeteRxPharmacyClearinghouse(objectContext);
            if (pharmacyClearinghouse == null)
            {
                eRxJobUtil.ShutdownAllErxJobs(this, objectContext);
                if (objectContext.HasChanges)
                    objectContext.SaveChanges(true, 30, null, null);
            }

            return pharmacyClearinghouse;
        }
        #endregion
    }
}
