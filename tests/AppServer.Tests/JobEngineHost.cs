using System;
using System.IO;
using System.Linq;
using cyviRix.Framework.Context;
using cyviRix.Framework.Service;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using cyviRix.PrmAppServer;
using Neo.Core;
using PRMAppServer;

namespace AppServer.Tests
{
    /// <summary>
    /// The app server's job engine as PRMServer.Start makes it (PRM.config, DefaultServerSetup, the composition
    /// root, the JobScheduler from the persistent task factory) on a data file of its own, without the WCF hosts;
    /// it starts nothing by itself: Run makes one schedule due and runs it as the engine runs due jobs.
    /// </summary>
    public sealed class JobEngineHost : IDisposable
    {
        private readonly string dataDir;
        private readonly AsyncTask engine;
        private readonly JobScheduler scheduler;

        public JobEngineHost()
        {
            dataDir = Path.Combine(Path.GetTempPath(), "job-engine-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            Environment.SetEnvironmentVariable("PRM_DATA_DIR", dataDir);
            var context = new ServerRuntimeContext(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PRM.config"));
            DefaultServerSetup.Initialize(context);
            Root = new PrmAppServerCompositionRoot();
            PRMServer.PrmAppServerCompositionRoot = Root;
            Db = context.DBConnection;
            scheduler = (JobScheduler)new PersistentServiceTaskFactory(Root).CreatePersistentServiceTask(typeof(JobScheduler));
            scheduler.PollInterval = TimeSpan.FromHours(6);
            engine = new ServiceTaskManager().Start(scheduler, false, null, Db);
            scheduler.JobEngineID = engine.ID;
            for (int i = 0; i < 100 && scheduler.DBContext == null; i++)
                System.Threading.Thread.Sleep(100);
        }

        public PrmAppServerCompositionRoot Root { get; }

        public DBContext Db { get; }

        /// <summary>Runs the job class once as a due job of its own schedule, with the parameters; its history row.</summary>
        public JobHistory Run(Type jobType, string parameters = "")
        {
            Guid scheduleUid;
            using (ObjectContext oc = Db.GetObjectContext("test schedule"))
            {
                ListJob job = new ListJobFactory(oc).CreateObject(Guid.NewGuid());
                job.Name = jobType.Name;
                job.AssemblyQualifiedName = jobType.AssemblyQualifiedName;
                JobSchedule schedule = new JobScheduleFactory(oc).CreateObject(Guid.NewGuid());
                schedule.JobUid = job.JobUid;
                schedule.Name = "test " + jobType.Name;
                schedule.MethodParams = parameters;
                schedule.RunImmediately = true;
                schedule.JobScheduleTimeBaseUid = SystemGuid.JobTimeIntervalMinutes;
                schedule.JobRepeatInterval = "600";
                schedule.JobRepeatFrom = DateTime.Now.AddDays(30);
                scheduleUid = schedule.JobScheduleUid;
                oc.SaveChanges();
            }
            AsyncTask run = scheduler.RunDueJobs(DateTime.Now).Single(t => t.JobScheduleName == "test " + jobType.Name);
            run.Wait(120000);
            using (ObjectContext oc = Db.GetObjectContext("test history"))
                return new JobHistoryFactory(oc).Find("JobScheduleUid = {0}", scheduleUid).Single();
        }

        /// <summary>A new row's columns the database requires and the test leaves empty, at their type's plain value.</summary>
        public static void Plain(IEntityObject row)
        {
            foreach (System.Data.DataColumn column in row.Row.Table.Columns)
                if (row.Row[column] is DBNull && row.EntityMap.IsRequired(column.ColumnName))
                    row.Row[column] = column.DataType == typeof(string) ? string.Empty
                        : column.DataType == typeof(DateTime) ? DateTime.Now
                        : Activator.CreateInstance(column.DataType);
        }

        public void Dispose()
        {
            scheduler.Cancel = true;
            engine.Wait(10000);
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }
    }
}
