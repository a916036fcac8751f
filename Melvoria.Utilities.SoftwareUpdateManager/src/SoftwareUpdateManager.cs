using System;
using System.IO;
using Melvoria.Utilities.IQLogUtility;

using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using FlxDotNetClient;
using Melvoria.Utilities.SoftwareUpdateManager.FlexNet;
using Melvoria.Utilities.SoftwareUpdateManager.HelperClass;
using Melvoria.Utilities.SoftwareUpdateManager.UI;
using System.ComponentModel;
using System.Windows;
using Melvoria.Utilities.SoftwareUpdateManager.Properties;
using System.Resources;
using System.Globalization;

namespace Melvoria.Utilities.SoftwareUpdateManager
{
    /// <summary>
    /// Process-wide update manager reached through Instance. It scans per-product folders under
    /// UpdateUIsRootPath for notifications, prompts the user, and runs downloads on a background
    /// worker while a modal progress dialog is shown.
    /// </summary>
    public class SoftwareUpdateManager
    {
        #region Constant Variables and Manager instance
        /// <summary>
        /// Batch file inside each product folder. Its first line also holds the product code, read
        /// by ProductCodeFromProductName.
        /// </summary>
        const string RETRIEVE_NOTIFCATION_BATCHFILE = "RetrieveNotification.bat";
        const string UPDATE_INIFILE = "Update.ini";
        const string SESSION_MAIN = "Settings";
        /// <summary>
        /// Stored as "M/d/yyyy" in the invariant culture. Reads and writes in CheckUpdate must keep
        /// the same format.
        /// </summary>
        const string KEY_NEXTCHECKDATE = "NextCheckDate";
        bool _bInitialized = false;
        List<UpdateNotification> _arrDevicesUpdateNotifications;
        private List<UpdateNotification> ArrDevicesUpdateNotifications
        {
            get => this._arrDevicesUpdateNotifications;
            set => this._arrDevicesUpdateNotifications = value;
        }
        // Ref to the one global instance of this manager.
        static SoftwareUpdateManager _instance;

        ResourceManager _I18NResource;
        private bool _lastErrorTypeIsServerResponse;

        bool _UpdateInProgress = false;
        System.ComponentModel.BackgroundWorker _BackgroundUpdateWorker;
        UpdateProgressDialog _UpdateProgressDialog;

        /// <summary>
        /// Lazily creates the single instance without locking, so the first access is expected from
        /// one thread. Any failure is logged and null is returned rather than thrown.
        /// </summary>
        public static SoftwareUpdateManager Instance
        {
            get
            {
                try
                {
                    if (_instance == null)
                        _instance = new SoftwareUpdateManager();

                    return _instance;
                }
                catch (Exception ex)
                {
                    IQLogUtility.ExceptionUtility.HandleThrow(ex, IQLogUtility.ExceptionPolicies.LogOnly);
                    return null;
                }
            }
        }



        internal ResourceManager I18NResourceManager
        {
            get { return _I18NResource; }
        }

        private string _Language= "en-US";

        private SoftwareUpdateManager()
        {
            _I18NResource = App_GlobalResources.en_US.ResourceManager;

            _bInitialized = false;
        }

        /// <summary>
        /// Unknown language codes fall back to the en-US resources, while _Language still keeps the
        /// value as given.
        /// </summary>
        public string Language
        {
            get { return _Language; }
            set
            {
                _Language = value;
                switch (value)
                {
                    case "en-US":
                        _I18NResource = App_GlobalResources.en_US.ResourceManager;
                        break;
                    case "fr-CA":
                        _I18NResource = App_GlobalResources.fr_CA.ResourceManager;
                        break;
                    case "es-US":
                        _I18NResource = App_GlobalResources.es_US.ResourceManager;
                        break;
                    default:
                        _I18NResource = App_GlobalResources.en_US.ResourceManager;
                        break;
                }
            }
        }

