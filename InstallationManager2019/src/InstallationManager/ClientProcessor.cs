/*
 * Installs, updates or removes the client application on the local machine, driven by the
 * ClientAction and ClientInstallPath settings. For Add and Update, it copies the whole folder tree
 * from ApplicationPath plus the wizard's current folder into the install path, then puts a
 * shortcut on the all-users desktop. For Remove, it deletes the install folder and that shortcut.
 * Update and Remove then run ngen from the current runtime directory. Progress goes out through
 * the base class task events, and every failure ends in RaiseCompeletedWithErrors instead of
 * escaping ProcessTasks.
 */
using System;
using System.Text;
using System.IO;
using System.Diagnostics;
using IWshRuntimeLibrary;

namespace InstallationManager
{
    class ClientProcessor : CoreProcessing
    {
        /// <summary>
        /// Set by ProcessTasks and read by RunNGen, so RunNGen only picks its arguments correctly
        /// after ProcessTasks has stored the action.
        /// </summary>
        private string action;
        /// <summary>
        /// Full path of ngen.exe inside the directory of the runtime this process is running on, so
        /// the native images match that framework.
        /// </summary>
        private string ngenCmd;

        public ClientProcessor()
        {
            // GetRuntimeDirectory returns the folder of the CLR loaded in this process, not a
            // fixed framework path.
            string runTimeDir = System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory();
            ngenCmd = Path.Combine(runTimeDir, "ngen.exe");
        }

        public override string GetConfirmationText()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Client Process");
            // Each AppendFormat is followed by AppendLine("") only to end that line of the
            // confirmation text.
            sb.AppendFormat("Action:          \t{0}", apps.GetSettingByKey("ClientAction"));
            sb.AppendLine("");
            sb.AppendFormat("Client Location: \t{0}", apps.GetSettingByKey("ClientInstallPath"));
            sb.AppendLine("");
            return sb.ToString();
        }

