/*
 * Runs InstallationManager inside a throwaway temp folder. Each test writes the package or
 * answer-file XML the installer reads, then runs PackageProcessor, MainForm's non-public entry
 * point or the PRM.config converter. It then checks the files left on disk, the settings recorded
 * and the Trace text caught by a listener. Settings such as PackageLocation, StopTaskOrderId and
 * ApplicationPath are set before the run that reads them. xUnit builds one instance per test, so
 * every test gets its own root, settings file and empty trace, and Dispose removes the listener
 * and the folder.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using DatabaseCommon;
using InstallationManager;
using Xunit;

namespace Installer.Tests
{
    // 055 InstallationManager: answer-file installations, started as the launcher (031) starts them.
    public class AnswerFileInstallTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps every test's folder, settings and installed files apart
        /// from the others.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "Installer.Tests." + Guid.NewGuid().ToString("N"));
        private readonly StringBuilder trace = new StringBuilder();
        private readonly TraceListener listener;

        public AnswerFileInstallTests()
        {
            // The root has to exist before the settings file is placed inside it.
            Directory.CreateDirectory(root);
            // Points the installer's settings at a file inside the root, so keys set by one test
            // are not seen by the next.
            ApplicationSettings.Init(Path.Combine(root, "settings"));
            listener = new TextWriterTraceListener(new StringWriter(trace));
            // Every Trace message the installer writes lands in trace, which the tests search for
            // progress and error text; Dispose must remove the listener, or it keeps collecting
            // for later tests.
            Trace.Listeners.Add(listener);
        }

        public void Dispose()
        {
            Trace.Listeners.Remove(listener);
            // The recursive delete removes the media, the installed app server folder and the
            // settings file together.
            Directory.Delete(root, true);
        }

        private static int RunMainThread(params string[] args)
        {
            // MainThread is non-public and static, so it is looked up by name with those binding
            // flags.
            MethodInfo mainThread = typeof(MainForm).GetMethod("MainThread", BindingFlags.Static | BindingFlags.NonPublic);
            // The string array is wrapped in an object array so it arrives as MainThread's single
            // parameter; passing args directly would spread its strings over the parameter list.
            return (int)mainThread.Invoke(null, new object[] { args });
        }

        private string WriteAnswerFile(string appServerAttributes)
        {
            string file = Path.Combine(root, "answers.xml");
            // The attributes are spliced in raw, so callers pass them already quoted; each call
            // overwrites the same answers.xml.
            File.WriteAllText(file, "<InstallationAnswers><InstallAction Action=\"AppServer\" Mode=\"Quiet\" />"
                + "<AppServer AppServerAction=\"Add\" " + appServerAttributes + " /></InstallationAnswers>");
            return file;
        }

        // A package of one node whose tasks are numbered from 0.
        private void WritePackage(params string[] tasks)
        {
            string package = Path.Combine(root, "package.xml");
            StringBuilder xml = new StringBuilder("<Package><Node Version=\"1.0\" Type=\"update\" ScriptLocation=\"Scripts\" DataLocation=\"Data\">");
            for (int i = 0; i < tasks.Length; i++)
            {
                // For two tasks this gives TaskOrderId 0 and 1, the ids that StopTaskOrderId
                // refers to.
                xml.AppendFormat("<Task TaskOrderId=\"{0}\" {1} />", i, tasks[i]);
            }
            File.WriteAllText(package, xml.Append("</Node></Package>").ToString());
            // PackageProcessor finds the package only through this setting.
            ApplicationSettings.appSettings.SetSettingByKey("PackageLocation", package);
        }

        // A code task that deletes the file through mscorlib's File.Delete.
        private static string DeleteFileTask(string file)
        {
            // Path is the folder of the assembly that defines object; Args carries the file path
            // unescaped inside the attribute, so the path must contain no double quote.
            return $"Type=\"code\" Name=\"System.IO.File\" Path=\"{Path.GetDirectoryName(typeof(object).Assembly.Location)}\" Assembly=\"mscorlib.dll\" Method=\"Delete\" Args=\"{file}\"";
        }

        [Fact]
        public void PackageWithoutAStopTaskOrderIdRunsItsTasks()
        {
            string oldLog = Path.Combine(root, "old.log");
            File.WriteAllText(oldLog, "log");
            WritePackage(DeleteFileTask(oldLog));

            // No StopTaskOrderId has been set in this new settings store.
            new PackageProcessor().ProcessTasks();

            Assert.False(File.Exists(oldLog));
            Assert.Contains("Processing Completed Successfully", trace.ToString());
        }

        [Fact]
        public void PackageStoppedAfterAFailedTaskReportsTheFailure()
        {
            // The package's script is not in its Scripts folder; the run stops before task 1.
            string oldLog = Path.Combine(root, "old.log");
            File.WriteAllText(oldLog, "log");
            WritePackage("Type=\"sql\" TargetDatabase=\"PRM\" Name=\"update.sql\"", DeleteFileTask(oldLog));
            // With the stop at task 1, the test expects the failed task 0 to surface as an
            // exception naming its script, and the delete task never to run.
            ApplicationSettings.appSettings.SetSettingByKey("StopTaskOrderId", "1");

            Exception error = Assert.ThrowsAny<Exception>(() => new PackageProcessor().ProcessTasks());

            Assert.Contains("update.sql", error.Message);
            Assert.True(File.Exists(oldLog));
            Assert.DoesNotContain("Processing Completed Successfully", trace.ToString());
        }

        [Fact]
        public void SilentAppServerAddWritesThePrmConfigOfTheAnswerFile()
        {
            // The Application Server files of the install media, with the PRM.config shipped beside them.
            string media = Path.Combine(root, "media");
            Directory.CreateDirectory(Path.Combine(media, "PRMAppServer", "WebMobile"));
            // PRM.config is copied from the test's output folder, so the build has to place it
            // under PRMAppServer there; the other two files get short known contents that are
            // checked after the copy.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PRMAppServer", "PRM.config"), Path.Combine(media, "PRMAppServer", "PRM.config"));
            File.WriteAllText(Path.Combine(media, "PRMAppServer", "PrmAppServer.exe"), "app server");
            File.WriteAllText(Path.Combine(media, "PRMAppServer", "WebMobile", "index.html"), "<html/>");
            // ApplicationPath tells the installer where the media lives.
            ApplicationSettings.appSettings.SetSettingByKey("ApplicationPath", media);

            XmlDocument config = new XmlDocument();
            // The answer file's config is the shipped one with the port, SQL server and database
            // set, so each value asserted below can be traced to it.
            config.Load(Path.Combine(media, "PRMAppServer", "PRM.config"));
            ((XmlElement)config.SelectSingleNode("configuration/serverendpoint")).SetAttribute("Port", "2600");
            ((XmlElement)config.SelectSingleNode("configuration/dbconnection")).SetAttribute("SQLServer", "sqlhost");
            ((XmlElement)config.SelectSingleNode("configuration/dbconnection")).SetAttribute("Database", "PrmTest");
            string answerConfig = Path.Combine(root, "PRM2600.config");
            config.Save(answerConfig);

            string install = Path.Combine(root, "AppServer2600");
            string answers = WriteAnswerFile($"AppServerLocation=\"{install}\" AppServiceName=\"PRMAppService2600\" SQLServerName=\"sqlhost\" DatabaseName=\"PrmTest\" AppServerConfig=\"{answerConfig}\"");

            int exitCode = RunMainThread(answers);

            // The files and the PRM.config are installed; registering the Windows service cannot be
            // done here, and that failure is the run's result.
            Assert.Equal(-1, exitCode);
            Assert.Contains("Saving PRM.config", trace.ToString());
            Assert.Contains("Installing Service", trace.ToString());
            Assert.True(File.Exists(Path.Combine(install, "WebMobile", "index.html")));
            Assert.Equal("app server", File.ReadAllText(Path.Combine(install, "PrmAppServer.exe")));
            XmlDocument written = new XmlDocument();
            written.Load(Path.Combine(install, "PRM.config"));
            // After saving, the root element must carry a non-empty date attribute.
            Assert.NotEqual("", ((XmlElement)written.SelectSingleNode("configuration")).GetAttribute("date"));
            Assert.Equal("2600", written.SelectSingleNode("configuration/serverendpoint/@Port").Value);
            Assert.Equal("sqlhost", written.SelectSingleNode("configuration/dbconnection/@SQLServer").Value);
            Assert.Equal("PrmTest", written.SelectSingleNode("configuration/dbconnection/@Database").Value);
            // The install path and service name come from the answer file's AppServerLocation and
            // AppServiceName and are kept in the settings store.
            Assert.Equal(install, ApplicationSettings.appSettings.GetSettingByKey("AppServiceInstallPath"));
            Assert.Equal("PRMAppService2600", ApplicationSettings.appSettings.GetSettingByKey("AppServiceName"));
        }

        [Fact]
        public void AnswerFileWithoutTheAppServerLocationIsReportedAndInstallsNothing()
        {
            // The same answer file, but with no AppServerLocation and no AppServerConfig.
            string answers = WriteAnswerFile("AppServiceName=\"PRMAppService2600\" SQLServerName=\"sqlhost\" DatabaseName=\"PrmTest\"");

            int exitCode = RunMainThread(answers);

            Assert.Equal(-1, exitCode);
            // Two messages are expected: one naming the missing attribute, and one rejecting the
            // answer file as a whole.
            Assert.Contains("the AppServerLocation is missing", trace.ToString());
            Assert.Contains("could not be used: a required value is missing", trace.ToString());
            // The install path setting stays empty, so nothing is recorded as installed.
            Assert.Equal("", ApplicationSettings.appSettings.GetSettingByKey("AppServiceInstallPath"));
        }

        [Fact]
        public void UpdateConvertsAnOldPrmConfigToTheLayoutOfThisVersion()
        {
            // An Application Server of an older version: its job engine names the database itself.
            ConfigXmlDocument config = new ConfigXmlDocument();
            // The old layout keeps the server and database on jobEngine/systemConfig and has no
            // dbconnection or startuptasks element.
            config.LoadXml("<configuration><version Version=\"19.0.0\" /><service name=\"PRMAppService2520\" />"
                + "<serverendpoint Port=\"2520\" /><jobEngine><systemConfig dbServerName=\"sqlhost\" serverDBName=\"PrmTest\" /></jobEngine>"
                + "<mobileAPI ssl=\"False\" /></configuration>");

            // ConvertPRMConfig edits the document in place.
            AppServerProcessor.ConvertPRMConfig(config, ApplicationSettings.appSettings);

            // dbServerName and serverDBName move onto a new dbconnection element as SQLServer and
            // Database.
            Assert.Equal("sqlhost", config.SelectSingleNode("configuration/dbconnection/@SQLServer").Value);
            Assert.Equal("PrmTest", config.SelectSingleNode("configuration/dbconnection/@Database").Value);
            Assert.Equal("True", config.SelectSingleNode("configuration/jobEngine/@enabled").Value);
            // systemConfig is removed, and jobEngine gains enabled=True.
            Assert.Null(config.SelectSingleNode("configuration/jobEngine/systemConfig"));
            // Four startup tasks are added; the data broker task takes the dbconnection element as
            // its parameters.
            Assert.Equal(4, config.SelectNodes("configuration/startuptasks/task").Count);
            Assert.Equal("dbconnection", config.SelectSingleNode("configuration/startuptasks/task[@aqn='PRMAppServer.EDDDataBrokerTask, PRMAppserver']/@parameters").Value);
            // startuptasks sits directly before mobileAPI.
            Assert.Equal("mobileAPI", config.SelectSingleNode("configuration/startuptasks").NextSibling.Name);
        }
    }
}
