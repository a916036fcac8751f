/*
 * Runs the app server inside the test process and checks it end to end. Each test gets a new
 * temporary data folder, named in the PRM_DATA_DIR environment variable and deleted in Dispose.
 * The first test does three things: it writes a fresh user id into PRM.config, starts
 * PrmAppServerService.Main on a background thread, and swaps Console.In for a reader that blocks
 * until Press. It then polls the HTTP endpoints, seeds a user and a due job, calls GetPatient over
 * SOAP, and waits for a successful job history row. Finally it presses Enter and checks that the
 * thread ends and the port stops answering. The second test loads the same PRM.config into a
 * ServerRuntimeContext and starts the data broker task with the parameters the config gives it.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using cyviRix.Framework.Context;
using cyviRix.Framework.Utility;
using cyviRix.FrameworkBO.EventDrivenData;
using cyviRix.Prm.BusinessObject;
using cyviRix.PrmAppServer;
using Neo.Core;
using PRMAppServer;
using Xunit;

namespace AppServer.Tests
{
    /// <summary>
    /// The app server started in this process as its console start does (PrmAppServerService.Main without
    /// arguments, PRM.config beside the program), on a data file of its own; Enter stops it.
    /// </summary>
    public class AppServerStartTests : IDisposable
    {
        /// <summary>
        /// Unique per test, because xUnit builds a new instance of the class for each test and the
        /// folder name holds a new GUID in "N" form (32 hex digits, no dashes).
        /// </summary>
        private readonly string dataDir;
        /// <summary>
        /// Taken when the instance is built, before any test swaps in EnterKey, so Dispose can put
        /// the real console input back.
        /// </summary>
        private readonly TextReader console = Console.In;

        public AppServerStartTests()
        {
            dataDir = Path.Combine(Path.GetTempPath(), "appserver-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            // The environment variable is process-wide, so the next test's constructor overwrites
            // it with that test's own folder.
            Environment.SetEnvironmentVariable("PRM_DATA_DIR", dataDir);
        }

        public void Dispose()
        {
            Console.SetIn(console);
            // An IOException here, such as a file still held open while the server shuts down, is
            // swallowed so cleanup can't fail the test.
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        [Fact]
        public void The_server_answers_a_soap_patient_read_runs_a_due_job_and_stops_on_enter()
        {
            // The SOAP service, called without WCF security, acts as the user PRM.config's rest element names.
            Guid userUid = Guid.NewGuid();
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PRM.config");
            // The regex also consumes any userUid attribute a run left in the file. Example:
            // contextType="none" becomes contextType="none" userUid="<new guid>", and a second run
            // replaces that value instead of adding a second attribute. The file beside the
            // program is rewritten in place, so the change outlasts the test.
            File.WriteAllText(config, Regex.Replace(File.ReadAllText(config), "contextType=\"none\"( userUid=\"[^\"]*\")?", "contextType=\"none\" userUid=\"" + userUid + "\""));

            var enter = new EnterKey();
            // Set before the server thread starts, so the console read that stops the server
            // blocks on EnterKey until Press is called.
            Console.SetIn(enter);
            MethodInfo main = typeof(PrmAppServerService).GetMethod("Main", BindingFlags.Public | BindingFlags.Static);
            // An empty string array means the server starts with no arguments. A background thread
            // can't keep the test process alive if Join times out.
            var server = new Thread(() => main.Invoke(null, new object[] { new string[0] })) { IsBackground = true };
            server.Start();
            try
            {
                string wsdl = null;
                // WaitFor retries for up to about 150 seconds. The assignment inside the lambda
                // keeps the last WSDL text for the check below.
                Assert.True(WaitFor(() => (wsdl = TryGet("http://127.0.0.1:2522/WebService?wsdl")) != null), "the SOAP service did not answer");
                Assert.Contains("GetPatient", wsdl);
                Assert.Contains("Patient Portal", TryGet("http://127.0.0.1:2522/portal/index.html"));

                // Seeded while the server runs (it reads the data file again when it changes). PRM.config:
                // dbconnection Database "PRM" is PRM.xml in the data folder; mobileAPI port 2522.
                var db = new DBContext("127.0.0.1", "PRM");
                // Kept outside the using block so the job history rows of this schedule can be
                // found after seeding.
                Guid scheduleUid;
                using (ObjectContext oc = db.GetObjectContext("seed"))
                {
                    // The person and the user take the same id that was written into PRM.config.
                    new PersonFactory(oc).CreateObject(userUid).LastName = "Interface";
                    UserPRM user = new UserPRMFactory(oc).CreateObject(userUid);
                    user.Login = "interface";
                    user.SID = "S-1-5-21-1000";
                    // A "demographics" security entry is tied to the user by its SecurityUid. The
                    // grant carries every permission bit (MASK_ALL).
                    ListSecurity demographics = new ListSecurityFactory(oc).CreateObject(Guid.NewGuid());
                    demographics.Id = demographics.Name = "demographics";
                    demographics.SecurityGroupUid = Guid.NewGuid();
                    SecurityUserGroup grant = new SecurityUserGroupFactory(oc).CreateObject(Guid.NewGuid());
                    grant.UserPRMUid = grant.ObjectUid = userUid;
                    grant.SecurityUid = demographics.SecurityUid;
                    grant.ObjectName = "demographics";
                    grant.Permission = new SecurityMask(SecurityMask.MASK_ALL);

                    // The job record points at TestJob by its assembly-qualified name, and the
                    // schedule passes it "Succeed" as its method parameters.
                    ListJob job = new ListJobFactory(oc).CreateObject(Guid.NewGuid());
                    job.Name = nameof(TestJob);
                    job.AssemblyQualifiedName = typeof(TestJob).AssemblyQualifiedName;
                    JobSchedule schedule = new JobScheduleFactory(oc).CreateObject(Guid.NewGuid());
                    schedule.JobUid = job.JobUid;
                    schedule.Name = "Test job";
                    schedule.MethodParams = "Succeed";
                    // RunImmediately marks the schedule as due now. The regular repeat (600 with
                    // the minutes time base, starting a day ahead) lies far beyond the test's
                    // wait.
                    schedule.RunImmediately = true;
                    schedule.JobScheduleTimeBaseUid = SystemGuid.JobTimeIntervalMinutes;
                    schedule.JobRepeatInterval = "600";
                    schedule.JobRepeatFrom = DateTime.Now.AddDays(1);
                    scheduleUid = schedule.JobScheduleUid;
                    // Nothing seeded above is stored until this call.
                    oc.SaveChanges();
                }

                // "P100" is not seeded by this test.
                string patient = CallGetPatient("P100");
                // The result arrives as XML text inside the SOAP body, so its angle brackets come
                // escaped as &lt;. The check below is case-sensitive.
                Assert.Contains("&lt;PatientAndInsurance", patient);
                Assert.DoesNotContain("exception", patient);

                Assert.True(WaitFor(() =>
                {
                    // A new context is opened on each poll. DateEndedNull having a value marks a
                    // finished run, and the status is compared as a short.
                    using (ObjectContext oc = db.GetObjectContext("check"))
                        return new JobHistoryFactory(oc).Find("JobScheduleUid = {0}", scheduleUid)
                            .Any(h => h.DateEndedNull.HasValue && h.Status == (short)JobHistory.JobStatus.Success);
                }), "the due job did not run");
            }
            finally
            {
                // Runs even when an assertion above failed, so the server thread is always told to
                // stop before Join waits up to three minutes.
                enter.Press();
                Assert.True(server.Join(TimeSpan.FromMinutes(3)), "Enter did not stop the server");
            }
            // Only reached when everything above passed. TryGet gives null here because the
            // stopped server no longer accepts the connection.
            Assert.Null(TryGet("http://127.0.0.1:2522/WebService?wsdl"));
        }

        [Fact]
        public void The_data_broker_task_starts_on_the_database_prm_config_names()
        {
            // PRM.config gives the task parameters="dbconnection": the dbconnection element's SQLServer and Database.
            var context = new ServerRuntimeContext(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PRM.config"));
            // The context is stored in the AppDomain under the name "RuntimeContext" before the
            // task is started.
            AppDomain.CurrentDomain.SetData("RuntimeContext", context);
            var db = new DBContext("127.0.0.1", "PRM");
            using (ObjectContext oc = db.GetObjectContext("seed"))
            {
                // The product parameter gets the fixed id SystemGuid.EDDProductParameter, with an
                // empty feature list as its XML.
                ListProductParameter edd = new ListProductParameterFactory(oc).CreateObject(SystemGuid.EDDProductParameter);
                edd.ParameterName = "EventDrivenData";
                edd.XMLValue = "<Features />";
                oc.SaveChanges();
            }

            // The match needs the full type name followed by a comma, so a type named, for
            // example, EDDDataBrokerTaskX is not taken. Single throws if the config lists the task
            // zero times or more than once.
            StartUpTask broker = context.StartUpTasks.Single(t => t.aqn.StartsWith(typeof(EDDDataBrokerTask).FullName + ","));
            var task = new EDDDataBrokerTask(null, new EDDService());
            Assert.True(task.Startup(log4net.LogManager.GetLogger(typeof(AppServerStartTests)), broker.parameters));
            // Watching the request table, it noted the cleanup of what it made in that database.
            using (ObjectContext oc = db.GetObjectContext("check"))
                Assert.NotEmpty(new EDDCleanupStoredProcedureFactory(oc).Find("AppserverName = {0}", "PRMAppService2520"));
            Assert.True(task.Stop());
        }

        /// <summary>
        /// The SOAP 1.1 envelope is built by hand and patientId is pasted in as is, so it must not
        /// contain XML special characters such as &lt; or &amp;. A new CustomSessionId is sent on
        /// every call.
        /// </summary>
        private static string CallGetPatient(string patientId)
        {
            using (var client = new WebClient())
            {
                client.Headers["Content-Type"] = "text/xml; charset=utf-8";
                client.Headers["SOAPAction"] = "\"http://tempuri.org/IWebServiceAPI/GetPatient\"";
                client.Headers["CustomSessionId"] = Guid.NewGuid().ToString();
                // UploadString posts the body. An HTTP error status, such as a SOAP fault, throws
                // a WebException instead of returning the fault text.
                return client.UploadString("http://127.0.0.1:2522/WebService",
                    "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><GetPatient xmlns=\"http://tempuri.org/\">"
                    + "<patientId>" + patientId + "</patientId></GetPatient></s:Body></s:Envelope>");
            }
        }

        /// <summary>
        /// Any WebException, whether a refused connection or an error status, becomes null. That is
        /// how the tests detect that the server is up, and later that it is down.
        /// </summary>
        private static string TryGet(string url)
        {
            try
            {
                using (var client = new WebClient())
                    return client.DownloadString(url);
            }
            catch (WebException)
            {
                return null;
            }
        }

        private static bool WaitFor(Func<bool> condition)
        {
            // The condition is checked before each sleep, so a condition that is already true
            // returns at once. At most 300 tries 500 ms apart, about 150 seconds.
            for (int i = 0; i < 300; i++)
            {
                if (condition())
                    return true;
                Thread.Sleep(500);
            }
            return false;
        }

        /// <summary>The console's input: ReadLine waits until Enter is pressed.</summary>
        private class EnterKey : TextReader
        {
            /// <summary>
            /// Once set, the event stays set, so every later ReadLine returns at once as well.
            /// </summary>
            private readonly ManualResetEventSlim pressed = new ManualResetEventSlim();

            public void Press() => pressed.Set();

            /// <summary>
            /// Only ReadLine blocks. Read and Peek keep TextReader's base behaviour and return -1,
            /// as at the end of input.
            /// </summary>
            public override string ReadLine()
            {
                pressed.Wait();
                // An empty string is what a bare Enter gives ReadLine.
                return string.Empty;
            }
        }
    }
}
