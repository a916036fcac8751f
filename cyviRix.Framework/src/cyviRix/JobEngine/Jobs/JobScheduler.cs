using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.JobEngine.Jobs
{
    /// <summary>
    /// The job engine: a persistent service task on one database that reads the active job
    /// schedules (JobSchedule) every PollInterval and starts each due job as a task of its own
    /// (see JobHost). A job that throws is logged and recorded in its history; the engine goes on.
    /// </summary>
    public class JobScheduler : IServiceTask
    {
        public enum JobEngineState
        {
            JobEngineStateOK,
            JobEngineStateOkClockAhead,
            JobEngineStateNotRunning,
            JobEngineStateError
        }

        private static readonly log4net.ILog logger = JobBase.logger;

        private readonly IJobInstanceCreator jobInstanceCreator;
        private readonly Dictionary<Guid, AsyncTask> runs = new Dictionary<Guid, AsyncTask>();
        private readonly ManualResetEvent cancelEvent = new ManualResetEvent(false);
        private bool cancel;
        private bool lastPassSucceeded = true;
        private string statusMessage = "Not started";

        public JobScheduler(IJobInstanceCreator jobInstanceCreator)
        {
            this.jobInstanceCreator = jobInstanceCreator;
            PollInterval = TimeSpan.FromSeconds(5);
        }

        /// <summary>
        /// The ID of the task the engine runs as (set by the app server once it is started).
        /// </summary>
        public Guid JobEngineID { get; set; }

        public DBContext DBContext { get; private set; }

        public TimeSpan PollInterval { get; set; }

        #region IServiceTask

        public bool Cancel
        {
            get { return cancel; }
            set
            {
                cancel = value;
                if (value)
                    cancelEvent.Set();
            }
        }

        public string StatusMessage
        {
            get { return statusMessage; }
        }

        public int StatusPercentComplete
        {
            get { return 0; }
        }

        /// <summary>
        /// Runs until cancelled, on the database among the contexts.
        /// </summary>
        public object Start(object[] parameters, IContext[] contexts)
        {
            DBContext = contexts.OfType<DBContext>().FirstOrDefault();
            if (DBContext == null)
                throw new ArgumentException("The job engine was started without a database.", nameof(contexts));
            logger.Info("The job engine started on " + DBContext);
            do
            {
                RunDueJobs(DateTime.Now);
            }
            while (!cancelEvent.WaitOne(PollInterval));
            logger.Info("The job engine stopped on " + DBContext);
            return null;
        }

        #endregion

        /// <summary>
        /// One pass: starts every active schedule of an active job that is due at the given time and
        /// not running yet, and returns the runs it started.
        /// </summary>
        public IList<AsyncTask> RunDueJobs(DateTime now)
        {
            List<AsyncTask> started = new List<AsyncTask>();
            try
            {
                List<JobSchedule> due = new List<JobSchedule>();
                using (ObjectContext objectContext = DBContext.GetObjectContext("JobEngine", true))
                {
                    bool changed = false;
                    foreach (JobSchedule schedule in new JobScheduleFactory(objectContext).Find("Inactive = {0}", false))
                    {
                        if (schedule.JobRestart)
                        {
                            schedule.JobRestart = false;
                            changed = true;
                        }
                        if (IsRunning(schedule.JobScheduleUid) || schedule.Job == null || schedule.Job.Inactive)
                            continue;
                        if (schedule.RunImmediately)
                        {
                            schedule.RunImmediately = false;
                            changed = true;
                        }
                        else if (!IsDue(schedule, LastRun(objectContext, schedule.JobScheduleUid), now))
                        {
                            continue;
                        }
                        due.Add(schedule);
                    }
                    if (changed)
                        objectContext.SaveChanges();
                }

                ServiceTaskManager serviceTaskManager = new ServiceTaskManager();
                foreach (JobSchedule schedule in due)
                {
                    AsyncTask run = serviceTaskManager.Start(new JobHost(jobInstanceCreator, DBContext, schedule.JobScheduleUid), true, new object[0], DBContext);
                    run.JobScheduleName = schedule.Name;
                    run.JobEngineID = JobEngineID;
                    lock (runs)
                        runs[schedule.JobScheduleUid] = run;
                    started.Add(run);
                }
                lastPassSucceeded = true;
                statusMessage = string.Format("Last pass {0}: {1} job(s) started", now, started.Count);
            }
            catch (Exception ex)
            {
                lastPassSucceeded = false;
                statusMessage = "Last pass failed: " + ex.Message;
                logger.Error("The job engine could not read the job schedules of " + DBContext, ex);
            }
            return started;
        }

        /// <summary>
        /// The active schedules with how their last run ended: Name, ID (the schedule's uid),
        /// LastRunSuccess ("True"/"False", null when never run) and LastStatus (the run's JobInfo).
        /// </summary>
        public DataTable GetRunningJobs()
        {
            DataTable table = new DataTable("RunningJobs");
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("ID", typeof(string));
            table.Columns.Add("LastRunSuccess", typeof(string));
            table.Columns.Add("LastStatus", typeof(string));
            using (ObjectContext objectContext = DBContext.GetObjectContext("JobEngine", true))
            {
                foreach (JobSchedule schedule in new JobScheduleFactory(objectContext).Find("Inactive = {0}", false))
                {
                    JobHistory last = GetHistory(objectContext, schedule.JobScheduleUid).FirstOrDefault(h => h.StatusNull.HasValue);
                    table.Rows.Add(schedule.Name, schedule.JobScheduleUid.ToString(),
                        last == null ? null : (last.Status != (short)JobHistory.JobStatus.Failed).ToString(),
                        last == null ? null : last.JobInfo);
                }
            }
            return table;
        }

        /// <summary>
        /// Whether the last pass over the schedules succeeded.
        /// </summary>
        public bool GetRunningJobsSuccess()
        {
            return lastPassSucceeded;
        }

        /// <summary>
        /// The state of this app server's job engine on the database: NotRunning without one, Error
        /// when its last pass failed, OkClockAhead when a run was recorded later than this machine's
        /// time (another server's clock is ahead), else OK.
        /// </summary>
        public static JobEngineState JobEngineCheck(IDBContext dbContext)
        {
            JobScheduler scheduler = TaskManager.RunningAsyncTasks.Select(t => t.Instance).OfType<JobScheduler>()
                .FirstOrDefault(s => s.DBContext != null && string.Equals(s.DBContext.Server, dbContext.Server, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(s.DBContext.Database, dbContext.Database, StringComparison.OrdinalIgnoreCase));
            if (scheduler == null)
                return JobEngineState.JobEngineStateNotRunning;
            if (!scheduler.GetRunningJobsSuccess())
                return JobEngineState.JobEngineStateError;
            using (ObjectContext objectContext = dbContext.GetObjectContext("JobEngine", true))
            {
                FetchSpecification fetch = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(JobHistory), true))
                {
                    SortOrderings = new[] { new PropertyComparer("DateStarted", SortDirection.Descending) },
                    FetchLimit = 1
                };
                JobHistory last = objectContext.GetObjects(fetch).Cast<JobHistory>().FirstOrDefault();
                return last != null && last.DateStarted > DateTime.Now ? JobEngineState.JobEngineStateOkClockAhead : JobEngineState.JobEngineStateOK;
            }
        }

        /// <summary>
        /// Interval schedules (seconds, minutes) are due once that much time has passed since the
        /// last run; calendar schedules (hourly at a minute, daily, weekly, monthly) when their latest
        /// time up to now is later than the last run. Nothing is due before JobRepeatFrom; a schedule
        /// of any other time base runs only when started by hand (RunImmediately).
        /// </summary>
        public static bool IsDue(JobSchedule schedule, DateTime? lastRun, DateTime now)
        {
            if (now < schedule.JobRepeatFrom)
                return false;
            schedule.ParseRepeatInterval();
            Guid timeBase = schedule.JobScheduleTimeBaseUid;
            if (timeBase == SystemGuid.JobTimeIntervalSeconds || timeBase == SystemGuid.JobTimeIntervalMinutes)
            {
                TimeSpan interval = timeBase == SystemGuid.JobTimeIntervalSeconds
                    ? TimeSpan.FromSeconds(schedule.TimeBaseNthSecond ?? 0)
                    : TimeSpan.FromMinutes(schedule.TimeBaseNthMinute ?? 0);
                return interval > TimeSpan.Zero && (lastRun == null || now - lastRun.Value >= interval);
            }
            DateTime? latest = LatestTime(schedule, now);
            return latest.HasValue && latest.Value >= schedule.JobRepeatFrom && (lastRun == null || latest.Value > lastRun.Value);
        }

        internal static IEnumerable<JobHistory> GetHistory(ObjectContext objectContext, Guid jobScheduleUid)
        {
            FetchSpecification fetch = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(JobHistory), true))
            {
                Qualifier = Qualifier.Format("JobScheduleUid = {0}", jobScheduleUid),
                SortOrderings = new[] { new PropertyComparer("DateStarted", SortDirection.Descending) }
            };
            return objectContext.GetObjects(fetch).Cast<JobHistory>();
        }

        private static DateTime? LastRun(ObjectContext objectContext, Guid jobScheduleUid)
        {
            JobHistory last = GetHistory(objectContext, jobScheduleUid).FirstOrDefault();
            return last == null ? (DateTime?)null : last.DateStarted;
        }

        /// <summary>
        /// The latest time up to now at which a calendar schedule is set to run.
        /// </summary>
        private static DateTime? LatestTime(JobSchedule schedule, DateTime now)
        {
            Guid timeBase = schedule.JobScheduleTimeBaseUid;
            if (timeBase == SystemGuid.JobTimeIntervalHourly)
            {
                DateTime time = now.Date.AddHours(now.Hour).AddMinutes(schedule.TimeBaseHour ?? 0);
                return time <= now ? time : time.AddHours(-1);
            }
            if (timeBase == SystemGuid.JobTimeIntervalDaily && schedule.TimeBaseDailyTime.HasValue)
            {
                for (int days = 0; days < 8; days++)
                {
                    DateTime time = now.Date.AddDays(-days) + schedule.TimeBaseDailyTime.Value.TimeOfDay;
                    bool weekDay = time.DayOfWeek != DayOfWeek.Saturday && time.DayOfWeek != DayOfWeek.Sunday;
                    if (time <= now && (schedule.TimeBaseDailyType != TimeBaseDailyType.WeekDay || weekDay))
                        return time;
                }
                return null;
            }
            if (timeBase == SystemGuid.JobTimeIntervalWeekly && schedule.TimeBaseWeeklyTime.HasValue)
            {
                bool?[] days = { schedule.TimeBaseWeeklySunday, schedule.TimeBaseWeeklyMonday, schedule.TimeBaseWeeklyTuesday,
                    schedule.TimeBaseWeeklyWednesday, schedule.TimeBaseWeeklyThursday, schedule.TimeBaseWeeklyFriday, schedule.TimeBaseWeeklySaturday };
                for (int back = 0; back < 8; back++)
                {
                    DateTime time = now.Date.AddDays(-back) + schedule.TimeBaseWeeklyTime.Value.TimeOfDay;
                    if (time <= now && days[(int)time.DayOfWeek] == true)
                        return time;
                }
                return null;
            }
            if (timeBase == SystemGuid.JobTimeIntervalMonthly && schedule.TimeBaseMonthlyTime.HasValue)
            {
                for (int back = 0; back < 2; back++)
                {
                    DateTime month = new DateTime(now.Year, now.Month, 1).AddMonths(-back);
                    int day = Math.Min(Math.Max(schedule.TimeBaseMonthlyDayOfMonth ?? 1, 1), DateTime.DaysInMonth(month.Year, month.Month));
                    DateTime time = month.AddDays(day - 1) + schedule.TimeBaseMonthlyTime.Value.TimeOfDay;
                    if (time <= now)
                        return time;
                }
            }
            return null;
        }

        private bool IsRunning(Guid jobScheduleUid)
        {
            lock (runs)
            {
                AsyncTask run;
                return runs.TryGetValue(jobScheduleUid, out run) && !run.IsComplete;
            }
        }
    }
}
