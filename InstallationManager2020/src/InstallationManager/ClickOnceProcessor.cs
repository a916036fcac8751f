/*
 * Copies a ClickOnce client's files into the deployment folder, then re-signs the deployment
 * manifest with mage.exe. GetConfirmationText reads the deployment URL into ApplicationManifest,
 * and ProcessTasks depends on it: with no URL, ProcessTasks copies and signs nothing. ProcessTasks
 * calls CopyFiles and then SignManifest, and the two report failure in different ways. CopyFiles
 * catches its own errors and sets copyFailed, while SignManifest throws. Progress is reported
 * through the inherited task-started, task-completed and task-count events.
 */
using System;
using System.IO;
using DatabaseCommon;
using InstallationManager.ProxyDeployService;

namespace InstallationManager
{
    partial class ClickOnceProcessor : CoreProcessing
    {
        /// <summary>
        /// This is set only by GetConfirmationText, so ProcessTasks skips the copy unless
        /// confirmation text was built first.
        /// </summary>
        string ApplicationManifest = null;

        /// <summary>
        /// Set by CopyFiles when its catch block runs. ProcessTasks reads it to stop before
        /// signing, because CopyFiles reports errors through events instead of throwing.
        /// </summary>
        bool copyFailed = false;

        public ClickOnceProcessor()
        {
        }

        public override string GetConfirmationText()
        {
            // Stored in the field so that ProcessTasks, SignManifest and CopyFiles all use the URL
            // shown to the user. An empty or missing setting gives an empty confirmation text, and
            // ProcessTasks then skips.
            ApplicationManifest = apps.GetSettingByKey("DeploymentManifestURL");
            var confirmationText = new System.Text.StringBuilder();
            if (!String.IsNullOrEmpty(ApplicationManifest))
            {
                confirmationText.AppendLine("Upgrade Click Once Client to Version " + apps.GetSettingByKey("HotfixVersion"));
                confirmationText.AppendLine("URL:  " + ApplicationManifest);
                if (AdvancedMode)
                {
                    confirmationText.AppendLine("Deployment Manifest File Path: " + apps.GetSettingByKey("DeploymentManifestPath"));

                    // The proxy is created only to show its configured Url and is disposed right
                    // away; no service call is made here.
                    using (ProxyDeployService.ProxyDeployService svc = new ProxyDeployService.ProxyDeployService())
                    {
                        confirmationText.AppendLine("Service URL: " + svc.Url);
                    }
                }
            }
            return confirmationText.ToString();
        }

        public override void ProcessTasks()
        {
            if (String.IsNullOrEmpty(ApplicationManifest))
            {
                LocalTrace("Skipping ClickOnce update - no Application File was Selected.", false);
                return;
            }

            // CopyFiles catches its own errors, so this check is what keeps signing from running
            // after a failed or partial copy.
            CopyFiles();
            if (copyFailed)
                return;

            // SignManifest throws on failure, so a failed mage run leaves ProcessTasks by
            // exception and RaiseCompleted is not reached.
            SignManifest();

            // Completion is raised only when CheckActionList is true; otherwise the method ends
            // without an event after signing.
            if (CheckActionList)
                RaiseCompleted(new EventArgs());
        }

        /// <summary>
        /// Updates the deployment manifest for its URL and install option and signs it again with
        /// mage, using the SSL certificate.
        /// </summary>
        public void SignManifest()
        {
            string manifest = apps.GetSettingByKey("DeploymentManifestPath");
            RaiseTaskStarted(EventArgs.Empty, "Signing " + manifest);
            // Example: a ClientInstallLocal of "True" becomes "-Install true". The provider URL is
            // the same ApplicationManifest value read in GetConfirmationText.
            string args = string.Format("-Update \"{0}\" -ProviderUrl \"{1}\" -Install {2} -CertHash {3}",
                manifest, ApplicationManifest, apps.GetSettingByKey("ClientInstallLocal").ToLower(), SSLProcessor.CertificateThumbprint);
            // Only exit code 0 counts as success.
            int exitCode = CoreTask.RunCommand("mage.exe", args);
            if (exitCode != 0)
            {
                throw new ApplicationException(string.Format("Signing {0} failed with return code: {1}", manifest, exitCode));
            }
            RaiseTaskCompleted(EventArgs.Empty);
        }