        public override void ProcessTasks()
        {
            try
            {
                string dirClientServer = apps.GetSettingByKey("ClientInstallPath");
                action = apps.GetSettingByKey("ClientAction");
                // CompareTo is case-sensitive, so a setting such as "add" matches no branch and
                // reaches the unknown-action exception.
                if (action.CompareTo("Add") == 0 || action.CompareTo("Update") == 0)
                {
                    // The source is the application path joined with the folder chosen in the
                    // wizard; the recursive searches below return full paths that start with this
                    // string.
                    string StrForServer = apps.GetSettingByKey("ApplicationPath") + "\\" + Wizard.WizardNavigation.Instance.CurrentFolder;
                    string[] files = System.IO.Directory.GetFiles(StrForServer, "*.*", SearchOption.AllDirectories);
                    string[] directories = System.IO.Directory.GetDirectories(StrForServer, "*.*", SearchOption.AllDirectories);
                    // GetUpperBound(0)+1 equals the file count, giving 0 for an empty folder, so
                    // the progress total counts files only and not the folder-creation step.
                    DatabaseCommon.NumberofTasksEventArgs num = new DatabaseCommon.NumberofTasksEventArgs((files.GetUpperBound(0)+1));
                    RaiseNumberofTasksChanged(num);

                    // Every target directory is created before any copy, because File.Copy does
                    // not create missing folders.
                    if (!System.IO.Directory.Exists(dirClientServer))
                    {
                        System.IO.Directory.CreateDirectory(dirClientServer);
                    }
                    RaiseTaskStartedWithTrace(new EventArgs(), "Creating Client Folder");
                    foreach (string dir in directories)
                    {
                        // Cutting off the source prefix leaves a relative part with a leading
                        // backslash. For example, source C:\Apps\Client and dir C:\Apps\Client\bin
                        // give \bin, which is created as the install path plus \bin.
                        string shrtDir = dir.Substring(StrForServer.Length);
                        if (!System.IO.Directory.Exists(dirClientServer + shrtDir))
                        {
                            System.IO.Directory.CreateDirectory(dirClientServer + shrtDir);
                        }
                    }

                    RaiseTaskCompleted(new EventArgs());
                    foreach (string file in files)
                    {
                        bool filecopied = false;
                        string fileName = file.Substring(StrForServer.Length);
                        string fixFileName = dirClientServer + fileName;

                        RaiseTaskStartedWithTrace(new EventArgs(), "Copying File: " + fixFileName);

                        // Copies with overwrite, so an Update replaces existing files. A failed
                        // copy is retried after a 2 second pause.
                        for (int Index = 0; Index < 32 && !filecopied; Index++)
                        {
                            try
                            {
                                System.IO.File.Copy(file, fixFileName, true);
                                filecopied = true;
                            }
                            catch (Exception ex)
                            {
                                Trace.WriteLine("Error copying file" + fixFileName + " will try again: " + ex.Message);

                                System.Threading.Thread.Sleep(2000);
                                // The failure at Index 30 rethrows, so one file gets at most 31
                                // attempts, about a minute, before the whole step goes to the
                                // outer error handler.
                                if (Index == 30)
                                    throw;
                            }
                        }
                        RaiseTaskCompleted(new EventArgs());
                    }

                    System.Diagnostics.Trace.WriteLine("Successfully copied " + num.Number + " files to " + dirClientServer);
                    
                    // Only IOException and a denied access are swallowed, so a missing shortcut does
                    // not fail the step; other errors, such as COM failures, still reach the outer
                    // handler.
                    try
                    {
                        // Add PRM shortcut to PRM the desktop
                        object folder = "AllUsersDesktop";  
                        // The shortcut is named after the ProductNameShort product string and
                        // points to Prm.Client.exe in the install path; Save overwrites a shortcut
                        // of the same name.
                        WshShell shell = new WshShell();  
                        string folderPath = shell.SpecialFolders.Item(ref folder).ToString();  
                        IWshShortcut shortcutPRM = (IWshShortcut)shell.CreateShortcut(folderPath + "\\" + DatabaseCommon.ApplicationSettings.GetProductString("ProductNameShort") + ".lnk");  
                        shortcutPRM.TargetPath = dirClientServer + "\\Prm.Client.exe";  
                        shortcutPRM.Description = DatabaseCommon.ApplicationSettings.GetProductString("ProductNameShort");  
                        shortcutPRM.Save();
                    }
                    catch (System.IO.IOException) { }  
                    catch (UnauthorizedAccessException) { }
                }
                else if (action.CompareTo("Remove") == 0)
                {
                    // Removal is reported as a single task, whatever the number of files deleted.
                    DatabaseCommon.NumberofTasksEventArgs num = new DatabaseCommon.NumberofTasksEventArgs(1);
                    RaiseNumberofTasksChanged(num);

                    RaiseTaskStartedWithTrace(new EventArgs(), "Removing Folder.");
                    // Each attempt waits 2 seconds first, even the first one, then deletes the
                    // folder recursively; break ends the loop on success or when the folder is
                    // already gone. The failure at Index 30 rethrows, so there are at most 31
                    // attempts.
                    for (int Index = 0; Index < 32; Index++)
                    {
                        try
                        {
                            System.Threading.Thread.Sleep(2000);

                            if (System.IO.Directory.Exists(dirClientServer))
                            {
                                System.IO.Directory.Delete(dirClientServer, true);
                            }
                            break;
                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine("Error removing Client will try again: " + ex.Message);

                            if (Index == 30)
                                throw;
                        }
                    }
                    RaiseTaskCompleted(new EventArgs());
                    try
                    {
                        // Remove PRM shortcut from the desktop 
                        object folder = "AllUsersDesktop";
                        WshShell shell = new WshShell();
                        // Builds the same shortcut path that Add and Update create, so both steps
                        // must use the same ProductNameShort value.
                        string shortcutAddress = shell.SpecialFolders.Item(ref folder).ToString() + "\\" + DatabaseCommon.ApplicationSettings.GetProductString("ProductNameShort") + ".lnk";
                        // Only IOException is swallowed here, so a denied delete still reaches the
                        // outer handler.
                        if (System.IO.File.Exists(shortcutAddress))
                        {
                            System.IO.File.Delete(shortcutAddress);
                        }
                    }
                    catch (System.IO.IOException) { } 
                }
                else
                {
                    // Any other action fails the step through the outer catch, which reports it as
                    // completed with errors.
                    throw new ApplicationException("Unknown action type in ClientProcessor");
                }

                // Add does not reach RunNGen here. Update and Remove both queue a refresh of
                // native images.
                if (action.CompareTo("Remove") == 0 || action.CompareTo("Update") == 0)
                {
                    // running NGEN on upgrade and remove.
                    RunNGen("");
                }

                // Reached only when every step above succeeded.
                RaiseCompleted(new EventArgs());
            }
            catch (System.Exception ex)
            {
                // The exception is logged and passed to listeners, not rethrown, so callers learn
                // about the failure only through the completion event.
                DatabaseCommon.ExceptionWriter.WriteExceptions(ex);
                RaiseCompeletedWithErrors(new DatabaseCommon.TaskCompletedEventArgs(ex));
            }
        }

        /// <summary>
        /// Runs ngen hidden, with no shell, and blocks until it exits. It returns true only for
        /// exit code 0. The filename is used only for the Add action.
        /// </summary>
        bool RunNGen(string filename)
        {
            using (Process ngen = new Process())
            {
                ngen.StartInfo.UseShellExecute = false;
                ngen.StartInfo.FileName = ngenCmd;
                ngen.StartInfo.CreateNoWindow = true;
                // Update and Remove both pass "update /queue", which queues the refresh of native
                // images instead of compiling during this call. An action matching no case leaves
                // the arguments empty.
                switch (action)
                {
                    case "Add":
                        ngen.StartInfo.Arguments = string.Format("install \"{0}\"", filename);
                        break;
                    case "Update":
                        ngen.StartInfo.Arguments = string.Format("update /queue");
                        break;
                    case "Remove":
                        ngen.StartInfo.Arguments = string.Format("update /queue");
                        break;
                }
                ngen.Start();
                ngen.WaitForExit();
                return ngen.ExitCode == 0;
            }
        }
    }
}
