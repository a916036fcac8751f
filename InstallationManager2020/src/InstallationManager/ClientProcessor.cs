/*
 * Installs, updates or removes a local client copy, taking the path from the ClientAction setting
 * captured when the processor is built. Add and Update first download hotfix updates, then mirror
 * the deployment folder tree into the client install path, copy each file with retries, and place
 * a desktop shortcut for all users. Remove deletes the client folder with retries and then its
 * shortcut. Update and Remove finish by queuing a native image update through ngen.exe.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using DatabaseCommon;
using IWshRuntimeLibrary;
using InstallationManager.ProxyDeployService;

namespace InstallationManager
{
    class ClientProcessor : CoreProcessing
    {
        /// <summary>
        /// action is read once in the constructor, so a later change to the ClientAction setting is
        /// not seen by the branching in either method.
        /// </summary>
        string action, ngenCmd;

        public ClientProcessor()
        {
            string frameworkPath = System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory();
            // ngen.exe is taken from the directory of the runtime running this process, so it
            // matches that framework.
            ngenCmd = Path.Combine(frameworkPath, "ngen.exe");
            action = apps.GetSettingByKey("ClientAction");
        }

        public override string GetConfirmationText()
        {
            var confirmationText = new System.Text.StringBuilder();
            confirmationText.AppendLine("Client Process Action  " + apps.GetSettingByKey("ClientAction"));

            confirmationText.AppendLine("Client Location  " + apps.GetSettingByKey("ClientInstallPath"));
            if (action.CompareTo("Add") == 0 || action.CompareTo("Update") == 0)
            {
                confirmationText.AppendLine("Download Hotfix Updates for Version " + apps.GetSettingByKey("HotfixVersion"));
            }
            return confirmationText.ToString();
        }

        public override void ProcessTasks()
        {
            try
            {
                string clientPath = apps.GetSettingByKey("ClientInstallPath");

                if (action.CompareTo("Add") == 0 || action.CompareTo("Update") == 0)
                {
                    LocalTrace("Download Hotfix Updates for version " + apps.GetSettingByKey("HotfixVersion"), false);
                    string count = DownloadHotfixUpdates(apps.GetSettingByKey("HotfixVersion"));
                    LocalTrace("Download Hotfix Updates completed " + count, false);

                    // When the wizard has no current folder, the relative default
                    // "..\Client\ClientDeployment" is combined with the application path.
                    string sourcePath = Path.Combine(apps.GetSettingByKey("ApplicationPath"), string.IsNullOrEmpty(Wizard.WizardNavigation.Instance.CurrentFolder) ? @"..\Client\ClientDeployment" : Wizard.WizardNavigation.Instance.CurrentFolder);
                    // Both lists are gathered once, at every nested level, before anything is
                    // created or copied.
                    string[] fileEntries = Directory.GetFiles(sourcePath, "*.*", SearchOption.AllDirectories);
                    string[] dirEntries = Directory.GetDirectories(sourcePath, "*.*", SearchOption.AllDirectories);

                    // Create folder if Client is just being updated and folder doesn't exist.
                    if (!System.IO.Directory.Exists(clientPath))
                    {
                        System.IO.Directory.CreateDirectory(clientPath);
                    }

                    RaiseTaskStarted(EventArgs.Empty, "Creating Client Folder");
                    foreach (string folder in dirEntries)
                    {
                        // Each source path starts with sourcePath, so cutting that prefix leaves
                        // the relative part. For example, sourcePath + "\bin" gives "\bin", which
                        // is appended to clientPath to mirror the tree.
                        var target = folder.Substring(sourcePath.Length);
                        if (!Directory.Exists(clientPath + target))
                        {
                            Directory.CreateDirectory(clientPath + target);
                        }
                    }
                    RaiseTaskCompleted(EventArgs.Empty);

                    // GetUpperBound(0) + 1 is the file count; with no files it is -1 + 1 = 0. One
                    // task completion is raised per file below.
                    NumberofTasksEventArgs tea = new NumberofTasksEventArgs(fileEntries.GetUpperBound(0) + 1);
                    RaiseNumberofTasksChanged(tea);

                    RaiseTaskStarted(EventArgs.Empty, $"Copying {fileEntries.Length} Files.  Please Wait... ");
                    foreach (string file in fileEntries)
                    {
                        bool success = false;
                        string target = file.Substring(sourcePath.Length);
                        string fileName = clientPath + target;

                        // The target folders already exist from the loop above. Each failed copy
                        // is traced and followed by a two-second sleep. The exception is rethrown
                        // once i reaches 30, after 31 failed attempts and about 62 seconds of
                        // waiting.
                        for (int i = 0; i < 32 && !success; i++)
                        {
                            try
                            {
                                // The true flag overwrites existing files, which lets Update copy
                                // over an earlier install.
                                System.IO.File.Copy(file, fileName, true);
                                success = true;
                            }
                            catch (Exception ex)
                            {
                                System.Diagnostics.Trace.WriteLine("Error copying file" + fileName + " will try again: " + ex.Message);
                                System.Threading.Thread.Sleep(2000);
                                if (i == 30)
                                    throw;
                            }
                        }
                        RaiseTaskCompleted(EventArgs.Empty);
                    }

                    System.Diagnostics.Trace.WriteLine($"Successfully copied {tea.Number} files to {clientPath}");
                    try
                    {
                        // The shortcut goes to the all-users desktop, so writing it can fail
                        // without admin rights; that error is swallowed and the install
                        // still succeeds.
                        object shDesktop = "AllUsersDesktop";
                        WshShell shell = new WshShellClass();
                        // The AllUsersDesktop special folder is resolved through the Windows
                        // Script Host COM object, and the shortcut is named after the short
                        // product name.
                        string shortcutPath = (string)shell.SpecialFolders.Item(ref shDesktop);
                        IWshShortcut shortcut = (IWshShortcut)shell.CreateShortcut(shortcutPath + "\\" + ApplicationSettings.GetProductString("ProductNameShort") + ".lnk");

                        // The shortcut points at Prm.Client.exe under clientPath, so that
                        // executable is expected among the copied files.
                        shortcut.TargetPath = clientPath + @"\Prm.Client.exe";
                        shortcut.Description = ApplicationSettings.GetProductString("ProductNameShort");
                        shortcut.Save();
                    }
                    catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                    {
                        //Happens when trying to write to shortcut for all users on computers that you are not an administrator
                    }
                }
                else if (action.CompareTo("Remove") == 0)
                {
                    NumberofTasksEventArgs tea = new NumberofTasksEventArgs(1);
                    RaiseNumberofTasksChanged(tea);

                    //only delete the Client folder, leave all the Db folders
                    RaiseTaskStarted(EventArgs.Empty, $"Removing Folder.");
                    // Each attempt sleeps two seconds before deleting, including the first. A
                    // missing folder counts as success, and the loop breaks on the first pass that
                    // does not throw; the exception is rethrown when i reaches 30.
                    for (int i = 0; i < 32; i++)
                    {
                        try
                        {
                            System.Threading.Thread.Sleep(2000);
                            if (System.IO.Directory.Exists(clientPath))
                                System.IO.Directory.Delete(clientPath, true);
                            break;
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Trace.WriteLine("Error removing Client will try again: " + ex.Message);
                            if (i == 30)
                                throw;
                        }
                    }
                    RaiseTaskCompleted(EventArgs.Empty);
                    try
                    {
                        object shDesktop = "AllUsersDesktop";
                        WshShell shell = new WshShellClass();
                        // This builds the same shortcut path as the install branch, so the file
                        // deleted is the one the install created.
                        string shortcutPath = ((object)shell.SpecialFolders.Item(ref shDesktop)).ToString() + "\\" + ApplicationSettings.GetProductString("ProductNameShort") + ".lnk";
                        if (System.IO.File.Exists(shortcutPath))
                        {
                            System.IO.File.Delete(shortcutPath);
                        }
                    }
                    catch (IOException)
                    {
                        //Happens when trying to write to shortcut for all users on computers that you are not an administrator
                    }
                }
                else
                {
                    // Any other action value, including an empty one, stops here before ngen or
                    // completion.
                    throw new System.ApplicationException("Unknown action type in ClientProcessor");
                }
                // Add does not run ngen; Update and Remove both call RunNGen with an empty file
                // name.
                if (action.CompareTo("Remove") == 0 || action.CompareTo("Update") == 0)
                {
                    RunNGen("");
                }
                // Completion is raised only when CheckActionList is set; otherwise a successful
                // run ends without a completion event.
                if (CheckActionList)
                    RaiseCompleted(EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // In auto-upgrade mode the exception goes up to the caller instead of being logged
                // and reported here.
                if (AutoUpgrade)
                    throw;

                ExceptionWriter.WriteExceptions(ex);
                RaiseCompeletedWithErrors(new TaskCompletedEventArgs(ex));
            }
        }

        /// <summary>
        /// Runs ngen.exe hidden, without the shell, and blocks until it exits; the result is true
        /// only for exit code 0. Add installs the given file, while Update and Remove both queue an
        /// update of existing native images and ignore filename.
        /// </summary>
        private bool RunNGen(string filename)
        {
            using (Process p = new Process())
            {
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.FileName = ngenCmd;
                p.StartInfo.CreateNoWindow = true;

                switch (action)
                {
                    case "Add":
                        p.StartInfo.Arguments = $"install \"{filename}\"";
                        break;
                    case "Update":
                        p.StartInfo.Arguments = $"update /queue";
                        break;
                    case "Remove":
                        p.StartInfo.Arguments = $"update /queue";
                        break;
                }

                p.Start();
                p.WaitForExit();
                return p.ExitCode == 0;
            }
        }
    }
}