        public bool UpdateInProgress
        {
            get
            {
                return _UpdateInProgress;
            }
        }
        #endregion


        #region Public Methods
        /// <summary>
        /// Eventhandler for the PerformUpdateEnded event.
        /// </summary>
        /// <param name="sender">Ref to the SoftwareUpdateManager instance.</param>
        /// <param name="e">arguments</param>
        public delegate void PerformUpdateEndedEventHandler(object sender, PerformUpdateEndedEventArgs e);


        /// <summary>
        /// Arguments for the PerformUpdateEndedEvent
        /// </summary>
        public class PerformUpdateEndedEventArgs : EventArgs
        {
            public bool ExecutionCompleted;
            public bool Handled;


            /// <summary>
            /// Argumemnts constructor
            /// </summary>
            /// <param name="bExecuted">Executed flag. True if update was indeed attempted.</param>
            /// <param name="bHandled">Handled flag, when set means the host sets isreattempting to false it doesn't want to execute update now.</param>
            public PerformUpdateEndedEventArgs(bool bExecuted, bool bHandled)
            {
                ExecutionCompleted = bExecuted;
                Handled = bHandled;
            }
        }

        /// <summary>
        /// Event fired at the end of an update attempt (Perform Update)
        /// </summary>
        public event PerformUpdateEndedEventHandler PerformUpdateEnded;