        public void CopyFiles()
        {
            // Reset on each call so that a failure from an earlier run does not stop a later one.
            copyFailed = false;
            try
            {
                string clickOncePath = Path.GetDirectoryName(apps.GetSettingByKey("DeploymentManifestPath"));
                string sourcePath;
                // An http manifest copies from the HttpClient folder, any other from the Client
                // folder, both siblings of ApplicationPath.
                if (ApplicationManifest.ToLower().StartsWith("http"))
                {
                    sourcePath = Path.Combine(apps.GetSettingByKey("ApplicationPath"), @"..\HttpClient");
                }
                else
                {
                    sourcePath = Path.Combine(apps.GetSettingByKey("ApplicationPath"), @"..\Client");
                }

                // Any value other than exactly "true", including a missing key, selects the
                // file-by-file copy below.
                if ((System.Configuration.ConfigurationManager.AppSettings["UseRobocopy"] ?? "") == "true")
                {
                    // Robocopy counts as a single progress step.
                    RaiseNumberofTasksChanged(new NumberofTasksEventArgs(1));
                    RaiseTaskStarted(EventArgs.Empty, $"Robocopy ClickOnce Files.  Please Wait...");

                    var cmdName = "robocopy.exe";
                    // /S copies subfolders except empty ones; /NFL and /NDL keep file and folder
                    // names out of the log.
                    var args = $"/S /NFL /NDL \"{sourcePath}\" \"{clickOncePath}\"";
                    CoreTask.RunCommand(cmdName, args);

                    RaiseTaskCompleted(EventArgs.Empty);
                }
                else
                {
                    // Both listings are taken before copying starts, so files added to the source
                    // during the copy are not picked up.
                    var sourceFiles = Directory.GetFiles(sourcePath, "*.*", SearchOption.AllDirectories);
                    var sourcmeltaLias = Directory.GetDirectories(sourcePath, "*.*", SearchOption.AllDirectories);


                    RaiseTaskStarted(new EventArgs(), "Creating Client Folders");
                    // Folders are created before any file is copied because File.Copy does not
                    // create missing target directories. This step also reproduces empty source
                    // folders.
                    foreach (var folder in sourcmeltaLias)
                    {
                        // The relative part keeps its leading separator, so plain concatenation
                        // onto clickOncePath forms a valid path.
                        var targetPath = folder.Substring(sourcePath.Length);
                        if (!Directory.Exists(clickOncePath + targetPath))
                        {
                            Directory.CreateDirectory(clickOncePath + targetPath);
                        }
                    }
                    RaiseTaskCompleted(new EventArgs());

                    // GetUpperBound(0) + 1 equals the array length. For an empty folder
                    // GetUpperBound returns -1, so the count is 0 and nothing is copied.
                    int sourceFileCount = sourceFiles.GetUpperBound(0) + 1;
                    RaiseNumberofTasksChanged(new NumberofTasksEventArgs(sourceFileCount));


                    if ((System.Configuration.ConfigurationManager.AppSettings["FastFileCopy"] ?? "") == "true")
                    {
                        RaiseTaskStarted(EventArgs.Empty, $"Preparing to copy {sourceFileCount} Files.  Please Wait... ");
                    }
                    else
                    {
                        RaiseTaskStarted(EventArgs.Empty, $"Copying {sourceFileCount} Files.  Please Wait... ");
                    }
                    // The array is filled only in fast-copy mode; each file gets one slot.
                    var copyTasks = new System.Threading.Tasks.Task[sourceFileCount];
                    int taskCount = 0;
                    // file and fileName are declared inside each iteration, so each scheduled task
                    // copies its own source and target pair.
                    foreach (string file in sourceFiles)
                    {
                        bool success = false;
                        var targetPath = file.Substring(sourcePath.Length);
                        string fileName = clickOncePath + targetPath;
                        // The loop allows 32 tries, but the rethrow at i == 30 ends it after 31
                        // failures, about 31 seconds of waiting.
                        for (int i = 0; i < 32 && !success; i++)
                        {
                            try
                            {
                                if ((System.Configuration.ConfigurationManager.AppSettings["FastFileCopy"] ?? "") == "true")
                                {
                                    // In fast mode only scheduling happens here, so copy errors
                                    // appear later at Wait rather than in this retry loop.
                                    copyTasks[taskCount++] = System.Threading.Tasks.Task.Run(() => { File.Copy(file, fileName, true); });
                                }
                                else
                                {
                                    File.Copy(file, fileName, true);
                                }
                                // In fast mode, success only means the copy task was scheduled.
                                success = true;
                            }
                            catch (Exception e)
                            {
                                System.Diagnostics.Trace.WriteLine("Error copying file" + fileName + " will try again: " + e.Message);
                                System.Threading.Thread.Sleep(1000);
                                if (i == 30)
                                    throw;
                            }
                        }
                        // Raised once per file in both modes. In fast mode the progress count then
                        // restarts for the wait phase below.
                        RaiseTaskCompleted(EventArgs.Empty);
                    }

                    if ((System.Configuration.ConfigurationManager.AppSettings["FastFileCopy"] ?? "") == "true")
                    {
                        RaiseTaskStarted(EventArgs.Empty, $"Copying { sourceFileCount } Files.  Please Wait... ");
                        // The count is sent again because the scheduling loop already used up the
                        // previous one.
                        RaiseNumberofTasksChanged(new NumberofTasksEventArgs(sourceFileCount));
                        // Waiting in array order reports progress per file and stops at the first
                        // faulted copy.
                        foreach (var task in copyTasks)
                        {
                            // Wait itself throws an AggregateException for a task that faults
                            // while waited on. The IsFaulted check covers a task that had already
                            // finished with a fault, for which Wait is skipped.
                            if (!task.IsCompleted)
                                task.Wait();
                            if (task.IsFaulted)
                                throw task.Exception;
                            RaiseTaskCompleted(EventArgs.Empty);
                        }
                    }
                    System.Diagnostics.Trace.WriteLine($"Successfully copied {sourceFileCount} files to {clickOncePath}");
                }
            }
            catch (Exception ex)
            {
                // Errors from either copy path end here, including a missing source folder, the
                // rethrow after the retries and a faulted copy task. They are reported through the
                // with-errors event rather than rethrown.
                ExceptionWriter.WriteExceptions(ex);
                RaiseCompeletedWithErrors(new TaskCompletedEventArgs(ex));
                copyFailed = true;
            }
        }
    }
}
