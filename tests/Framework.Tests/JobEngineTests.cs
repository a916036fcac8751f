/*
 * Runs the job scheduler as a service task against a per-test database and checks what its jobs
 * leave behind. Each test seeds JobSchedule rows through Schedule, starts the engine with
 * RunEngineUntil, and polls Histories until a run has an end date. The outcome is then read from
 * fresh contexts. Log events go to an in-memory log4net appender so the failure test can find the
 * error the engine logged. The third test keeps the engine running after the first runs to show
 * that a failing job does not stop it.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using cyviRix.Framework.Context;
using cyviRix.Framework.Service;
using cyviRix.Framework.Utility;
using cyviRix.Framework.Utility.Collection;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using Neo.Core;
using StructureMap;
using Xunit;

namespace Framework.Tests
{
    /// <summary>
    /// The job engine as the app server runs it: a JobScheduler service task on a database (the Neo
    /// stand-in's data file), reading the seeded JobSchedule rows and running the due jobs of 058.
    /// </summary>
    public class JobEngineTests : IDisposable
    {
        private readonly string dataDir;
        private readonly DBContext db;
        /// <summary>
        /// It is set as the log4net appender in the constructor, and the configuration is reset in
        /// Dispose, so events from other classes do not land here.
        /// </summary>
        private readonly MemoryAppender log = new MemoryAppender();

        public JobEngineTests()
        {
            dataDir = Path.Combine(Path.GetTempPath(), "fw-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            // xUnit creates the class once per test, so each test gets its own data folder and
            // database.
            Environment.SetEnvironmentVariable("PRM_DATA_DIR", dataDir);
            db = new DBContext("(local)", "JobEngine");
            BasicConfigurator.Configure(log);
        }

        public void Dispose()
        {
            log4net.LogManager.ResetConfiguration();
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        [Fact]
        public void A_due_database_job_runs_and_its_history_records_success()
        {
            Guid userUid = Guid.NewGuid();
            Guid promiseUid, scheduleUid;
            using (ObjectContext oc = db.GetObjectContext("seed"))
            {
                Person user = new PersonFactory(oc).CreateObject(userUid);
                user.LastName = "Biller";
                InsurancePayerPromise promise = new InsurancePayerPromiseFactory(oc).CreateObject(Guid.NewGuid());
                promise.IsCompleted = false;
                promise.Amount = 100m;
                // The promise was made nine days ago and promised two days ago, so its promised
                // date has passed when the job runs.
                promise.PromiseMade = new NeoDate(DateTime.Today.AddDays(-9));
                promise.PromisedBy = new NeoDate(DateTime.Today.AddDays(-2));
                promise.InsurancePayerContactUid = Guid.NewGuid();
                promise.PaidMessageRecipientUserUid = userUid;
                promiseUid = promise.InsurancePromiseUid;
                scheduleUid = Schedule(oc, typeof(InsurancePayerPromiseProcessingJob), "", runImmediately: true);
                oc.SaveChanges();
            }

            // A run counts as finished once its history row has an end date.
            RunEngineUntil(() => Histories(scheduleUid).Any(h => h.DateEndedNull.HasValue));

            using (ObjectContext oc = db.GetObjectContext("check"))
            {
                JobHistory history = new JobHistoryFactory(oc).Find("JobScheduleUid = {0}", scheduleUid).Single();
                Assert.Equal((short)JobHistory.JobStatus.Success, history.Status);
                Assert.Equal("Success", history.JobInfo);
                // The flag is expected to be cleared once the engine has taken the run.
                Assert.False(new JobScheduleFactory(oc).FindObject(scheduleUid).RunImmediately);

                // The promise had no payments against it, so the job completed it and told its user.
                InsurancePayerPromise promise = new InsurancePayerPromiseFactory(oc).FindObject(promiseUid);
                Assert.True(promise.IsCompleted);
                Assert.False(promise.IsBroken);
                MessageCollection collection = new MessageCollectionFactory(oc).Find("InsurancePromiseUid = {0}", promiseUid).Single();
                Assert.Equal("Insurance Promise Satisfied", collection.Message.Header);
                Assert.Equal(userUid, new MessageUserFactory(oc).Find("MessageUid = {0}", collection.MessageUid).Single().UserUid);
            }
        }

        [Fact]
        public void The_combined_services_job_moves_the_services_of_a_patients_second_superbill_of_a_day_onto_the_first()
        {
            Guid patientUid = Guid.NewGuid(), firstUid, secondUid, movedUid, scheduleUid;
            using (ObjectContext oc = db.GetObjectContext("seed"))
            {
                new PracticeSettingsFactory(oc).CreateObject(Guid.NewGuid()).DefaultSystemARBatchOwnerUid = Guid.NewGuid();
                ListAddIn addIn = new ListAddInFactory(oc).CreateObject(Guid.NewGuid());
                addIn.Name = "Combined Services";
                addIn.ConfigurationData = "<CombinedServices DaysToReview=\"5\" DaysToDelayReview=\"0\"/>";
                // Builds one queued superbill for the shared patient, dated yesterday, with its
                // own account and a single 99213 procedure on its own procedure list row; the two
                // calls differ only in ExternalID.
                Func<string, Superbill> superbill = id =>
                {
                    Superbill sb = new SuperbillFactory(oc).CreateObject(Guid.NewGuid());
                    sb.ExternalID = id;
                    sb.PatientUid = patientUid;
                    sb.AccountUid = Guid.NewGuid();
                    sb.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Queued;
                    sb.ServiceDateStart = sb.ServiceDateEnd = DateTime.Today.AddDays(-1);
                    SuperbillProcedure procedure = new SuperbillProcedureFactory(oc).CreateObject(Guid.NewGuid());
                    procedure.SuperbillUid = sb.SuperbillUid;
                    ListProcedure code = new ListProcedureFactory(oc).CreateObject(Guid.NewGuid());
                    code.Code = "99213";
                    code.ShortDescription = code.LongDescription = "Office visit";
                    procedure.ManuallySetFeeAllowed = true;
                    procedure.ProcedureUid = code.ProcedureUid;
                    procedure.ProcedureServiceDateStart = procedure.ProcedureServiceDateEnd = sb.ServiceDateStart;
                    return sb;
                };
                firstUid = superbill("1001").SuperbillUid;
                Superbill second = superbill("1002");
                secondUid = second.SuperbillUid;
                // The second superbill's only procedure is captured before saving, so the check
                // can find the same row after the job has moved it.
                movedUid = second.SuperbillProcedureSuperbill.Cast<SuperbillProcedure>().Single().SuperbillProcedureUid;
                scheduleUid = Schedule(oc, typeof(CombinedServicesJob), "", runImmediately: true);
                oc.SaveChanges();
            }

            RunEngineUntil(() => Histories(scheduleUid).Any(h => h.DateEndedNull.HasValue));

            using (ObjectContext oc = db.GetObjectContext("check"))
            {
                Assert.Equal(firstUid, new SuperbillProcedureFactory(oc).FindObject(movedUid).SuperbillUid);
                // Only non-void procedures are counted, so void rows left on the second superbill
                // do not fail the check.
                Assert.Empty(new SuperbillFactory(oc).FindObject(secondUid).SuperbillProcedureSuperbill.Cast<SuperbillProcedure>().Where(p => !p.IsVoid));
                // Exactly one combination link is expected, with the first superbill as its
                // target.
                RelSuperbillCombinedServices rel = new RelSuperbillCombinedServicesFactory(oc).FindAllObjects().Cast<RelSuperbillCombinedServices>().Single();
                Assert.Equal(firstUid, rel.TargetSuperbillUid);
            }
        }

        [Fact]
        public void A_job_that_throws_is_logged_and_recorded_and_the_engine_goes_on()
        {
            Guid failing, succeeding;
            using (ObjectContext oc = db.GetObjectContext("seed"))
            {
                // The two schedules differ only in MethodParams, which the assertions below expect
                // to make one TestJob run fail and the other succeed.
                failing = Schedule(oc, typeof(TestJob), "Fail", runImmediately: true);
                succeeding = Schedule(oc, typeof(TestJob), "Succeed", runImmediately: true);
                oc.SaveChanges();
            }

            // stop: false leaves the engine running after both runs have ended, so the test can
            // check that it survives the failure and then cancel it itself in finally.
            AsyncTask engine = RunEngineUntil(() => Histories(failing).Any(h => h.DateEndedNull.HasValue) && Histories(succeeding).Any(h => h.DateEndedNull.HasValue), stop: false);
            try
            {
                JobHistory failed = Histories(failing).Single();
                Assert.Equal((short)JobHistory.JobStatus.Failed, failed.Status);
                Assert.Contains("TestJob Failed on purpose", failed.JobInfo);
                Assert.Equal((short)JobHistory.JobStatus.Success, Histories(succeeding).Single().Status);
                using (ObjectContext oc = db.GetObjectContext("check"))
                    Assert.True(new JobScheduleFactory(oc).FindObject(failing).LastErrorDateNull.HasValue);
                // The engine is expected to log the job's ApplicationException at Error level,
                // with a message containing "failed".
                Assert.Contains(log.GetEvents(), e => e.Level == Level.Error && e.ExceptionObject is ApplicationException
                    && e.RenderedMessage.Contains("failed"));

                // The engine is still running: the failed schedule, started again by hand, runs again.
                Assert.False(engine.IsComplete);
                using (ObjectContext oc = db.GetObjectContext("rerun"))
                {
                    // Setting RunImmediately again lets the running engine pick the schedule up on
                    // a later poll, and the wait then expects a second ended history.
                    new JobScheduleFactory(oc).FindObject(failing).RunImmediately = true;
                    oc.SaveChanges();
                }
                Assert.True(WaitFor(() => Histories(failing).Count(h => h.DateEndedNull.HasValue) == 2));
            }
            finally
            {
                // Cancelling through the task's Instance stops the scheduler even when an
                // assertion above has thrown, and the wait gives it up to ten seconds.
                engine.Instance.Cancel = true;
                engine.Wait(10000);
            }
        }

        /// <summary>
        /// Registers jobType as a ListJob by its assembly-qualified name and adds a schedule that
        /// repeats every 600 minutes starting tomorrow. The schedule tests show that a time before
        /// JobRepeatFrom is not due, so only runImmediately can start it during the test. Rows are
        /// created in oc and saved by the caller.
        /// </summary>
        private Guid Schedule(ObjectContext oc, Type jobType, string parameters, bool runImmediately)
        {
            ListJob job = new ListJobFactory(oc).CreateObject(Guid.NewGuid());
            job.Name = jobType.Name;
            job.AssemblyQualifiedName = jobType.AssemblyQualifiedName;
            JobSchedule schedule = new JobScheduleFactory(oc).CreateObject(Guid.NewGuid());
            schedule.JobUid = job.JobUid;
            schedule.Name = jobType.Name + " " + parameters;
            schedule.MethodParams = parameters;
            schedule.RunImmediately = runImmediately;
            schedule.JobScheduleTimeBaseUid = SystemGuid.JobTimeIntervalMinutes;
            schedule.JobRepeatInterval = "600";
            schedule.JobRepeatFrom = DateTime.Now.AddDays(1);
            return schedule.JobScheduleUid;
        }

        /// <summary>
        /// A new context per call reads the histories as last saved by the engine.
        /// </summary>
        private JobHistory[] Histories(Guid scheduleUid)
        {
            using (ObjectContext oc = db.GetObjectContext("check"))
                return new JobHistoryFactory(oc).Find("JobScheduleUid = {0}", scheduleUid).ToArray();
        }

        /// <summary>
        /// Starts the engine as the app server does (a persistent service task on the database).
        /// </summary>
        private AsyncTask RunEngineUntil(Func<bool> done, bool stop = true)
        {
            // The scheduler creates jobs through a StructureMap container, polls every 200 ms, and
            // is started as a service task on db; JobEngineID is set from the ID that Start
            // returns.
            JobScheduler scheduler = new JobScheduler(new JobInstanceCreator(new StructureMapCompositionRoot(new Container())));
            scheduler.PollInterval = TimeSpan.FromMilliseconds(200);
            AsyncTask engine = new ServiceTaskManager().Start(scheduler, false, null, db);
            scheduler.JobEngineID = engine.ID;
            // The wait runs while the engine works. The engine is stopped afterwards only when
            // stop is true, and a caller that passes false must cancel it itself.
            bool finished = WaitFor(done);
            if (stop)
            {
                scheduler.Cancel = true;
                engine.Wait(10000);
            }
            // This is checked after the wait, so an exception thrown inside the engine's task is
            // reported ahead of the timeout message.
            Assert.Null(engine.ThrownException);
            Assert.True(finished, "the job did not run");
            return engine;
        }

        private static bool WaitFor(Func<bool> condition)
        {
            // Up to 150 tries 200 ms apart, about 30 seconds; it returns false instead of
            // throwing, so each caller picks its own assert message.
            for (int i = 0; i < 150; i++)
            {
                if (condition())
                    return true;
                Thread.Sleep(200);
            }
            return false;
        }
    }
}
