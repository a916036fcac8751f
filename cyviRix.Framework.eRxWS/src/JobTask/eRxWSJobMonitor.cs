/*
 * Watches over the eRxWS job schedules. Each run opens one object context and first checks for an
 * active pharmacy clearinghouse. If there is none, it marks every active schedule in its fixed
 * list of eRxWS jobs inactive, saves, and stops. Otherwise it walks the same active schedules,
 * sends a failure notification for each one that has a LastErrorDate, and saves. Exceptions are
 * logged rather than rethrown, so a failed run still ends with the finish message.
 */
using System;

using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using cyviRix.JobEngine.Jobs;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.eRxWS.JobTask
{
    internal class eRxWSJobMonitor : JobBase
    {
        /// <summary>
        /// Null until StartJob runs, which replaces it with a new instance on each run.
        /// </summary>
        private eRxWSJobScheduleExceptionLogging _ExceptionLogging;

        public eRxWSJobMonitor()
        {
            this._ExceptionLogging = null;
        }

        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
        {
            try
            {
                if (logger.IsInfoEnabled)
                {
                    logger.Info("Starting eRxWSJobMonitor Job");
                }

                _ExceptionLogging = new eRxWSJobScheduleExceptionLogging();

                // The context is disposed when the using block ends, so changes must be saved
                // inside it; this is why the shutdown path saves before returning.
                using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true, null))
                {
                    // No active clearinghouse means every listed eRxWS schedule is switched off in
                    // this run.
                    if (IsPharmacyClearinghouseInactived(objectContext))
                    {
                        this.ShutdownAlleRxWSJobs(objectContext);
                        objectContext.SaveChanges(true, 1800, null, null);
                        return;
                    }

                    IEntityObjectList<JobSchedule> jobScheduleList = GetJobScheduleList(objectContext);
                    foreach (JobSchedule entry in jobScheduleList)
                    {
                        // A non-null LastErrorDate triggers a notification. The job tasks in this
                        // folder reset LastErrorDate to null after a successful run, so a schedule
                        // is reported only while its last recorded outcome is an error.
                        if (!entry.IsDBNullValue("LastErrorDate"))
                        {
                            eRxWSJobScheduleExceptionLogging objJobsExceptionLogging = new eRxWSJobScheduleExceptionLogging();
                            // The notification gets the shared dbContext and the schedule entity
                            // from this context, not the object context itself.
                            objJobsExceptionLogging.JobFailureNotification(dbContext, entry, logger);
                        }

						// ensure the job is not left inactive
						if (entry.Inactive)
						{
							entry.Inactive = false;
						}
                    }

                    // Saves any Inactive changes made in the loop; if the loop changed nothing,
                    // the save has no entity edits to write.
                    objectContext.SaveChanges(true, 1800, null, null);
                }
            }
            catch (Exception ex)
            {
                // Only the type name and the exception are logged, with no schedule uid.
                eRxWSException.LogException(this.GetType().ToString(), ex, logger);
            }
            finally
            {
                if (logger.IsInfoEnabled)
                {
                    logger.Info("Finished eRxWSJobMonitor");
                }
            }
        }

        /// <summary>
        /// Builds an IN condition over sixteen eRxWS job uids, plus Inactive = false. Schedules
        /// that are already inactive are therefore skipped by both the notification pass and the
        /// shutdown.
        /// </summary>
        private static IEntityObjectList<JobSchedule> GetJobScheduleList(ObjectContext objectContext)
        {
            JobScheduleFactory jobScheduleFactory = new JobScheduleFactory(objectContext);
            DynamicQualifier jobScheduleQualifier = new DynamicQualifier();
            jobScheduleQualifier.AppendInCondition(
                "JobUid",
                new Guid[] {
                SystemGuid.eRxWSJobSendMessages,
                SystemGuid.eRxWSJobPRVBRD,
                SystemGuid.eRxWSJobPharmacyDirectoryDownloadNightly,
                SystemGuid.eRxWSJobPharmacyDirectoryDownloadFull,
                SystemGuid.eRxWSJobPrescriberDirectoryDownloadFull,
                SystemGuid.eRxWSJobPrescriberDirectoryDownloadNightly,
                SystemGuid.eRxWSJobFormularyDirectoryDownload,
                SystemGuid.eRxWSJobProcessFormularyDirectory,
                SystemGuid.eRxWSJobDownload_FormularyAlternative,
                SystemGuid.eRxWSJobProcess_FormularyAlternative,
                SystemGuid.eRxWSJobDownload_FormularyCopay,
                SystemGuid.eRxWSJobProcess_FormularyCopay,
                SystemGuid.eRxWSJobDownload_FormularyCoverage,
                SystemGuid.eRxWSJobProcess_FormularyCoverage,
                SystemGuid.eRxWSJob_Download_FormularyStatus,
                SystemGuid.eRxWSJob_Process_FormularyStatus
                }
            );
            // Combined with the IN condition, so a row must match both conditions.
            jobScheduleQualifier.AppendCondition("Inactive", false);

            FetchSpecification jobScheduleFetchSpec = new FetchSpecification(jobScheduleFactory.EntityMap);
            jobScheduleFetchSpec.Qualifier = jobScheduleQualifier.Qualifer;
            IEntityObjectList<JobSchedule> jobSchedureObjectList = jobScheduleFactory.Find(jobScheduleFetchSpec);
            return jobSchedureObjectList;
        }

        /// <summary>
        /// Returns true when no clearinghouse row has Inactive = 0. For example, two rows that are
        /// both inactive give a count of 0 and a result of true.
        /// </summary>
        private static bool IsPharmacyClearinghouseInactived(ObjectContext objectContext)
        {
            ListeRxWSPharmacyClearinghouseFactory pchFac = new ListeRxWSPharmacyClearinghouseFactory(objectContext);
            IEntityObjectList<ListeRxWSPharmacyClearinghouse> PchList = pchFac.Find("Inactive={0}", 0);
            if (PchList.Count == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only flags the entities as inactive; the caller saves them through the same context.
        /// </summary>
        private void ShutdownAlleRxWSJobs(ObjectContext objectContext)
        {
            IEntityObjectList<JobSchedule> jobScheduleList = GetJobScheduleList(objectContext);
            foreach (JobSchedule entry in jobScheduleList)
            {
                entry.Inactive = true;
            }
        }
    }
}
