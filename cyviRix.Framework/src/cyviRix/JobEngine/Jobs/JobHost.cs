/*
 * Runs one scheduled job and records it as a new JobHistory row. Start saves that row as started,
 * runs the job, and Finish sets its status, end time and notification flag in the same object
 * context. A JobBase is made by reflection and driven directly, so its progress and cancel flag
 * pass through this host. A factory-made job gets the host itself as IJobHost and reports through
 * the setters. While the run is open, ExceptionLoggingBase finds it through JobHistory to add
 * errors to its job info.
 */
using System;
using ApplicationServer.Interfaces.Jobs;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.JobEngine.CustomAttributes;
using cyviRix.Prm.BusinessObject;
using Framework.Activation;
using Neo.Core;

namespace cyviRix.JobEngine.Jobs
{
    /// <summary>
    /// One run of a scheduled job, as a service task of the job engine: writes the run's
    /// JobHistory, makes the job (itself for a JobBase, else through the factory its JobFactory
    /// attribute names), runs it, and records how it ended.
    /// </summary>
    internal sealed class JobHost : IServiceTask, IJobHost
    {
        private static readonly log4net.ILog logger = JobBase.logger;

        private readonly IJobInstanceCreator jobInstanceCreator;
        private readonly DBContext dbContext;
        private readonly Guid jobScheduleUid;
        private JobBase job;
        private string statusMessage;
        private int statusPercentComplete;
        /// <summary>
        /// Kept so that a cancel requested before the JobBase exists is still handed to it when it
        /// is made.
        /// </summary>
        private bool cancel;

        public JobHost(IJobInstanceCreator jobInstanceCreator, DBContext dbContext, Guid jobScheduleUid)
        {
            this.jobInstanceCreator = jobInstanceCreator;
            this.dbContext = dbContext;
            this.jobScheduleUid = jobScheduleUid;
        }

        public JobHistory JobHistory { get; private set; }

        public string JobParams { get; private set; }

        public string StatusMessage
        {
            // While a JobBase runs, its own progress fields win; otherwise the values a factory
            // job set through IJobHost are returned.
            get { return job != null ? job.StatusMessage : statusMessage; }
            set { statusMessage = value; }
        }

        public int StatusPercentComplete
        {
            get { return job != null ? job.StatusPercentComplete : statusPercentComplete; }
            set { statusPercentComplete = value; }
        }

        public bool Cancel
        {
            get { return cancel; }
            // Forwarding lets a cancel requested mid-run reach the running job's _cancel flag.
            set
            {
                cancel = value;
                if (job != null)
                    job.Cancel = value;
            }
        }

        public object Start(object[] parameters, IContext[] contexts)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext("JobEngine", true))
            {
                JobSchedule schedule = new JobScheduleFactory(objectContext).FindObject(jobScheduleUid);
                // Saved at once, with no end date, so the run shows as in progress before the job
                // starts.
                JobHistory = new JobHistoryFactory(objectContext).CreateObject(Guid.NewGuid());
                JobHistory.JobScheduleUid = jobScheduleUid;
                JobHistory.DateStarted = DateTime.Now;
                // A null status lets Finish tell whether the job set a status of its own.
                JobHistory.StatusNull = null;
                objectContext.SaveChanges();
                JobParams = schedule.MethodParams;

                Exception error = null;
                try
                {
                    Run(schedule.Job.AssemblyQualifiedName);
                }
                catch (Exception ex)
                {
                    error = ex;
                    logger.Error(string.Format("The job {0} ({1}) failed.", schedule.Name, schedule.Job.AssemblyQualifiedName), ex);
                }
                Finish(objectContext, schedule, error);
            }
            return null;
        }

        private void Run(string jobTypeName)
        {
            Type jobType = TypeResolver.GetTypeWithPartialName(jobTypeName, true);
            // This lookup inherits, so a JobFactory attribute on a base class also sends the job
            // through that factory.
            JobFactoryAttribute factory = (JobFactoryAttribute)Attribute.GetCustomAttribute(jobType, typeof(JobFactoryAttribute));
            if (factory != null)
            {
                ((IJobFactory)jobInstanceCreator.CreateInstance(factory.FactoryType)).StartJob(jobType, dbContext, this);
            }
            else
            {
                // The true argument allows a non-public constructor. A type that is not a JobBase
                // throws here, is caught in Start and fails the run.
                job = (JobBase)Activator.CreateInstance(jobType, true);
                job.Cancel = cancel;
                job.StartJob(JobHistory, dbContext, JobParams);
            }
        }

        /// <summary>
        /// A run that threw is Failed with the exception's message (and the schedule's LastErrorDate
        /// set); one the job did not mark is Success, with the job's last status message when it left
        /// one. Successful runs beyond the schedule's history depth are deleted.
        /// </summary>
        private void Finish(ObjectContext objectContext, JobSchedule schedule, Exception error)
        {
            JobHistory history = JobHistory;
            bool failed;
            if (error != null)
            {
                failed = true;
                // Only the exception's message is stored; the full exception goes to the log in
                // Start.
                history.Status = (short)JobHistory.JobStatus.Failed;
                history.JobInfo = error.Message;
                schedule.LastErrorDate = DateTime.Now;
            }
            else
            {
                // A job may mark itself Failed without throwing. The run then counts as failed,
                // but LastErrorDate is not set here.
                if (history.StatusNull == null)
                    history.Status = (short)JobHistory.JobStatus.Success;
                failed = history.Status == (short)JobHistory.JobStatus.Failed;
                if (!failed && string.IsNullOrEmpty(history.JobInfo))
                    history.JobInfo = string.IsNullOrEmpty(StatusMessage) ? "Success" : StatusMessage;
            }
            history.DateEnded = DateTime.Now;
            // A 1 here is what JobFailureNotification later picks up, whatever the status.
            history.NeedNotification = (short)((failed ? schedule.Job.NotifyOnFailure : schedule.Job.NotifyOnSuccess) ? 1 : 0);

            if (!failed && schedule.JobSuccessHistoryDepth > 0)
            {
                int kept = 0;
                // Counts only successful rows, in the order GetHistory returns them. With depth 3
                // and five successes, the first three are kept and the last two deleted; other
                // rows are skipped uncounted.
                foreach (JobHistory old in JobScheduler.GetHistory(objectContext, jobScheduleUid))
                {
                    if (old.StatusNull != (short)JobHistory.JobStatus.Success || ++kept <= schedule.JobSuccessHistoryDepth)
                        continue;
                    old.Delete();
                }
            }
            // One save commits the run's outcome, any LastErrorDate and the deletions together.
            objectContext.SaveChanges();
        }
    }
}
