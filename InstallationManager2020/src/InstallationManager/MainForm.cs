using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using DatabaseCommon;

namespace InstallationManager
{
    /// <summary>
    /// The wizard's entry points, called by the Installation Manager launcher through reflection:
    /// MainThread runs the wizard, or an answer-file installation when a file is given;
    /// CustomInstall and InstallUpdates run updates; SendLogfile sends old logs to the registration
    /// service. The settings and the log are set up by the launcher.
    /// </summary>
    public static class MainForm
    {
        /// <summary>
        /// The progress page of the running action, through which updates report.
        /// </summary>
        public static WizardPageProcess MainWPProcess { get; set; }

        public static LogTracing LogTrace
        {
            get { return ApplicationSettings.appSettings.LogTrace; }
        }

        /// <summary>
        /// No arguments: the wizard. Otherwise args[0] is an answer file and args[1], when given, the
        /// database it applies to. Returns the exit code: 0, or -1 when the answer file cannot be
        /// used or its action fails.
        /// </summary>
        private static int MainThread(string[] args)
        {
            if (args == null || args.Length == 0)
            {
                using (Wizard.WizardForm form = new Wizard.WizardForm())
                {
                    Application.Run(form);
                }
                return 0;
            }
            return RunAnswerFile(args[0], args.Length > 1 ? args[1] : null);
        }

        private static int RunAnswerFile(string answerFile, string dbName)
        {
            Trace.WriteLine("Answer file: " + answerFile);
            AnswerFileReader reader = new AnswerFileReader(answerFile) { DBName = dbName };
            string action;
            try
            {
                action = reader.InstallAction == InstallActionEnum.BackupDatabase ? "Backup" : reader.InstallAction.ToString();
            }
            catch (ArgumentException ex)
            {
                return ReportAnswerFileError(string.Format("The answer file {0} names an unknown action: {1}", answerFile, ex.Message));
            }

            // The action's folder is where the answers' relative files are looked up.
            Wizard.WizardNavigation navigation = Wizard.WizardNavigation.Instance;
            Wizard.ActionData actionData = navigation.LoadAction(action);
            if (actionData == null)
            {
                navigation.CurrentMenuName = Wizard.WizardNavigation.AdvancedMenuName;
                actionData = navigation.LoadAction(action);
            }
            if (actionData == null)
            {
                return ReportAnswerFileError("The answer file " + answerFile + " asks for an action the Installation Manager does not offer: " + action);
            }
            navigation.CurrentActionData = actionData;

            if (!reader.CollectAnswers())
            {
                return ReportAnswerFileError(string.Format("The answer file {0} could not be used: a required value is missing or not valid. See the log {1} for the reason.",
                    answerFile, LogTrace == null ? "" : LogTrace.LogFile));
            }

            using (AutomatedInstallation form = new AutomatedInstallation())
            {
                form.QuietMode = reader.InstallMode == InstallModeEnum.Quiet;
                form.Text = ApplicationSettings.appSettings.TitleBarText ?? form.Text;
                Application.Run(form);
                Trace.WriteLine(string.Format("Answer file {0} completed with exit code {1}", answerFile, form.ExitCode));
                return form.ExitCode;
            }
        }

        private static int ReportAnswerFileError(string message)
        {
            Trace.WriteLine(message);
            if (Environment.UserInteractive)
            {
                MessageBox.Show(message, ApplicationSettings.appSettings.TitleBarText, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Console.Error.WriteLine(message);
            }
            return -1;
        }

        /// <summary>
        /// Runs the updates of a database chosen by RunPortal: version, server, database and download
        /// URL, as the maintenance page passes them.
        /// </summary>
        private static int CustomInstall(string[] args)
        {
            Trace.WriteLine(string.Format("Custom Install: {0} {1} {2} {3}", args));
            System.Reflection.Assembly asm = System.Reflection.Assembly.LoadFrom("PRMUpdates.dll");
            asm.GetType("InstallationManager.PRMUpdatesUI")
                .GetMethod("PublicCustomRunUpdates", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
                .Invoke(null, new object[] { args });
            return 0;
        }

        /// <summary>
        /// Runs the weekly updates of a database (args: server, database); -1 when they fail.
        /// </summary>
        public static int InstallUpdates(string[] args)
        {
            string server = args[0];
            string database = args[1];
            string version = DatabaseUtil.GetDatabaseVersion(server, database).VersionWithSequence;
            object result = CoreProcessing.CallPRMUpdates("InstallationManager.PRMUpdates", "RunWeeklyUpdatesConsole", new string[] { version, server, database });
            return result is int ? (int)result : 0;
        }

        /// <summary>
        /// Sends the rotated logs of the Installation Manager's log, zipped, to the registration service and deletes
        /// them; with "AppCrash" the crash file of the program folder is sent. Returns the program's
        /// exit code, or -1 when sending fails.
        /// </summary>
        private static int SendLogfile(string[] args)
        {
            string[] files;
            if (args != null && args.Length > 0 && args[0] == "AppCrash")
            {
                files = File.Exists("AppCrash.txt") ? new[] { Path.GetFullPath("AppCrash.txt") } : new string[0];
            }
            else if (LogTrace != null && Directory.Exists(LogTrace.LogPath))
            {
                // LogTracing rotates its log into LogName1.log to LogName10.log.
                files = Directory.GetFiles(LogTrace.LogPath, LogTrace.LogName + "*.log")
                    .Where(f => Path.GetFileNameWithoutExtension(f).Substring(LogTrace.LogName.Length).All(char.IsDigit)
                        && Path.GetFileNameWithoutExtension(f).Length > LogTrace.LogName.Length).ToArray();
            }
            else
            {
                files = new string[0];
            }
            if (files.Length == 0)
            {
                return Environment.ExitCode;
            }

            try
            {
                string zipData;
                using (MemoryStream stream = new MemoryStream())
                {
                    using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
                    {
                        foreach (string file in files)
                        {
                            using (Stream entry = zip.CreateEntry(Path.GetFileName(file)).Open())
                            using (FileStream source = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                            {
                                source.CopyTo(entry);
                            }
                        }
                    }
                    zipData = Convert.ToBase64String(stream.ToArray());
                }

                ApplicationSettings apps = ApplicationSettings.appSettings;
                string url = CoreProcessing.BuildServiceURL(apps.GetSettingByKey("RegistrationServiceURL"), CoreProcessing.REGISTRATION_URL_SUFFIX);
                using (Registration.RegistrationClient client = new Registration.RegistrationClient(
                    typeof(Registration.IRegistration).Name + (url.StartsWith("https") ? ".SSL" : ""), url))
                {
                    client.SaveErrorReports(zipData, apps.GetSettingByKey("CustomerNumber") + "::" + Environment.MachineName);
                }
                foreach (string file in files)
                {
                    File.Delete(file);
                }
                return Environment.ExitCode;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Sending the log files failed: " + ex.Message);
                return -1;
            }
        }
    }
}
