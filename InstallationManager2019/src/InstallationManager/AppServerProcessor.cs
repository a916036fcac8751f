/*
 * Installs, upgrades or removes an application server that runs as a Windows service, driven by
 * settings it reads from and writes back to the shared apps settings store. GetConfirmationText
 * must run first, because it decides between single-server and multi-server mode and counts the
 * selected rows, and ProcessTasks and the trace helpers read that state. ProcessTasks either runs
 * ProcessTask once or, for each selected row of the appserver table, copies that row's path,
 * service name and status into the settings, attaches a per-service log listener and then calls
 * ProcessTask. ProcessTask branches on the AppServerAction setting to stop the service, copy
 * files, edit and save PRM.config, install, start or uninstall the service. It reports each step
 * through the task events of CoreProcessing.
 */
using System;
using System.Runtime.Serialization.Json;
using System.Text;
using System.IO;
using System.Xml;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.ServiceProcess;
using System.Data;
using System.Threading;
using System.Xml.Schema;

using Microsoft.Win32;

using Wizard;
using DatabaseCommon;


namespace InstallationManager
{
    class AppServerProcessor : CoreProcessing
    {
        /// <summary>
        /// Holds the AppServerAction value read at the start of each ProcessTask call; it is
        /// compared against Add, Update and Remove.
        /// </summary>
        private string action;
        /// <summary>
        /// Space-separated file names, each with a leading backslash, checked by substring match
        /// against a copied file's path relative to the source root. Only files directly in the
        /// root, such as \FDBDIF31.dll, can match, and only their copy failures are ignored.
        /// </summary>
        private string FilesThatCanBeSkipped = "\\FDBDataConnection.dll \\FDBDIF31.dll";
        /// <summary>
        /// Assigned only when SSL certificate generation fails during an Add; ProcessTask reports
        /// it after the install finishes instead of aborting.
        /// </summary>
        private ApplicationException AppException;
        /// <summary>
        /// Number of rows whose Select column is true, recomputed by each GetConfirmationText call.
        /// It stays 0 in single-server mode, so progress text there reads AppServer 0 of 0.
        /// </summary>
        private int AppServerCount;
        /// <summary>
        /// 1-based position of the server being processed in a multi-server run; it is incremented
        /// before each selected row is handled.
        /// </summary>
        private int CurrentCount;
        /// <summary>
        /// True when apps.PRMAppservers is null at the time GetConfirmationText runs; ProcessTasks
        /// and ProcessTask branch on it, so GetConfirmationText has to be called before them.
        /// </summary>
        private bool SingleAppServer;

        /// <summary>
        /// Trace category used by LocalTrace; holds the current service name during a multi-server
        /// iteration and is reset to empty in that iteration's finally block.
        /// </summary>
        private string LocalTraceCategory = "";
        public AppServerProcessor()
        {
        }

        #region Local Rasie Methods

        /// <summary>
        /// Writes the message under the current category. When automatedInstall is set and exactly
        /// one server is selected, it is also written without a category. In single-server mode
        /// AppServerCount is 0, so that second write never happens.
        /// </summary>
        private void LocalTrace(string msg)
        {
            Trace.WriteLine(msg, LocalTraceCategory);
            if (automatedInstall && AppServerCount == 1)
                Trace.WriteLine(msg);
        }

        /// <summary>
        /// Traces the bare message, then raises the task-started event with a progress prefix; for
        /// example, CurrentCount 2 and AppServerCount 3 give "AppServer 2 of 3 - Stopping
        /// Service.".
        /// </summary>
        private void LocalRaiseTaskStartedWithTrace(EventArgs er, string msg)
        {
            LocalTrace(msg);
            RaiseTaskStarted(er, String.Format("AppServer {0} of {1} - {2}", CurrentCount, AppServerCount, msg));
        }

        #endregion

        #region IInstallationProcessor Members