        /// <summary>
        /// Initialize the update manager. Must be called prior to using this manager instance.
        /// </summary>
        /// <exception cref="Exception"></exception>
        public void Initialize()
        {
            try
            {
                Initialize(false);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Initializes the manager forcefully, re-scanning for notifcations.
        /// </summary>
        /// <param name="bForceReInitialize"></param>
        void Initialize(bool bForceReInitialize)
        {
            // The scan runs once unless forced. Later callers get the cached list until a forced
            // rescan.
            if (!bForceReInitialize && _bInitialized)
                return;

            // Scan the UpdateUI folder for locally available software update definition files.
            ScanForUpdatesNotifications();

            _bInitialized = true;
        }

        /// <summary>
        /// Checks if there are any MELVORIA software updates for the specified product.
        /// </summary>
        /// <param name="strProductName">MELVORIA Product name </param>
        /// <returns></returns>
        public bool CheckUpdate(string strProductName)
        {
            DateTime? NextCheckDate = null;
            try
            {
                // Check if we need to check for updates. If not, just return.
                string strUpdateUIFolder = UpdateUIsRootPath + @"\" + strProductName;
                // The helper is built before the folder check because the same instance is used
                // later to write the reminder date.
                var objIniFileHelper = new IniFileHelper(strUpdateUIFolder + "\\" + UPDATE_INIFILE);
                if (Directory.Exists(strUpdateUIFolder))
                {
                    string strNextCheckDate = objIniFileHelper.ReadStringValue(SESSION_MAIN, KEY_NEXTCHECKDATE);
                    // An empty value means no reminder is stored, so the check goes ahead.
                    if (strNextCheckDate != "")
                    {
                        // An unparsable date is treated as now. That is not later than
                        // DateTime.Now, so a corrupt value never blocks the check.
                        if (!DateTime.TryParseExact(strNextCheckDate, "M/d/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dtNextCheckDate))
                            dtNextCheckDate = DateTime.Now;

                        if (dtNextCheckDate > DateTime.Now)
                            return false;
                    }

                }
                else
                {
                    return false;
                }
                // Only update notifications are asked for here, not messages.
                List<UpdateNotification> UpdList = GetUpdateNotifications(strProductName, true, false);
                if (UpdList.Count > 0)
                {
                    var objSelectOptionDlg = new SelectOptionDialog();
                    var DlgResult = objSelectOptionDlg.ShowDialog();
                    // ShowDialog returns bool?. A null or false result (the dialog was closed)
                    // writes no reminder, so the next call prompts again.
                    if ((DlgResult != null) && ((bool)DlgResult))
                    {
                        if (objSelectOptionDlg.SelectedResult == SelectOptionDialog.SelectOptionResults.Proceed)
                        {
                            // This flag is set here and cleared by worker_RunWorkerCompleted on the
                            // DownloadUpdates path, or below when no download is still running.
                            _UpdateInProgress = true;
                            var performUpdateDlg = new PerformUpdateDialog( strProductName);
                            performUpdateDlg.ShowDialog();
                            if (_BackgroundUpdateWorker == null || !_BackgroundUpdateWorker.IsBusy)
                                _UpdateInProgress = false;

                        }
                        else if (objSelectOptionDlg.SelectedResult == SelectOptionDialog.SelectOptionResults.RemindInOneDay)
                        {
                            // Reminder dates keep only the day. For example, choosing this on
                            // 3/14/2024 stores "3/15/2024", and checks resume once that date is
                            // reached.
                            NextCheckDate = DateTime.Now.AddDays(1);
                        }
                        else
                        {
                            // Next checking for updates is in a week
                            NextCheckDate = DateTime.Now.AddDays(7);
                        }
                    }
                }
                // Only the two reminder choices set a date. Proceed leaves the stored date as it
                // was.
                if (NextCheckDate != null)
                {
                    var strNextCheckDate = ((DateTime)NextCheckDate).ToString("M/d/yyyy", CultureInfo.InvariantCulture);
                    objIniFileHelper.WriteStringValue(SESSION_MAIN, KEY_NEXTCHECKDATE, strNextCheckDate);
                }
                return true;
            }
            catch (Exception ex)
            {
                IQLog.LogInformation("CheckUpdate() returns error - " + ex.Message);
                return false;
            }
        }

        public bool CheckUpdateUsingUpdateClientUI(string strProcuctName)
        {
            try
            {
                // The root path already ends in a backslash, so no separator is added before the
                // product name.
                string strUpdateUIFolder = UpdateUIsRootPath + strProcuctName + @"\";
                string strBatchFile = RETRIEVE_NOTIFCATION_BATCHFILE;

                string strCmdFileFullPath = strUpdateUIFolder + strBatchFile;

                IQLog.LogInformation(GetType().ToString() + " - Checking update info for product " + strProcuctName);

                // Start command file to retrieve and process notifications
                using (Process CmdRetrieveNotifs = new Process())
                {
                    CmdRetrieveNotifs.StartInfo.UseShellExecute = false;
                    CmdRetrieveNotifs.StartInfo.FileName = strCmdFileFullPath;
                    CmdRetrieveNotifs.StartInfo.Arguments = "";
                    CmdRetrieveNotifs.StartInfo.WorkingDirectory = strUpdateUIFolder;
                    CmdRetrieveNotifs.Start();

                    // Blocks the calling thread until the batch file exits, and then possibly for
                    // up to 300 more seconds in the loop below.
                    CmdRetrieveNotifs.WaitForExit();

                    // If there are updates available and NOT handled by the client code, 
                    // we need to wait until the update UI client (MelvoriaSetup.exe) has finish
                    // downloading the software update data to its local folder.
                    //
                    int iSeconds = 0;
                    // Polls once a second for at most 300 iterations, which is about five minutes.
                    // After that it returns true even if the installer is still running.
                    while (IsRunningMelvoriaSetup() && iSeconds < 300)
                    {
                        IQLog.LogInformation("Waiting for installer to finish");
                        Thread.Sleep(1000);
                        iSeconds++;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                IQLog.LogInformation("CheckUpdate() returns error - " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Performs the update as described by the supplied software update message.
        /// </summary>
        /// <param name="updateNotif">UpdateNotification as filled by GetUpdateNotifications()</param>
        public bool PerformUpdate(UpdateNotification updateNotif)
        {
            // RefObject carries the underlying INotification that the download needs. Without it
            // there is nothing to download.
            if (updateNotif == null || updateNotif.RefObject == null)
                return false;

            // This result is ignored, so true only means a download was attempted, not that it
            // succeeded.
            DownloadUpdates(updateNotif);
            return true;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Takes the third space-separated token of the batch file's first non-empty line. For
        /// example, "x y CODE z" yields "CODE". Errors are logged and rethrown to the caller.
        /// </summary>
        private string ProductCodeFromProductName(string sProductName)
        {
            string sBaseDir = UpdateUIsRootPath + sProductName + @"\";
            string sCmdFileFullPath = sBaseDir + RETRIEVE_NOTIFCATION_BATCHFILE;

            string sProductCodeFullName = null;
            try
            {
                string CmdContent = File.ReadAllText(sCmdFileFullPath);

                var Params = CmdContent.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                if (Params.Length > 0)
                {
                    var oneLiner = Params[0].Split(' ');
                    // A first line with fewer than three tokens throws IndexOutOfRangeException,
                    // which is then handled by the catch below.
                    sProductCodeFullName = oneLiner[2];
                }
            }
            catch (Exception e)
            {
                IQLogUtility.ExceptionUtility.HandleThrow(e, IQLogUtility.ExceptionPolicies.LogInfoAndRethrow);
            }

            return sProductCodeFullName;

        }

        /// <summary>
        /// Returns the full path to the directory where Melvoria software update scripts and notifications are stored locally.
        /// </summary>
        private string UpdateUIsRootPath => Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Melvoria\UpdateUIs\";

        /// <summary>
        /// Scans the default location for all notifications. 
        /// The default location is further subsetted by PRODUCT NAME directories. Each subdir correspond to one Melvoria software product.
        /// Each subdir may contain a batch file, a notification file (many of them actually).
        /// </summary>
        void ScanForUpdatesNotifications()
        {
            // If the root folder is missing or any other failure occurs, the exception is only
            // logged. The previous list stays in place, and stays null on the first scan.
            try
            {
                IQLog.LogInformation("SoftwareUpdateManager - Scanning update notifications from " + UpdateUIsRootPath);

                List<UpdateNotification> AvailableList = new List<UpdateNotification>();

                //
                // just get the list of devices based on the 1st level sub contents
                // 
                string[] dirs = Directory.GetDirectories(UpdateUIsRootPath);

                foreach (string dir in dirs)
                {
                    var dirName = new DirectoryInfo(dir).Name;
                    List<UpdateNotification> srchList = GetUpdateNotifications(dirName);

                    if (srchList.Count > 0)
                    {
                        AvailableList.AddRange(srchList);
                    }
                    // The server-error flag is cleared after each product folder, so it never
                    // carries over from one product to the next.
                    if (_lastErrorTypeIsServerResponse)
                        _lastErrorTypeIsServerResponse = false;
                }

                ArrDevicesUpdateNotifications = AvailableList;
            }
            catch (Exception ex)
            {
                IQLog.LogInformation("An exception was caught when calling ScanForUpdatesNotification(), " + ex.Message);
            }
        }


        /// <summary>
        /// Returns a list of Melvoria software update notifications. 
        /// </summary>
        /// <param name="bForceRescan">Set it to true to re-initialize and scan to get the latest notifications.</param>
        /// <returns></returns>
        public List<UpdateNotification> GetUpdateNotifications(bool bForceRescan = false)
        {
            // On the first call this scan runs, and a forced rescan then scans a second time.
            Initialize();

            IQLog.LogInformation(GetType().ToString() + " in GetUpdateNotifications(), ForceRescan is  " + bForceRescan.ToString());

            // doing a full rescan 
            if (bForceRescan)
            {
                ScanForUpdatesNotifications();
            }

            // Can be null if the initial scan failed before assigning the list.
            return ArrDevicesUpdateNotifications;
        }

        /// <summary>
        /// Performs a search for software updates on the specified product. This method invokes the webportal server to search
        /// for updates. The caller must be on the network. This method does not return the number of updates increment 
        /// but the acual update content. e.g. return enough data to be displayed by the caller.
        /// 
        /// This version offers additional argument in filtering out messages and/or updates.
        /// </summary>
        /// <param name="sProductName"></param>
        /// <param name="bIncludeUpdates"></param>
        /// <param name="bIncludeMessages"></param>
        /// <returns></returns>
        public List<UpdateNotification> GetUpdateNotifications(string sProductName, bool bIncludeUpdates = true, bool bIncludeMessages = false)
        {
            IQLog.LogInformation("Calling SoftwareUpdateManger: GetUpdateNotifications() for product " + sProductName);
            List<UpdateNotification> arrUpdates = new List<UpdateNotification>();

            try
            {
                string sProductCodeFullName = ProductCodeFromProductName(sProductName);

                if (sProductCodeFullName != null)
                {
                    List<INotification> arrNotifications = FncUtil.GetNotifications(sProductCodeFullName);

                    List<INotification> srch;
                    // When both flags are false, the else branch returns messages only, just as if
                    // bIncludeMessages were true.
                    if (bIncludeUpdates && bIncludeMessages)
                    {
                        srch = arrNotifications;
                    }
                    else
                    {
                        if (bIncludeUpdates)
                        {
                            srch = arrNotifications.FindAll(x => x is INotificationUpdate);
                        }
                        else
                        {
                            srch = arrNotifications.FindAll(x => x is INotificationMessage);
                        }
                    }

                    IQLog.LogInformation("Traverse Search list and add the update notifications");
                    foreach (INotification iUn in srch)
                    {
                        UpdateNotification UpdNotification = new UpdateNotification();

                        UpdNotification.ProductName = sProductName;
                        // Keeps only the part before the first space, dropping a time portion if
                        // one is present.
                        var AvailDate = iUn.AvailabilityDate.Split(' ');
                        UpdNotification.AvailabilityDate = AvailDate[0];
                        UpdNotification.Category = iUn.Category;
                        UpdNotification.CompanyLogo = iUn.CompanyLogo;
                        UpdNotification.Description = iUn.Description;
                        UpdNotification.ExpirationDate = iUn.ExpirationDate;
                        UpdNotification.ID = iUn.ID;
                        UpdNotification.ProductCode = iUn.ProductCode;
                        UpdNotification.ProductDisplayName = iUn.ProductDisplayName;
                        UpdNotification.ProductLogo = iUn.ProductLogo;
                        UpdNotification.ProductVersion = iUn.ProductVersion;
                        UpdNotification.Title = iUn.Title;
                        UpdNotification.Severity = iUn.Severity.ToString();
                        UpdNotification.RefObject = iUn;

                        arrUpdates.Add(UpdNotification);
                    }
                }
            }
            catch (Exception e)
            {
                if (e.GetType() == typeof(ServerResponseException))
                {
                    _lastErrorTypeIsServerResponse = true;
                    IQLog.LogInformation("Got a ServerResponseException");
                }
                if (e.GetType() == typeof(ObjectDisposedException))
                {
                    IQLog.LogInformation("Got a object disposed exception error");
                }
                IQLog.LogInformation(GetType().ToString() + " - GetUpdateNotifications() - " + e.Message);
            }

            return arrUpdates;
        }

        /// <summary>
        /// Returns the counts of current updates scheduled for install by severity
        /// </summary>
        /// <param name="numUpdateCritical"></param>
        /// <param name="numUpdateImportant"></param>
        /// <returns></returns>

        public bool GetUpdateNotificationsSeverityCounts(out int numUpdateCritical, out int numUpdateImportant)
        {
            IQLog.LogInformation("Calling GetUpdateNotificationsSeverityCounts()");

            List<UpdateNotification> updates = GetUpdateNotifications(false);
            numUpdateCritical = 0;
            numUpdateImportant = 0;

            if (updates == null)
                return true;

            foreach (UpdateNotification un in updates)
            {
                if (un.RefObject is FlxDotNetClient.INotificationUpdate)
                {
                    if (((INotificationUpdate)un.RefObject).Severity == FlxDotNetClient.NotificationSeverity.Critical)
                        numUpdateCritical++;
                    else if (((INotificationUpdate)un.RefObject).Severity == FlxDotNetClient.NotificationSeverity.Important)
                        numUpdateImportant++;
                }
            }

            return true;
        }

        /// <summary>
        /// Downloads all software packages from the specified update notification.
        /// </summary>
        /// <param name="msg">UpdateNotification structure, obtained by calling GetUpdateNotifications() above</param>
        /// <returns>True on success, False on failure</returns>
        bool DownloadUpdates(UpdateNotification msg)
        {
            try
            {
                // The new dialog replaces _UpdateProgressDialog before the busy check, so a
                // rejected call still overwrites the reference that worker_RunWorkerCompleted
                // reads.
                _UpdateProgressDialog = new UpdateProgressDialog();

                if (_BackgroundUpdateWorker == null)
                {
                    _BackgroundUpdateWorker = new System.ComponentModel.BackgroundWorker();
                    _BackgroundUpdateWorker.WorkerReportsProgress = true;
                    _BackgroundUpdateWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork);
                    _BackgroundUpdateWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                }
                else if (_BackgroundUpdateWorker.IsBusy == true)
                {
                    return false;
                }

                object[] o = { msg, _UpdateProgressDialog };
                // The worker is started before the modal ShowDialog call, because that call blocks
                // this thread until the dialog closes.
                _BackgroundUpdateWorker.RunWorkerAsync(o);

                _UpdateInProgress = true;
                _UpdateProgressDialog.ShowDialog();
            }
            catch (Exception e)
            {
                _UpdateInProgress = false;

                IQLog.LogInformation(GetType().ToString() + " - DownloadUpdates() - " + e.Message);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Called by background worker upon complete. This delegate calls notify event. 
        /// e is passed as PerformUpdateEndedEventArgs object.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // ExecCompleted is read before the field is cleared. The event is raised with a null
            // sender and Handled set to true.
            var bExecCompleted = _UpdateProgressDialog.ExecCompleted;

            _UpdateProgressDialog = null;
            _UpdateInProgress = false;

            IQLog.LogInformation("Notify update completes.");

            if (PerformUpdateEnded != null)
                PerformUpdateEnded(null, new PerformUpdateEndedEventArgs(bExecCompleted, true));
        }


        /// <summary>
        /// Core background process DoWork() delegate. Actual downloading of notifications per prod is done here.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Expects the { msg, dialog } array built in DownloadUpdates. Exceptions are only
                // logged, so the completed handler still runs.
                Object[] o = e.Argument as Object[];
                UpdateNotification msg = (UpdateNotification)o[0];
                UpdateProgressDialog pd = (UpdateProgressDialog)o[1];

                FncUtil.DownloadUpdates(msg, pd.UpdateProgressStatusDelegate);

                e.Result = pd;
            }
            catch (Exception ex)
            {
                IQLog.LogInformation("Error caught inside background process DoWork() function.\r\n" + ex.Message);
            }
        }


        /// <summary>
        /// Determines if the melvoriasetup process is running.
        /// </summary>
        /// <returns>true if melvoriasetup is running.</returns>
        bool IsRunningMelvoriaSetup()
        {
            try
            {
                // Looks for any msiexec window whose title contains "melvoria" in any letter case.
                // Processes without a main window have an empty title and never match.
                Process[] procList = Process.GetProcessesByName("msiexec");

                bool bRunning = (procList.FirstOrDefault(p => p.MainWindowTitle.ToLower().Contains("melvoria") )) != null;

                return bRunning;
            }
            catch (Exception e)
            {
                IQLog.LogInformation(GetType().ToString() + " - IsRunningMelvoriaSetup() returns error. " + e.Message);

                return false;
            }
        }

        #endregion
    }
}
