// Stand-in for PRMUpdates.dll, the client of the vendor's update service, which is not in this
// repository: the Installation Manager, hotfix and weekly updates come from that service. Every call
// that needs the service fails with an UpdateServiceException naming the service URL; the local
// parts (settings, disk space, trace) do their work.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace InstallationManager
{
    public class UpdateServiceException : ApplicationException
    {
        public UpdateServiceException(string url)
            : base("The update service is not available here" + (string.IsNullOrEmpty(url) ? "" : ": " + url))
        {
        }
    }

    public class PRMUpdates
    {
        private readonly bool consoleMode;

        public PRMUpdates(bool consoleMode)
        {
            this.consoleMode = consoleMode;
        }

        public string BaseURL { get; set; } = "";
        public string DownloadFolder { get; set; } = "";
        public string AppVer { get; set; } = "";
        public string ManagerVersion { get; set; } = "";
        public bool RestartManager { get; set; }

        /// <summary>
        /// Reads the update URL, download folder and versions from the Installation Manager's
        /// settings (its config file's appSettings, overlaid by the saved settings).
        /// </summary>
        public void Init(string folder)
        {
            string url = Setting("UpdatesURL");
            if (url == "" && Setting("RegistrationServiceURL") != "")
            {
                url = Setting("RegistrationServiceURL").TrimEnd('/') + "/Updates/{0}";
            }
            BaseURL = url;
            DownloadFolder = Setting("DownloadFolder") != "" ? Setting("DownloadFolder") : Path.Combine(Path.GetTempPath(), "PRMUpdates");
            AppVer = Setting("InstallVersion");
        }

        private static string Setting(string key)
        {
            return System.Configuration.ConfigurationManager.AppSettings[key] ?? "";
        }

        public void LocalTrace(string message)
        {
            Trace.WriteLine(message);
            if (consoleMode)
            {
                Console.WriteLine(message);
            }
        }

        /// <summary>
        /// Traces the free space of the download folder's drive.
        /// </summary>
        public void CheckDiskSpace()
        {
            DriveInfo drive = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(DownloadFolder)));
            LocalTrace(string.Format("Free disk space for downloads on {0}: {1:N0} MB", drive.Name, drive.AvailableFreeSpace / (1024 * 1024)));
        }

        public Task<bool> CheckForManagerUpdates(string baseUrl, string managerDir, bool force, bool silent)
        {
            return Task.FromException<bool>(new UpdateServiceException(string.Format(baseUrl, managerDir)));
        }

        public Task GetCurrentUpdates(string baseUrl, string downloadFolder, string appVer, bool silent)
        {
            return Task.FromException(new UpdateServiceException(string.Format(baseUrl, appVer)));
        }

        public void Close()
        {
        }

        public static Task<bool> ExternalGetManagerUpdates(bool silent)
        {
            return Task.FromException<bool>(new UpdateServiceException(Setting("UpdatesURL")));
        }

        public static Task RunWeeklyUpdates(string baseURL, string version, string customerNumber, string serverName, string databaseName)
        {
            return Task.FromException(new UpdateServiceException(baseURL == null ? Setting("UpdatesURL") : string.Format(baseURL, version)));
        }

        /// <summary>
        /// args: version, server, database. Returns -1, the failure code, when the updates cannot be had.
        /// </summary>
        public static int RunWeeklyUpdatesConsole(string[] args)
        {
            Console.Error.WriteLine(new UpdateServiceException(Setting("UpdatesURL")).Message);
            return -1;
        }

        public static Task<string> DownloadManagerUpdates(string[] args)
        {
            return Task.FromException<string>(new UpdateServiceException(Setting("UpdatesURL")));
        }

        public static Task<string> DownloadHotfixUpdates(string[] args)
        {
            return Task.FromException<string>(new UpdateServiceException(Setting("UpdatesURL")));
        }

        public static Task<string> DownloadWeeklyUpdates(string[] args)
        {
            return Task.FromException<string>(new UpdateServiceException(Setting("UpdatesURL")));
        }

        /// <summary>
        /// args: server, database, status text, status code of an automatic upgrade.
        /// </summary>
        public static void UpdateUpgradeXML(string[] args)
        {
            Trace.WriteLine(string.Format("Upgrade status of {0}/{1}: {2} ({3})", args));
        }
    }

    /// <summary>
    /// The list of available updates; with no update service it only says so.
    /// </summary>
    public class PRMUpdatesUI : Form
    {
        public PRMUpdatesUI()
        {
            Text = "Updates";
            ClientSize = new System.Drawing.Size(420, 120);
            StartPosition = FormStartPosition.CenterScreen;
            Label message = new Label { Text = new UpdateServiceException(System.Configuration.ConfigurationManager.AppSettings["UpdatesURL"]).Message, Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(396, 60) };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(252, 84) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(333, 84) };
            Controls.AddRange(new Control[] { message, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// args: version, server, database, download URL.
        /// </summary>
        public static void PublicCustomRunUpdates(string[] args)
        {
            throw new UpdateServiceException(string.Format(args[3], args[0]));
        }
    }
}