        /// <summary>
        /// Besides building the summary text, resets AppServerCount and sets SingleAppServer, so
        /// each call changes the mode ProcessTasks will use.
        /// </summary>
        public override string GetConfirmationText()
        {
            AppServerCount = 0;
            SingleAppServer = apps.PRMAppservers == null;

            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("ApServer Action             \t{0}", apps.GetSettingByKey("AppServerAction"));
            sb.AppendLine("");
            sb.AppendFormat("Application Service Name    \t{0}", apps.GetSettingByKey("AppServiceName"));
            sb.AppendLine("");
            sb.AppendFormat("Application Server Location \t{0}", apps.GetSettingByKey("AppServiceInstallPath"));
            sb.AppendLine("");
            sb.AppendFormat("UserName       \t{0}", apps.GetSettingByKey("CurrentUser"));
            sb.AppendLine("");
            sb.AppendFormat("Server Name    \t{0}", apps.GetSettingByKey("HostName"));
            sb.AppendLine("");
            sb.AppendFormat("Server Version \t{0}", apps.GetSettingByKey("InstallVersion"));
            sb.AppendLine("");

            if (!SingleAppServer)
            {

                // First pass only counts selected rows so the heading can state the total; a
                // Select value of DBNull counts as not selected.
                foreach (DataRow dr in ((DataTable)apps.PRMAppservers).Rows)
                {
                    if (dr["Select"] != DBNull.Value && (bool)dr["Select"])
                        AppServerCount += 1;
                }
                // Produces "Upgrading  1 Appserver." for one row, with the literal's leading
                // space, or for example "Upgrading 3 Appservers." for three.
                sb.AppendFormat("Upgrading {0}", AppServerCount == 1 ? " 1 Appserver." : AppServerCount + " Appservers.");
                sb.AppendLine("");
                sb.AppendLine("");

                // Second pass lists each selected server with its current version, the target
                // InstallVersion and its path, using the same selection test as the count.
                foreach (DataRow dr in ((DataTable)apps.PRMAppservers).Rows)
                {
                    if (dr["Select"] != DBNull.Value && (bool)dr["Select"])
                    {
                        sb.AppendFormat(String.Format("Upgrade Appserver {0} version {1} to version {2}\r\n\tPath: {3}",
                                        dr["Service Name"],
                                        dr["Version"],
                                        apps.GetSettingByKey("InstallVersion"),
                                        dr["Full Path"]));

                        sb.AppendLine("");
                        sb.AppendLine("");
                    }
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Installs the app server
        /// </summary>
        public override void ProcessTasks()
        {
            // Set to false when any server fails, in either catch block; decides between the plain
            // and the with-errors completion event at the end.
            bool CompletedSucceessfully = true;

            // single appserver install 
            if (SingleAppServer)
            {
                // In single-server mode ProcessTask handles its own exceptions and raises the
                // with-errors event itself, so the RaiseCompleted call below is still raised after
                // a failure.
                ProcessTask();
                Trace.WriteLine(GetConfirmationText());
                this.RaiseCompleted(EventArgs.Empty);
                return;
            }
            // Multiple appserver upgrade 
            else
            {
                // The table expression is evaluated once, so the loop keeps enumerating these rows
                // even after apps.PRMAppservers is set to null further down.
                foreach (DataRow dr in ((DataTable)apps.PRMAppservers).Rows)
                {
                    if (dr["Select"] != DBNull.Value && (bool)dr["Select"])
                    {
                        LogTracing logTracer = null;

                        try
                        {
                            // Incremented before the work starts, so progress messages show 1 for
                            // the first selected server.
                            CurrentCount += 1;//number of app servers upgrading.

                            string fullPath = dr["Full Path"].ToString();
                            // ProcessTask reads its inputs only from the settings store, so this
                            // row's path, its service name and an Update action are written there
                            // before the call; a row in this loop never triggers Add or Remove.
                            apps.SetSettingByKey("AppServiceInstallPath", fullPath);
                            apps.SetSettingByKey("AppServerAction", "Update");
                            string serviceName = dr["Service Name"].ToString();
                            apps.SetSettingByKey("AppServiceName", serviceName);
                            string serviceStatus = dr["Status"].ToString();
                            // Stores "True" or "False", so the service is started again after the
                            // upgrade only if its row showed Running.
                            apps.SetSettingByKey("AppServiceStartup", (serviceStatus == "Running").ToString());

                            // A separate listener per service collects that server's trace output
                            // into its own log file. It is added here and removed in the finally
                            // block, so later servers do not write into it.
                            logTracer = new LogTracing(ApplicationSettings.AppDataFolder, serviceName);
                            logTracer.Category = serviceName;
                            System.Diagnostics.Trace.Listeners.Add(logTracer);
                            LocalTraceCategory = serviceName;
                            WPProcess.SetTraceCategory(serviceName);

                            // With more than one server selected, an empty message under the CLEAR
                            // category is written before each server's work and again after it
                            // succeeds.
                            if (AppServerCount > 1)
                                System.Diagnostics.Trace.Write("", "CLEAR");

                            LocalTrace(String.Format("Upgrade Appserver {0} version {1} to version {2}\r\n\tPath: {3}",
                                                     serviceName,
                                                     dr["Version"],
                                                     apps.GetSettingByKey("InstallVersion"),
                                                     fullPath));

                            // The log file location is written once through LocalTrace under the
                            // service category and once without a category.
                            LocalTrace(String.Format("Trace file for {0} at: {1}", serviceName, logTracer.LogFile));
                            Trace.WriteLine(String.Format("Trace file for {0} at: {1}", serviceName, logTracer.LogFile));
                            try
                            {
                                // In multi-server mode ProcessTask rethrows any failure. The catch
                                // below records it on this row instead of stopping the loop.
                                ProcessTask();

                                // The Message column holds the per-row outcome; elapsedTime is
                                // appended when the base class has set it.
                                dr["Message"] = " Successful";
                                if (!String.IsNullOrEmpty(elapsedTime))
                                    dr["Message"] += String.Format("  Elapsed time: \t\t\t{0}", elapsedTime);
                            }
                            catch (Exception e)
                            {
                                CompletedSucceessfully = false;
                                LocalTrace(" failed - " + e.Message);
                                dr["Message"] = " Failed - Please see log file\r\n\t" + logTracer.LogFile;

                                if (!String.IsNullOrEmpty(elapsedTime))
                                {
                                    LocalTrace(String.Format("Elapsed time: \t\t\t{0}", elapsedTime));
                                    LocalTrace("");
                                }
                                // Moves on to the next row. The finally block still runs to detach
                                // the listener, but the trailing CLEAR write and the null
                                // assignment after this block are skipped for this row.
                                continue;
                            }

                            if (AppServerCount > 1)
                                System.Diagnostics.Trace.Write("", "CLEAR");
                        }
                        catch (Exception e)
                        {
                            // Reached for failures outside ProcessTask, such as while setting up
                            // the log listener. The completion event with the log file is raised
                            // for this row, and the loop then continues.
                            LocalTrace(ExceptionWriter.WriteExceptionString(e, false));

                            dr["Message"] = " Failed - Please see log file\r\n\t" + logTracer.LogFile;
                            CompletedSucceessfully = false;
                            var ex = new TaskCompletedEventArgs(e, logTracer.LogFile);
                            this.RaiseCompeletedWithLogFile(ex);
                        }
                        finally
                        {
                            // Detaching the listener and clearing both trace categories keeps the
                            // next server's output out of this server's log.
                            if (logTracer != null) System.Diagnostics.Trace.Listeners.Remove(logTracer); // Remove logger event
                            WPProcess.SetTraceCategory("");
                            LocalTraceCategory = "";
                        }
                    }
                    // Runs at the end of every iteration except those that took the continue
                    // above, including unselected rows. The running loop is unaffected, but once
                    // the property reads null, the GetConfirmationText call below switches to
                    // single-server mode and writes only the general summary.
                    apps.PRMAppservers = null;
                }
            }

            System.Diagnostics.Trace.WriteLine(GetConfirmationText());

            // A single overall completion event is raised here after all rows; the outcome for
            // each server is kept in its row's Message column.
            if (CompletedSucceessfully)
                this.RaiseCompleted(EventArgs.Empty);
            else
                this.RaiseCompeletedWithErrors(new TaskCompletedEventArgs(CompletedSucceessfully, ""));
        }

        /// <summary>
        /// Any exception is caught here and reported through RaiseCompeletedWithErrors for a single
        /// appserver; during a multi-server run it is rethrown so ProcessTasks' inner catch marks
        /// that server as failed.
        /// </summary>
        public void ProcessTask()
        {
            try
            {
                // All inputs come from the settings store; in a multi-server run, ProcessTasks has
                // just overwritten them for the current row.
                string fullPath = apps.GetSettingByKey("AppServiceInstallPath");
                action = apps.GetSettingByKey("AppServerAction");
                string serviceName = apps.GetSettingByKey("AppServiceName");

                // =============
                // Add or Update
                // =============

                if (action.CompareTo("Add") == 0 || action.CompareTo("Update") == 0)
                {
                    if (action.CompareTo("Update") == 0)
                    {
                        // ====================
                        // Stop current service
                        // ====================
                        LocalRaiseTaskStartedWithTrace(new EventArgs(), "Stopping Service.");

                        // The service is stopped before its folder is overwritten; if it is not
                        // running, its status is logged instead.
                        using (PRMServiceController sc = new PRMServiceController(serviceName, Environment.MachineName))
                        {
                            if (sc.IsServiceRunning())
                                sc.StopService();

                           else LocalTrace(serviceName + " was not stopped because:  " + sc.GetServiceStatus());
                            // Fixed two-second pause after the stop request, before any files are
                            // touched.
                            Thread.Sleep(2000);
                        }

                        RaiseTaskCompleted(new EventArgs());

                        // =================================
                        // Load existing PRM.config from AppServer
                        // =================================

                        LocalRaiseTaskStartedWithTrace(new EventArgs(), "Loading PRM.Config.");

                        // Update edits the server's existing PRM.config rather than a new
                        // document, and the Update branch below modifies and saves this same
                        // document. A missing file makes Load throw, which ends ProcessTask
                        // through its outer catch.
                        apps.PRMConfigDoc = new System.Configuration.ConfigXmlDocument();
                        apps.PRMConfigDoc.Load(fullPath + "\\PRM.config");

                        RaiseTaskCompleted(new EventArgs());
                    }

                    // ============================
                    // Update source folder
                    // ============================

                    string source = apps.GetSettingByKey("ApplicationPath") + "\\" + WizardNavigation.Instance.CurrentFolder;

                    // ==========================
                    // Read Source Directories
                    // ==========================

                    string[] srcFiles = Directory.GetFiles(source, "*.*", SearchOption.AllDirectories);
                    // Both listings are recursive, so nested folders are recreated and nested
                    // files are copied, with paths taken relative to source.
                    string[] srcDirectories = Directory.GetDirectories(source, "*.*", SearchOption.AllDirectories);

                    // ==================
                    // update number of tasks
                    // =========================

                    var e = new NumberofTasksEventArgs(srcFiles.GetUpperBound(0) + 1);
                    // The task count equals the number of source files, because GetUpperBound(0)
                    // is the last index: 120 files give 119 + 1 = 120, and an empty folder gives
                    // -1 + 1 = 0.
                    RaiseNumberofTasksChanged(e);

                    // ====================
                    // Create new directory
                    // ====================

                    if (!Directory.Exists(fullPath))
                        Directory.CreateDirectory(fullPath);

                    LocalRaiseTaskStartedWithTrace(new EventArgs(), "Creating AppServer Folder");

                    // ================================
                    // Create AppServer directories
                    // ================================

                    foreach (string folder in srcDirectories)
                    {
                        // Strips the source prefix and keeps the leading backslash; for example,
                        // source C:\Setup\Srv and folder C:\Setup\Srv\bin\x64 give \bin\x64, which
                        // is then appended to fullPath.
                        string folderName = folder.Substring(source.Length);
                        if (!Directory.Exists(fullPath + folderName))
                            Directory.CreateDirectory(fullPath + folderName);
                    }

                    RaiseTaskCompleted(new EventArgs());

                    // ==============================
                    // Copy Source files to new location
                    // ==========================

                    foreach (string file in srcFiles)
                    {
                        bool success = false;
                        // Relative path with its leading backslash. The comparison with
                        // \PRM.config below skips only the root config file, so the destination's
                        // PRM.config is never overwritten by the copy and changes to it go through
                        // SavePRMConfig instead.
                        string shortFileName = file.Substring(source.Length);

                        // DO NOT UPDATE PRM.CONFIG
                        if (string.Equals(shortFileName, @"\PRM.config", StringComparison.OrdinalIgnoreCase))
                            continue;

                        string destFile = fullPath + shortFileName;
                        LocalRaiseTaskStartedWithTrace(new EventArgs(), "Copying File: " + destFile);

                        // Each copy overwrites the target and is retried on failure. A failed
                        // attempt waits 2 s, and the failure at i == 30 is rethrown, so there are
                        // at most 31 attempts and about 62 s of waiting before the exception ends
                        // ProcessTask.
                        for (int i = 0; (i < 32 && success == false); i++)
                        {
                            try
                            {
                                File.Copy(file, destFile, true);
                                success = true;
                            }
                            catch (Exception ex)
                            {
                                // Files listed in FilesThatCanBeSkipped are abandoned at their
                                // first failed copy and counted as done; the continue ends the
                                // loop because success is now true.
                                if (FilesThatCanBeSkipped.Contains(shortFileName))
                                {
                                    LocalTrace("Skipping file" + destFile);
                                    success = true;
                                    continue;
                                }

                                LocalTrace("Error copying file" + destFile + "will try again: " + ex.Message);
                                Thread.Sleep(2000);

                                if (i == 30)
                                    throw;
                            }
                        }

                        RaiseTaskCompleted(new EventArgs());
                    }

                    // An Add relies on apps.PRMConfigDoc already holding a document, since only
                    // the Update branch loads one from disk here.
                    if (action.CompareTo("Add") == 0)
                    {
                        // ===========================
                        // SSL - Generate Certificate
                        // ===========================
                        if (String.IsNullOrEmpty(SSLProcessor.CertificateThumbprint) && SSLProcessor.UseSSL)
                        {
                            LocalRaiseTaskStartedWithTrace(new EventArgs(), "Generating SSL certificate.");

                            if (!SSLProcessor.GenerateSSLCertificate())
                            {
                                // This failure does not stop the install: SSL is turned off in the
                                // config document, and the exception is kept for reporting after
                                // the service is installed.
                                AppException = new ApplicationException("Generate SSL Certificate failed. The Appserver was installed, but SSL is not configured.");
                                SSLProcessor.UseSSL = false;
                                SSLProcessor.UpdateUseSSLConfigSetting(apps.PRMConfigDoc);
                            }
                            else
                                SSLProcessor.UpdateSSLCertificateConfigSetting(apps.PRMConfigDoc);

                            RaiseTaskCompleted(new EventArgs());
                        }

                        // ==========================
                        // Save Config File to AppServer
                        // ==========================

                        LocalRaiseTaskStartedWithTrace(new EventArgs(), "Saving PRM.config");

                        // Writes the whole in-memory document over any existing PRM.config in the
                        // install folder, before the service is registered.
                        SavePRMConfig(fullPath + "\\PRM.config");

                        RaiseTaskCompleted(new EventArgs());

                        // ================
                        // Install Service
                        // ================

                        LocalRaiseTaskStartedWithTrace(new EventArgs(), "Installing Service.");

                        string fileName = fullPath + "\\" + "PrmAppServer.exe";
                        // Checked before registration, so a missing executable stops the install
                        // with its path in the message.
                        if (!File.Exists(fileName))
                            throw new ApplicationException("AppService install failed. File not found: " + fileName);

                        // Registers the quoted executable path with the -s argument, and passes
                        // empty ServiceUserName or ServicePassword settings as null. A false
                        // return throws with the installer's last error.
                        if (ServiceInstaller.InstallService("\"" + fileName + "\" -s",
                                                            serviceName,
                                                            serviceName,
                                                            string.Format("{0} - {1}", "PRM Application Service", fullPath),
                                                            false,
                                                            apps.GetSettingByKey("ServiceUserName") == "" ? null : apps.GetSettingByKey("ServiceUserName"),
                                                            apps.GetSettingByKey("ServicePassword") == "" ? null : apps.GetSettingByKey("ServicePassword")))
                            RaiseTaskCompleted(new EventArgs());
                        else
                            throw new ApplicationException("AppService install failed. Error: " + ServiceInstaller.GetServiceError());

                    }
                    else  // Update
                    {
                        // ==========================
                        // Save Config File to AppServer
                        // ==========================

                        LocalRaiseTaskStartedWithTrace(new EventArgs(), "Update and save PRM.config");

                        // Update Version Node
                        XmlElement node = (XmlElement)apps.PRMConfigDoc.SelectSingleNode("configuration/version");
                        if (node != null && node.NodeType != XmlNodeType.Comment)
                        {
                            // Stamps the config with the version being installed, so the saved
                            // file records the upgrade target.
                            node.SetAttribute("Version", apps.GetSettingByKey("InstallVersion"));
                        }

                        // Update Dalnelio Node
                        node = (XmlElement)apps.PRMConfigDoc.SelectSingleNode("configuration/startuptasks/task[1]");
                        if (node != null && node.NodeType != XmlNodeType.Comment)
                        {
                            // Only the first startup task is checked. When its aqn value contains
                            // the old ExternalWebServices name, the whole attribute is replaced by
                            // the fixed new string, not just the namespace part.
                            string value = node.GetAttribute("aqn");
                            if (!String.IsNullOrEmpty(value))
                                // in these version's they have changed name space
                                if (value.Contains("FrameworkBO.ExternalWebServices.DALNELIO"))
                                    node.SetAttribute("aqn", "FrameworkBO.WebServices.DALNELIO");
                        }

                        // Check if there is a thumbprint saved in the config file. This will be used for all server types.
                        if (!String.IsNullOrEmpty(SSLProcessor.CertificateThumbprint))
                        {
                            // A saved thumbprint turns SSL on: the CA entry is added if missing
                            // and the certificate setting is rewritten into the config. Without a
                            // thumbprint, SSL is turned off for this server.
                            if (!SSLUtil.FindDralanoCALM())
                                SSLUtil.AddDralanoCALM();
                            SSLProcessor.UpdateSSLCertificateConfigSetting(apps.PRMConfigDoc);
                            SSLProcessor.UseSSL = true;
                        }
                        else
                            SSLProcessor.UseSSL = false;

                        // The ResponseTimeoutInSeconds, ListenForMobileApiRequests, and MachineName is a setting if not present will create a new element. It is not lagacy to update, and always needs to be there.
                        SSLProcessor.UpdateMobileApiConfigSetting(apps.PRMConfigDoc, Environment.UserDomainName, "20", "True", Environment.MachineName);

                        SavePRMConfig(fullPath + "\\PRM.config");

                        RaiseTaskCompleted(new EventArgs());
                    }

                    // Compares against the exact string "True". In multi-server runs this value
                    // comes from bool.ToString(), so servers whose row showed Running are started
                    // again.
                    if (apps.GetSettingByKey("AppServiceStartup") == "True")
                    {

                        using (PRMServiceController sc = new PRMServiceController(serviceName, Environment.MachineName))
                        {
                            // =============================================
                            // Restart service  if installed
                            // =============================================
                            LocalRaiseTaskStartedWithTrace(new EventArgs(), "Starting Service.");

                            // A start is attempted only when the service exists; otherwise its
                            // status is logged, and the step still counts as completed.
                            if (sc.IsServiceInstalled())
                                sc.StartService();
                            else
                                LocalTrace(serviceName + " was not started because:  " + sc.GetServiceStatus());

                            RaiseTaskCompleted(new EventArgs());
                        }
                    }
                    else
                        LocalTrace(serviceName + " was not started by user choice.");
                }
                // ===============
                // Remove Appserver
                // ===============

                else if (action.CompareTo("Remove") == 0)
                {
                    // Remove always announces three steps: stop, uninstall and folder deletion.
                    var e = new NumberofTasksEventArgs(3);
                    RaiseNumberofTasksChanged(e);

                    using (PRMServiceController sc = new PRMServiceController(serviceName, Environment.MachineName))
                    {
                        // =======================
                        // Stop current service
                        // =======================
                        LocalRaiseTaskStartedWithTrace(new EventArgs(), "Stopping Service.");

                        if (sc.IsServiceRunning())
                            sc.StopService();

                        else LocalTrace(serviceName + " was not stopped because:  " + sc.GetServiceStatus());

                        RaiseTaskCompleted(new EventArgs());

                        // ==================
                        // Remove current service
                        // ==================
                        LocalRaiseTaskStartedWithTrace(new EventArgs(), "Removing Service.");

                        // Uninstall is attempted only for an installed service. An uninstall
                        // failure or a missing service is logged rather than thrown, so removal
                        // moves on to deleting the folder.
                        if (sc.IsServiceInstalled())
                        {
                            if (ServiceInstaller.UnInstallService(serviceName))
                                RaiseTaskCompleted(new EventArgs());
                            else
                                LocalTrace(serviceName + " was not removed because:  " + ServiceInstaller.GetServiceError());

                        }
                        else
                            LocalTrace(serviceName + " was not removed because:  " + sc.GetServiceStatus());


                        RaiseTaskCompleted(new EventArgs());
                    }

                    // ==================
                    // Delete Services Folder
                    // ==================
                    LocalRaiseTaskStartedWithTrace(new EventArgs(), "Removing Folder.");

                    // Every attempt first waits 2 s. A missing folder or a successful delete exits
                    // the loop, and the failure at i == 30 is rethrown after 31 attempts.
                    for (int i = 0; (i < 32); i++)
                    {
                        try
                        {
                            Thread.Sleep(2000);
                            if (Directory.Exists(fullPath))
                                Directory.Delete(fullPath, true);
                            break;
                        }
                        catch (Exception ex)
                        {
                            LocalTrace("Error removing AppServer will try again: " + ex.Message);
                            if (i == 30)
                                throw;
                        }
                    }

                    RaiseTaskCompleted(new EventArgs());
                }
                else
                    throw new ApplicationException("Unknown action type in AppServerProcessor");

                // =================
                // Show ActivityMonitor URL
                // =================
                if (action.CompareTo("Remove") != 0 && !String.IsNullOrEmpty(apps.GetSettingByKey("AppServerPort")))
                    LocalTrace(string.Format("http{0}://{1}:{2}/ActivityMonitor", 
                        (SSLProcessor.UseSSL ? "s" : ""),
                        apps.GetSettingByKey("HostName"),
                        (Convert.ToDecimal(apps.GetSettingByKey("AppServerPort")) + 2).ToString()));

                // =================
                // Show AppExceptions
                // =================

                if (AppException != null)
                {
                    // AppException is assigned only by the SSL step of an Add. It is written out
                    // and reported as a with-errors completion even though the service itself was
                    // installed.
                    ExceptionWriter.WriteExceptions(AppException);
                    RaiseCompeletedWithErrors(new TaskCompletedEventArgs(AppException));
                }

            }
            catch (Exception e)
            {
                // Every failure is logged here first, before it is either rethrown to ProcessTasks
                // or turned into a with-errors event.
                ExceptionWriter.WriteExceptions(e);
                if (!SingleAppServer)
                    throw;
                RaiseCompeletedWithErrors(new TaskCompletedEventArgs(e));
            }
        }

        /// <summary>
        /// Writes apps.PRMConfigDoc to the given path with indentation and each attribute on its
        /// own line, replacing any existing file. The using block disposes the writer, so the
        /// output is flushed before the next step runs.
        /// </summary>
        private void SavePRMConfig(string Path)
        {
            string filename = Path;
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.NewLineOnAttributes = true;

            using (XmlWriter xw = XmlWriter.Create(filename, settings))
            {
                apps.PRMConfigDoc.Save(xw);
            }

        }

        #endregion
    }
}
