using System;
using System.IO;
using System.Linq;
using System.Threading;
using cyviRix.Framework.Context;
using cyviRix.Framework.Service;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using cyviRix.PrmAppServer;
using Neo.Core;
using PRMAppServer;
using Xunit;

namespace AppServer.Tests
{
    /// <summary>
    /// A new database (a data file of its own, begun from the shipped system data) and the app server's job engine on
    /// it, made as the server makes it: PRM.config's database, the server's composition root, the engine from the
    /// persistent service task factory.
    /// </summary>
    internal sealed class JobEngineSession : IDisposable
    {
        private readonly ServerRuntimeContext context;
        public readonly string DataDir = Path.Combine(Path.GetTempPath(), "appserver-jobs-" + Guid.NewGuid().ToString("N"));

        public JobEngineSession()
        {
            Directory.CreateDirectory(DataDir);
            Environment.SetEnvironmentVariable("PRM_DATA_DIR", DataDir);
            context = new ServerRuntimeContext(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PRM.config"));
            DefaultServerSetup.Initialize(context);
            PRMServer.PrmAppServerCompositionRoot = new PrmAppServerCompositionRoot();
        }

        public DBContext Db => context.DBConnection;

        public ObjectContext Open() => Db.GetObjectContext("test");

        /// <summary>A job of the class and its schedule, due now (as "Run now" leaves it).</summary>
        public Guid Schedule(ObjectContext oc, string jobAqn, string parameters = "")
        {
            ListJob job = new ListJobFactory(oc).CreateObject(Guid.NewGuid());
            job.Name = jobAqn.Split(',')[0];
            job.AssemblyQualifiedName = jobAqn;
            JobSchedule schedule = new JobScheduleFactory(oc).CreateObject(Guid.NewGuid());
            schedule.JobUid = job.JobUid;
            schedule.Name = job.Name;
            schedule.MethodParams = parameters;
            schedule.RunImmediately = true;
            schedule.JobScheduleTimeBaseUid = SystemGuid.JobTimeIntervalDaily;
            schedule.JobRepeatInterval = "0,0,0";
            schedule.JobRepeatFrom = DateTime.Now.AddDays(1);
            return schedule.JobScheduleUid;
        }

        /// <summary>Runs the engine until the schedule's run has ended; its status and job info.</summary>
        public (JobHistory.JobStatus Status, string Info) RunDue(Guid scheduleUid)
        {
            var scheduler = (JobScheduler)new PersistentServiceTaskFactory(PRMServer.PrmAppServerCompositionRoot).CreatePersistentServiceTask(typeof(JobScheduler));
            scheduler.PollInterval = TimeSpan.FromMilliseconds(200);
            AsyncTask engine = new ServiceTaskManager().Start(scheduler, false, null, Db);
            scheduler.JobEngineID = engine.ID;
            try
            {
                for (int i = 0; i < 600; i++)
                {
                    using (ObjectContext oc = Db.GetObjectContext("check"))
                    {
                        JobHistory run = new JobHistoryFactory(oc).Find("JobScheduleUid = {0}", scheduleUid).FirstOrDefault(h => h.DateEndedNull.HasValue);
                        if (run != null)
                            return ((JobHistory.JobStatus)run.Status, run.JobInfo);
                    }
                    Thread.Sleep(200);
                }
            }
            finally
            {
                scheduler.Cancel = true;
                engine.Wait(10000);
                new ServiceTaskManager().Dispose(engine.ID);
            }
            Assert.True(false, "the job did not run");
            return default;
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PRM_DATA_DIR", null);
            try { Directory.Delete(DataDir, true); } catch (IOException) { }
        }
    }
}
