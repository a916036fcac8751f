using System;
using System.Linq;
using System.Text.RegularExpressions;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.WebServices;
using log4net;
using Neo.Core;

namespace cyviRix.FrameworkBO.ExceptionLogging
{
    /// <summary>
    /// Exception logging of the scheduled jobs: logs the error, lists it in the job info of the schedule's run in
    /// progress, stamps the failing schedule with LastErrorDate (the job monitors read it), and reports failed schedules
    /// to the support monitor.
    /// </summary>
    public class ExceptionLoggingBase
    {
        public virtual void LogException(string moduleName, Exception ex, ILog logger)
        {
            logger?.Error(moduleName, ex);
        }

        public virtual void GenerateErrorReport(IDBContext dbContext, string moduleName, Guid jobScheduleUid, Exception e, ILog logger)
        {
            GenerateErrorReport(dbContext, moduleName, jobScheduleUid, e?.ToString(), logger);
        }

        public virtual void GenerateErrorReport(IDBContext dbContext, string moduleName, Guid jobScheduleUid, string jobInfo, ILog logger)
        {
            logger?.Error(moduleName + ": " + jobInfo);
            // The schedule's run in progress on this server lists the error (its first line) in its job info.
            JobHost run = TaskManager.RunningAsyncTasks.Select(t => t.Instance).OfType<JobHost>()
                .FirstOrDefault(h => h.JobHistory != null && h.JobHistory.JobScheduleUid == jobScheduleUid && !h.JobHistory.DateEndedNull.HasValue);
            if (run != null && !string.IsNullOrEmpty(jobInfo))
            {
                string error = jobInfo.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)[0];
                run.JobHistory.JobInfo = string.IsNullOrEmpty(run.JobHistory.JobInfo) ? error : run.JobHistory.JobInfo + Environment.NewLine + error;
            }
            try
            {
                using (ObjectContext ctx = dbContext.GetObjectContext(GetType().ToString()))
                {
                    JobSchedule schedule = new JobScheduleFactory(ctx).FindObject(jobScheduleUid);
                    if (schedule == null)
                        return;
                    schedule.LastErrorDate = DateTime.Now;
                    ctx.SaveChanges(true, 30);
                }
            }
            catch (Exception ex)
            {
                LogException(GetType().ToString(), ex, logger);
            }
        }

        /// <summary>
        /// The failure notification interval in hours: the job parameters hold it as a number,
        /// alone or as the Value of a Control element; 0 when none is set.
        /// </summary>
        public virtual int GetJobFailureNotificationInterval(string jobParams, ILog logger)
        {
            int hours;
            if (string.IsNullOrWhiteSpace(jobParams))
                return 0;
            if (int.TryParse(jobParams.Trim(), out hours))
                return hours;
            try
            {
                var xml = jobParams.TrimStart().StartsWith("<root") ? jobParams : "<root>" + jobParams + "</root>";
                var value = System.Xml.Linq.XElement.Parse(xml).Descendants()
                    .Select(e => (string)e.Attribute("Value") ?? e.Value)
                    .FirstOrDefault(v => int.TryParse(v, out _));
                return value != null ? int.Parse(value) : 0;
            }
            catch (Exception ex)
            {
                LogException(GetType().ToString(), ex, logger);
                return 0;
            }
        }

        public virtual void JobFailureNotification(IDBContext dbContext, JobSchedule js, ILog logger)
        {
            try
            {
                using (ObjectContext ctx = dbContext.GetObjectContext(GetType().ToString()))
                {
                    foreach (JobHistory job in GetLastJobError(ctx, js.JobScheduleUid))
                    {
                        CreateSupportMonitorMessage(dbContext, js.Name + " " + js.JobScheduleUid.ToString().ToUpper(), job.JobInfo, logger);
                        job.NeedNotification = 0;
                    }
                    if (ctx.HasChanges)
                        ctx.SaveChanges(true, 30);
                }
            }
            catch (Exception ex)
            {
                LogException(GetType().ToString(), ex, logger);
            }
        }

        /// <summary>
        /// Notifies each schedule whose uid the XML names.
        /// </summary>
        public virtual void JobFailureNotification(IDBContext dbContext, string JobScheduleUidsXML, ILog logger)
        {
            if (string.IsNullOrEmpty(JobScheduleUidsXML))
                return;
            using (ObjectContext ctx = dbContext.GetObjectContext(GetType().ToString()))
            {
                foreach (Match m in Regex.Matches(JobScheduleUidsXML, @"[0-9a-fA-F]{8}-?([0-9a-fA-F]{4}-?){3}[0-9a-fA-F]{12}"))
                {
                    JobSchedule js = new JobScheduleFactory(ctx).FindObject(Guid.Parse(m.Value));
                    if (js != null)
                        JobFailureNotification(dbContext, js, logger);
                }
            }
        }

        /// <summary>
        /// The job histories of the schedule that failed and still wait for a notification.
        /// </summary>
        protected virtual IEntityObjectList<JobHistory> GetLastJobError(ObjectContext ctx, Guid jobScheduleUid)
        {
            return new JobHistoryFactory(ctx).Find("JobScheduleUid = {0} and NeedNotification = 1", jobScheduleUid);
        }

        protected virtual void CreateSupportMonitorMessage(IDBContext dbContext, string eventSource, string errorInfo, ILog logger)
        {
            EmailSvc.SupportMonitor(dbContext, eventSource, errorInfo, logger);
        }
    }
}
