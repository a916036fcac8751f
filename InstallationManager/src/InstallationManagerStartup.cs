/*
 * Starts the installation manager: it sets up Windows Forms and global exception handlers, loads
 * settings and a trace log, checks that .NET Framework 4.8 is present, and then picks a run mode
 * from the command-line arguments and the "ManagerVersion" app setting. Most modes end by loading
 * InstallationManager2020.dll by reflection and invoking a static non-public method of its
 * MainForm type with a string array, whose int return value becomes the process exit code. Every
 * unhandled or caught exception goes through ShowExMessage, which writes it to the trace log and
 * AppCrash.txt, tries once to send the crash log, and shows it when interactive. The trace
 * listener is created in Main and removed in its finally block, so it spans every mode.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using DatabaseCommon;

namespace InstallationManager
{
    /// <summary>
    /// The main entry point for the installation manager.
    /// </summary>
    /// <date>10/11/2010</date>
    public class InstallationManagerStartup
    {
        #region Fields (1) 

        /// <summary>
        /// Created and owned by Main and closed in its finally block; ShowExMessage reaches it only
        /// through Trace.Write.
        /// </summary>
        private static LogTracing myTrace;
        /// <summary>
        /// Stays null if ApplicationSettings.Init throws, which is why ShowExMessage reads the
        /// title with a null-conditional.
        /// </summary>
        private static ApplicationSettings apps;
        /// <summary>
        /// Re-entrancy guard: ExecuteCommand reports its own failures through ShowExMessage, so a
        /// failed crash-log send would otherwise trigger another send.
        /// </summary>
        private static bool sendingCrashLog;

        #endregion Fields 

        #region Methods (10) 


        /// <summary>
        /// Main entry point into application.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            // For VS Designer to work
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

            // These two calls must come before any form or control is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Set the unhandled exception mode to force all Windows Forms errors to go through our handler.
            Application.ThreadException += OnThreadException;
            // Must also run before any window exists; with CatchException, UI-thread exceptions
            // raise ThreadException instead of ending the process.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);

            // Add the event handler for handling non-UI thread exceptions to the event. 
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;

            try
            {
                // note: Folder can be different for Manager installation, but by default PRM2020
                apps = ApplicationSettings.Init(ApplicationSettings.ManagerFolder);

                // Setup a log file in the Log folder
                myTrace = new LogTracing(ApplicationSettings.ManagerFolder, string.Empty);
                // Trace.Write and WriteLine calls elsewhere, including in ShowExMessage, now also
                // reach this log file.
                Trace.Listeners.Add(myTrace);
                // Flushing on every write keeps the log complete if the process crashes.
                Trace.AutoFlush = true;

                // Pass it into global ApplicationSettings
                apps.LogTrace = myTrace;

                // Later forms and every error message box use this title.
                apps.TitleBarText = ApplicationSettings.GetProductString("ProductNameShort") + "  Installation Manager "
                    + string.Format(": {0} {1}", Assembly.GetExecutingAssembly().GetName().Version, System.IO.File.GetLastWriteTime(Assembly.GetExecutingAssembly().Location).ToShortDateString());

                string curr;
                // Returns true when the registry key or its Release value is missing, so only a
                // detected pre-4.8 release stops startup here.
                bool installed = ValidateNET48(out curr);
                // A non-interactive run such as a scheduled task does not stop here even when the
                // check fails.
                if (!installed && Environment.UserInteractive)
                {
                    if (MessageBox.Show(ApplicationSettings.GetProductString("ProductNameShort") + " requires .NET version 4.8" + Environment.NewLine
                        + "The installed .NET version is " + curr + Environment.NewLine
                        + string.Format("The installed OS version is {0}{1}", Environment.OSVersion, Environment.NewLine)
                        + "Press OK to open the .NET installation page, or Cancel to exit.", apps.TitleBarText, MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.OK)
                        Process.Start("https://dotnet.microsoft.com/download/dotnet-framework/thank-you/net48-web-installer");
                    // Exits whether or not the user chose to open the download page.
                    return;
                }

                // A missing setting counts as "v2", so the new start page is the default.
                string oldVer = System.Configuration.ConfigurationManager.AppSettings["ManagerVersion"] ?? "v2";

                // Load the default Installation Manager by default
                if (Environment.UserInteractive && args.Length == 0 && oldVer == "v2")
                {
                    // After the start page closes without needing a restart, control falls through
                    // the argument checks, none of which match an empty array, to the normal
                    // MainThread and SendLogfile calls.
                    using (var frm = new StartPage())
                    {
                        Application.Run(frm);
                        if (frm.NeedsRestart)
                            return;

                        // A non-empty value marks a newer version, and the notice is appended to
                        // the title before later forms use it.
                        if (!string.IsNullOrEmpty(apps.CheckConnection))
                            apps.TitleBarText += " - A new version is available, please update.";
                    }
                }
                else if (Environment.UserInteractive)
                {
                    // Old installation manager explicitly requested through config or command line
                    if ((args.Length == 1 && args[0].ToLower() == "v1") || (oldVer == "v1"))
                    {
                        // Reached only when the first branch did not apply, meaning there are
                        // arguments or the setting is not "v2".
                        using (PRMUpdatesUI fUpdates = new PRMUpdatesUI())
                        {
                            if (fUpdates.ShowDialog() == DialogResult.Cancel)
                                return;
                        }

                        // Always passes an empty array, so any "v1" argument is not forwarded.
                        ExecuteCommand("InstallationManager2020.dll", "InstallationManager.MainForm", "MainThread", new string[0] { });
                        return;
                    }
                }

                // Only called from the Windows scheduled task: RunPortal
                if (args.Length == 1 && args[0].ToLower() == "updatemanager")
                {
                    // Runs without a UI and logs whether the manager updates were downloaded.
                    Task<bool> tManager = PRMUpdates.ExternalGetManagerUpdates(true);
                    tManager.Wait(60000);
                    Trace.WriteLine("Mananger updates downloaded: " + tManager.Result.ToString());
                    return;
                }

                // Only used for Development testing
                if (args.Length == 1 && args[0].ToLower() == "showupdates")
                {
                    using (PRMUpdatesUI fUpdates = new PRMUpdatesUI())
                        fUpdates.ShowDialog();
                    return;
                }

                // THE FOLLOWING ARE ALL CALLED FROM RUNPORTAL WHEN ASKED TO DO SO

                if (args.Length > 4 && args[0] == "CustomInstall")
                {
                    // Unlike the other keywords, "CustomInstall" is compared case-sensitively; it
                    // needs at least five arguments, and the four after the keyword are forwarded.
                    ExecuteCommand("InstallationManager2020.dll", "InstallationManager.MainForm", "CustomInstall", new string[] { args[1], args[2], args[3], args[4] });
                    return;
                }

                // Only called from the Windows scheduled task: RunPortal
                if (args.Length > 3 && args[0].ToLower() == "runupdates")
                {
                    Trace.WriteLine(string.Format("Manager Run Updates: {0} {1} {2}", args[1], args[2], args[3]));
                    // Passes null as the first argument and the literal "runupdates" as the mode,
                    // with the three arguments after the keyword around it.
                    Task.WaitAll(Task.Run(() => PRMUpdates.RunWeeklyUpdates(null, args[1], "runupdates", args[2], args[3])));
                    return;
                }

                // Also only called from the Windows scheduled task: RunPortal
                // Because it runs in its own windows (command) session
                if (args.Length > 3 && args[0].ToLower() == "runupdatesconsole")
                {
                    Console.WriteLine(string.Format("Manager Run Updates: {0} {1} {2}", args[1], args[2], args[3]));
                    // Writes to the console instead of the trace log, and the method's return
                    // value becomes the process exit code.
                    Environment.ExitCode = PRMUpdates.RunWeeklyUpdatesConsole(
                        new string[3] { args[1], args[2], args[3] });
                    return;
                }

                // Normal Manager startup sequence
                ExecuteCommand("InstallationManager2020.dll", "InstallationManager.MainForm", "MainThread", args);

                // Send and compress old log files to MigrationServices
                ExecuteCommand("InstallationManager2020.dll", "InstallationManager.MainForm", "SendLogfile", null);
                // The return is still inside the try block, so the finally block closes the trace
                // listener on this path and on every early return above.
                return;
            }
            catch (Exception x)
            {
                // -1 marks a startup failure to whatever launched the process, such as a scheduled
                // task.
                Environment.ExitCode = -1;
                ShowExMessage(x);
            }
            finally
            {
                // Null when the exception occurred before the listener was created.
                if (myTrace != null)
                {
                    Trace.Listeners.Remove(myTrace);
                    myTrace.Close();
                }
            }
        }

        /// <summary>
        /// Loads the assembly by relative path, which resolves against the base directory because
        /// Main sets the current directory first. The whole array is passed as one argument, so a
        /// null parms reaches the target method as a null array.
        /// </summary>
        private static void ExecuteCommand(string AsmName, string TypeName, string MethodName, string[] parms)
        {
            try
            {
                object ret = Assembly.LoadFrom(AsmName)
                  .GetType(TypeName)
                  .GetMethod(MethodName,
                    BindingFlags.Static
                    | BindingFlags.NonPublic)
                    .Invoke(null, new object[] { parms });
                // A void method returns null here, so the exit code is left unchanged.
                if (ret is int)
                    Environment.ExitCode = (int)ret;
            }
            catch (Exception x)
            {
                // This also catches a missing type or method, since a null lookup result fails on
                // the next call in the chain.
                Environment.ExitCode = -1;
                ShowExMessage(x);
            }
        }

        // The unhandled exception event
        public static void OnUnhandledException(object sender, UnhandledExceptionEventArgs args)
        {
            // Only a terminating exception sets the failure exit code; others are still reported.
            if (args.IsTerminating)
                Environment.ExitCode = -1;
            ShowExMessage(args.ExceptionObject as Exception);
        }

        // Thread Exceptions are handled with this method
        public static void OnThreadException(object sender, ThreadExceptionEventArgs t)
        {
            ShowExMessage(t.Exception);
        }

        /// <summary>
        /// Reports in three places: the trace listeners, AppCrash.txt, and a message box when
        /// interactive.
        /// </summary>
        public static void ShowExMessage(Exception ex)
        {
            Trace.Write(ex.ToString());
            using (DefaultTraceListener dtl = new DefaultTraceListener())
            {
                // The relative name resolves against the current directory, which Main sets to the
                // application base directory.
                dtl.LogFileName = "AppCrash.txt";
                dtl.WriteLine(DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss # ") + ex.ToString());
                dtl.Flush();
                if (!sendingCrashLog)
                {
                    // If SendLogfile itself fails, ExecuteCommand calls back into this method
                    // while the flag is still set, so that nested call logs and shows the error
                    // but does not send again.
                    sendingCrashLog = true;
                    try
                    {
                        // TESTED fine when unexpected Manager crash occurs
                        ExecuteCommand("InstallationManager2020.dll", "InstallationManager.MainForm", "SendLogfile", new string[1] { "AppCrash" });

                    }
                    catch (Exception) { }
                    sendingCrashLog = false;
                }
            }
            if (Environment.UserInteractive)
            {
                MessageBox.Show(ex.ToString(), apps?.TitleBarText, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        public static bool ValidateNET48(out string msg)
        {
            bool result = true; msg = ".NET Framework Version: Unknown";
            // Reads the 32-bit registry view of the .NET 4.x Full setup key.
            using (RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32)
                .OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
            {
                if (localKey != null)
                {
                    if (localKey.GetValue("Release") != null)
                    {
                        // Release is read as an int, so the version check is a numeric threshold
                        // comparison.
                        int releaseKey = (int)localKey.GetValue("Release");
                        msg = string.Format(".NET Framework Version: {0}  release: {1}", (localKey.GetValue("Version")?.ToString() ?? "unknown"), releaseKey);

                        // .NET Framework v4.8 and above are installed
                        if (!CheckFor45PlusVersion(releaseKey).Contains("4.8"))
                            result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Checks thresholds from highest to lowest and returns the first version whose minimum
        /// release number is reached. For example, 461808 fails the 4.8 check and returns "4.7.2",
        /// which ValidateNET48 treats as too old. Any value below the last threshold returns a
        /// message string instead of a version.
        /// </summary>
        private static string CheckFor45PlusVersion(int releaseKey)
        {
            if (releaseKey >= 528040)
                return "4.8";
            if (releaseKey >= 461808)
                return "4.7.2";
            if (releaseKey >= 461308)
                return "4.7.1";
            if (releaseKey >= 460798)
                return "4.7";
            if (releaseKey >= 394802)
                return "4.6.2";
            if (releaseKey >= 394254)
                return "4.6.1";
            if (releaseKey >= 393295)
                return "4.6";
            if (releaseKey >= 379893)
                return "4.5.2";
            if (releaseKey >= 378675)
                return "4.5.1";
            if (releaseKey >= 378389)
                return "4.5";
            // No 4.5 or later version detected
            return "No 4.5 or later version detected";
        }

        #endregion Methods 
    }

}
