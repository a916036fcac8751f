/*
 * Installs, updates or removes Windows app server services and their program folders, and rewrites
 * each server's PRM.config. GetConfirmationText has to run before ProcessTasks: it sets single or
 * multiple mode from whether apps.PRMAppservers is null, fills HotfixVersion and counts the
 * selected rows. ProcessTasks then either calls ProcessTask once, or, for each selected row,
 * writes that row's path, service name and action into the shared apps settings, attaches a
 * per-server trace log, calls ProcessTask and records the outcome in the row's Message column.
 * ProcessTask reads all its inputs from those settings, so the settings have to be written before
 * each call. It stops the service, copies files, handles SSL, installs the service or upgrades its
 * config through ConvertPRMConfig and SavePRMConfig, and restarts the service, reporting progress
 * through the inherited Raise events.
 */
using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using global::DatabaseCommon;

namespace InstallationManager
{
	internal class AppServerProcessor : CoreProcessing
	{
		private const int CellSelectIndex = 0;

		/// <summary>
		/// Action read from the AppServerAction setting at the start of each ProcessTask call; it
		/// is one of Add, Update or Remove.
		/// </summary>
		private string action;

		/// <summary>
		/// Holds a non-fatal error, such as a failed certificate generation, so it can be reported
		/// after the rest of the install has finished.
		/// </summary>
		private ApplicationException AppException;

		/// <summary>
		/// AppServerCount and CurrentCount are used only to build the "AppServer n of m" prefix on
		/// progress messages.
		/// </summary>
		private int AppServerCount = 0;

		private int CurrentCount = 0;

		private bool SingleAppServer;

		private string FilesThatCanBeSkipped = "";

		public AppServerProcessor()
		{
		}

		/// <summary>
		/// Example: with CurrentCount 2 and AppServerCount 3 the message becomes "AppServer 2 of 3
		/// - Stopping Service X". It is written to Trace only in answer-file mode.
		/// </summary>
		private void LocalRaiseTaskStartedWithTrace(EventArgs er, string msg)
		{
			string str = string.Format("AppServer {0} of {1} - {2}", CurrentCount, AppServerCount, msg);
			RaiseTaskStarted(er, str);
			if (AnswerFileMode)
			{
				Trace.WriteLine(str);
			}
		}

		public override string GetConfirmationText()
		{
			this.AppServerCount = 0;
			// A null server table means one server is described directly by the AppServiceName and
			// AppServiceInstallPath settings.
			this.SingleAppServer = this.apps.PRMAppservers == null;
			if (string.IsNullOrEmpty(this.apps.GetSettingByKey("HotfixVersion")))
			{
				this.apps.SetSettingByKey("HotfixVersion", this.apps.GetSettingByKey("InstallVersion"));
			}
			StringBuilder stringBuilder = new StringBuilder();
			if (this.AdvancedMode)
			{
				stringBuilder.AppendLine("AppServer Action  " + this.apps.GetSettingByKey("AppServerAction"));
				if (this.SingleAppServer)
				{
					stringBuilder.AppendLine("Application Service Name  " + this.apps.GetSettingByKey("AppServiceName"));
					stringBuilder.AppendLine("Application Server Location  " + this.apps.GetSettingByKey("AppServiceInstallPath"));
				}
				stringBuilder.AppendLine("UserName  " + this.apps.GetSettingByKey("CurrentUser"));
				stringBuilder.AppendLine("Server Name  " + this.apps.GetSettingByKey("HostName"));
				stringBuilder.AppendLine("Server Version  " + this.apps.GetSettingByKey("HotfixVersion"));
				if (!this.AnswerFileMode)
				{
					stringBuilder.AppendLine("Download Hotfix Updates for Version " + this.apps.GetSettingByKey("HotfixVersion"));
				}
			}
			if (!this.SingleAppServer)
			{
				foreach (DataRow row in this.apps.PRMAppservers.Rows)
				{
					// Column 0 is the selection flag. Rows whose flag is DBNull or false are left
					// out of both the text and the count.
					if (row[0] == DBNull.Value || !(bool)row[0])
					{
						continue;
					}
					object[] formatArgs = new object[] { row["Service Name"], row["Version"], this.apps.GetSettingByKey("HotfixVersion") };
					stringBuilder.AppendLine(string.Format("Upgrade Appserver {0} version {1} to Version {2}", formatArgs));
					stringBuilder.AppendLine(string.Format("    Path: {0}", row["Full Path"]));
					this.AppServerCount++;
				}
			}
			return stringBuilder.ToString();
		}

		public override void ProcessTasks()
		{
			bool allSucceeded = true;
			// Hotfix updates are fetched only in advanced, interactive mode, and never for a
			// Remove.
			if (this.AdvancedMode && !this.AnswerFileMode && this.apps.GetSettingByKey("AppServerAction").CompareTo("Remove") != 0)
			{
				LocalTrace("Download Hotfix Updates for version " + this.apps.GetSettingByKey("HotfixVersion"), false);
				string downloadResult = CoreProcessing.DownloadHotfixUpdates(this.apps.GetSettingByKey("HotfixVersion"));
				LocalTrace("Download Hotfix Updates completed " + downloadResult, false);
			}
			if (this.SingleAppServer)
			{
				// In single mode the progress prefix reads "AppServer 1 of 1".
				this.AppServerCount = 1;
				this.CurrentCount = 1;
				this.ProcessTask();
				// Completion is raised here only when base.CheckActionList is true.
				if (base.CheckActionList)
				{
					this.RaiseCompleted(EventArgs.Empty);
					return;
				}
			}
			else
			{
				foreach (DataRow row in this.apps.PRMAppservers.Rows)
				{
					if (row[0] != DBNull.Value && (bool)row[0])
					{
						LogTracing logTracing = null;
						try
						{
							// Each row's values replace the shared settings before ProcessTask
							// runs, because ProcessTask reads only from settings. The action is
							// forced to Update for every listed server.
							this.CurrentCount++;
							this.apps.SetSettingByKey("AppServerAction", "Update");
							string fullPath = row["Full Path"].ToString();
							this.apps.SetSettingByKey("AppServiceInstallPath", fullPath);
							string serviceName = row["Service Name"].ToString();
							this.apps.SetSettingByKey("AppServiceName", serviceName);
							string appDataFolder = ApplicationSettings.AppDataFolder;
							string logName = serviceName;
							// Each server gets its own log file in the app data folder, named
							// after the service. The listener is removed in the finally block so
							// the next server's output does not reach this log.
							logTracing = new LogTracing(appDataFolder, logName);
							logTracing.Category = serviceName;
							Trace.Listeners.Add(logTracing);
							base.LocalTraceCategory = serviceName;
							WPProcess.SetTraceCategory(serviceName);
							LocalTrace(string.Format("Upgrade Appserver {0} from {1} to {2} Path: {3}", new object[] { serviceName, row["Version"], this.apps.GetSettingByKey("HotfixVersion"), fullPath }), false);
							LocalTrace(string.Format("Trace file for {0} at: {1}", serviceName, logTracing.LogFile), false);
							// ProcessTask rethrows in multiple mode, so a failure of one server is
							// caught here, marked in its row, and the loop moves on to the next
							// row. The finally block still runs on continue.
							try
							{
								this.ProcessTask();
								row["Message"] = " Successful";
								if (!string.IsNullOrEmpty(base.elapsedTime))
								{
									row["Message"] = string.Concat(row["Message"], string.Format("  Elapsed time: \t\t\t{0}", base.elapsedTime));
								}
							}
							catch (Exception exception)
							{
								allSucceeded = false;
								LocalTrace(" failed - " + exception.Message, false);
								row["Message"] = string.Concat(" Failed - Please see log file\r\n\t", logTracing.LogFile);
								if (!string.IsNullOrEmpty(base.elapsedTime))
								{
									LocalTrace(string.Format("Elapsed time: \t\t\t{0}", base.elapsedTime), false);
									LocalTrace("", false);
								}
								continue;
							}
						}
						catch (Exception outerException)
						{
							LocalTrace(ExceptionWriter.WriteExceptionString(outerException, false), false);
							row["Message"] = string.Concat(" Failed - Please see log file\r\n\t", logTracing.LogFile);
							allSucceeded = false;
							TaskCompletedEventArgs taskCompletedEventArg = new TaskCompletedEventArgs(outerException, logTracing.LogFile);
							this.RaiseCompletedWithLogFile(taskCompletedEventArg);
						}
						finally
						{
							if (logTracing != null)
							{
								Trace.Listeners.Remove(logTracing);
							}
							WPProcess.SetTraceCategory("");
							base.LocalTraceCategory = "";
						}
					}
					this.apps.PRMAppservers = null;
				}
				if (allSucceeded)
				{
					if (base.CheckActionList)
					{
						this.RaiseCompleted(EventArgs.Empty);
						return;
					}
				}
				else
				{
					// Reached when at least one row failed. allSucceeded is false here.
					this.RaiseCompeletedWithErrors(new TaskCompletedEventArgs(allSucceeded, ""));
				}
			}
		}

		public void ProcessTask()
		{
			try
			{
				// An empty AppServerName targets the local machine.
				string serverName = string.IsNullOrEmpty(this.apps.GetSettingByKey("AppServerName")) ? Environment.MachineName : this.apps.GetSettingByKey("AppServerName");
				string serviceName = this.apps.GetSettingByKey("AppServiceName");
				this.action = this.apps.GetSettingByKey("AppServerAction");
				string installPath = this.apps.GetSettingByKey("AppServiceInstallPath");
				try
				{
					// Looks up the service through WMI (root\cimv2 Win32_Service). If the service
					// is not found, Get throws; the error is only logged and processing continues
					// with the configured install path.
					using (ManagementObject managementObject = new ManagementObject(new ManagementPath(string.Concat("\\\\", serverName, "\\root\\cimv2:Win32_Service.Name='", serviceName, "'"))))
					{
						managementObject.Get();
						if (managementObject != null)
						{
							// Quotes are stripped from the service command line before the folder
							// is taken, e.g. "C:\Svc\PRMAppServer.exe" -s becomes C:\Svc.
							string directoryName = Path.GetDirectoryName(managementObject["PathName"].ToString().Replace("\"", ""));
							int processId = Convert.ToInt32(managementObject["ProcessId"]);
							LocalTrace(string.Format("Found {0} Server: {1} PID:{2} Path: {3}", new object[] { serviceName, serverName, processId, directoryName }), false);
							// The discovered folder is used only when no install path was
							// configured.
							if (string.IsNullOrEmpty(this.apps.GetSettingByKey("AppServiceInstallPath")))
							{
								installPath = directoryName;
								this.apps.SetSettingByKey("AppServiceInstallPath", directoryName);
							}
						}
					}
				}
				catch (Exception exception)
				{
					LocalTrace(string.Concat("Unable to find ", serviceName, " on ", serverName, " ", exception.Message), false);
				}
				if (this.action.CompareTo("Add") == 0 || this.action.CompareTo("Update") == 0)
				{
					if (this.action.CompareTo("Update") == 0)
					{
						this.LocalRaiseTaskStartedWithTrace(EventArgs.Empty, string.Concat("Stopping Service ", serviceName));
						using (PRMServiceController serviceController = new PRMServiceController(serviceName, serverName))
						{
							// AppServiceStartup records whether the service should be started
							// again at the end. In answer-file mode a stopped service leaves the
							// preset value unchanged.
							if (serviceController.IsServiceRunning())
							{
								serviceController.StopService();
								this.apps.SetSettingByKey("AppServiceStartup", "True");
							}
							else
							{
								this.LocalRaiseTaskStartedWithTrace(EventArgs.Empty, string.Concat(serviceName, " was not stopped because: ", serviceController.GetServiceStatus()));
								if (!this.AnswerFileMode)
								{
									this.apps.SetSettingByKey("AppServiceStartup", "False");
								}
							}
						}
						// Waits until the executable can be opened exclusively, which shows the
						// stopped process has released it. It retries every 5 seconds with no
						// limit, and exits at once if the file is absent.
						while (true)
						{
							string exePath = string.Concat(installPath, "\\PRMAppServer.exe");
							if (!File.Exists(exePath))
							{
								break;
							}
							try
							{
								using (new FileStream(exePath, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
								{
									break;
								}
							}
							catch (Exception)
							{
								Thread.Sleep(5000);
								LocalTrace(string.Concat("Waiting on locked file: ", exePath), false);
							}
						}
						this.RaiseTaskCompleted(EventArgs.Empty);
						this.LocalRaiseTaskStartedWithTrace(EventArgs.Empty, "Loading PRM.Config");
						// With several servers the config is reloaded on every call, because each
						// server has its own install path. In single mode an already loaded
						// document is reused. Add does not load the config here, so it relies on
						// apps.PRMConfigDoc already being set.
						if (this.apps.PRMConfigDoc == null || !this.SingleAppServer)
						{
							this.apps.PRMConfigDoc = new ConfigXmlDocument();
							this.apps.PRMConfigDoc.Load(string.Concat(installPath, "\\PRM.config"));
							XmlElement mobileApiElement = (XmlElement)this.apps.PRMConfigDoc.SelectSingleNode("configuration/mobileAPI");
							if (mobileApiElement != null)
							{
								// The ssl attribute of mobileAPI decides whether the SSL steps
								// below run.
								SSLProcessor.UseSSL = Convert.ToBoolean(mobileApiElement.GetAttribute("ssl"));
							}
						}
						this.RaiseTaskCompleted(EventArgs.Empty);
					}
					// Files come from a subfolder of ApplicationPath: the wizard's current folder,
					// or PRMAppServer when that is empty.
					string sourcePath = Path.Combine(this.apps.GetSettingByKey("ApplicationPath"), (string.IsNullOrEmpty(Wizard.WizardNavigation.Instance.CurrentFolder) ? "PRMAppServer" : Wizard.WizardNavigation.Instance.CurrentFolder));
					// Robocopy is used only when the UseRobocopy app setting is exactly "true".
					if ((ConfigurationManager.AppSettings["UseRobocopy"] ?? "") == "true")
					{
						this.RaiseNumberofTasksChanged(new NumberofTasksEventArgs(1));
						this.LocalRaiseTaskStartedWithTrace(EventArgs.Empty, "Robocopy AppServer Files.  Please Wait...");
						string robocopyExe = "robocopy.exe";
						// /S copies subfolders, and /NFL and /NDL keep file and folder names out
						// of robocopy's output.
						string robocopyArgs = "/S /NFL /NDL \"" + sourcePath + "\" \"" + installPath + "\"";
						int exitCode = CoreTask.RunCommand(robocopyExe, robocopyArgs);
						// Robocopy exit codes below 8 mean the copy succeeded, possibly with extra
						// or skipped files. 8 and above are failures.
						if (exitCode >= 8)
						{
							throw new Exception(string.Format("Robocopy failed with return code: {0}", exitCode));
						}
						this.RaiseTaskCompleted(EventArgs.Empty);
					}
					else
					{
						string[] files = Directory.GetFiles(sourcePath, "*.*", SearchOption.AllDirectories);
						string[] directories = Directory.GetDirectories(sourcePath, "*.*", SearchOption.AllDirectories);
						// Progress is set to the directory count plus one, e.g. 3 directories give
						// an upper bound of 2, so 4 tasks.
						this.RaiseNumberofTasksChanged(new NumberofTasksEventArgs(directories.GetUpperBound(0) + 2));
						this.LocalRaiseTaskStartedWithTrace(EventArgs.Empty, string.Format("Validating {0} AppServer Folders.  Please Wait... ", directories.Length));
						Directory.CreateDirectory(installPath);
						foreach (string directory in directories)
						{
							// The relative part is cut after the source prefix, e.g. source
							// C:\A\PRMAppServer and folder C:\A\PRMAppServer\bin create
							// installPath + "\bin".
							Directory.CreateDirectory(installPath + directory.Substring(sourcePath.Length));
							this.RaiseTaskCompleted(EventArgs.Empty);
						}
						// Equals files.Length. An empty array has upper bound -1, so the count is
						// 0.
						int fileCount = files.GetUpperBound(0) + 1;
						this.RaiseNumberofTasksChanged(new NumberofTasksEventArgs(fileCount));
						// With FastFileCopy the loop below only starts copy tasks, so the message
						// says it is preparing; the actual copying is awaited afterwards.
						if ((ConfigurationManager.AppSettings["FastFileCopy"] ?? "") == "true")
						{
							this.LocalRaiseTaskStartedWithTrace(EventArgs.Empty, string.Format("Preparing to copy {0} Files.  Please Wait... ", fileCount));
						}
						else
						{
							this.LocalRaiseTaskStartedWithTrace(EventArgs.Empty, string.Format("Copying {0} Files.  Please Wait... ", fileCount));
						}
						// The array has one slot per file; PRM.config is never copied, so the
						// slots are trimmed to the started tasks before the wait below.
						System.Threading.Tasks.Task[] copyTasks = new System.Threading.Tasks.Task[fileCount];
						int taskIndex = 0;
						for (int j = 0; j < files.Length; j++)
						{
							string sourceFile = files[j];
							bool copied = false;
							string relativePath = sourceFile.Substring(sourcePath.Length);
							// Only the top-level PRM.config is skipped (case-insensitive), so the
							// installed config is kept and rewritten later by SavePRMConfig.
							if (string.Compare(relativePath, Path.DirectorySeparatorChar + "PRM.config", true) != 0)
							{
								string targetFile = installPath + relativePath;
								// A copy is retried after a 5-second pause. The rethrow at attempt
								// 30 ends it after at most 31 tries, roughly 155 seconds of
								// waiting.
								for (int attempt = 0; attempt < 32 && !copied; attempt++)
								{
									try
									{
										if ((ConfigurationManager.AppSettings["FastFileCopy"] ?? "") == "true")
										{
											// sourceFile and targetFile are declared inside the
											// loop body, so each task captures its own pair of
											// paths.
											copyTasks[taskIndex++] = System.Threading.Tasks.Task.Run(() => File.Copy(sourceFile, targetFile, true));
										}
										else
										{
											File.Copy(sourceFile, targetFile, true);
										}
										copied = true;
									}
									catch (Exception exception)
									{
										// A file whose relative path appears within
										// FilesThatCanBeSkipped is logged and treated as copied
										// instead of retried.
										if (this.FilesThatCanBeSkipped.Contains(relativePath))
										{
											LocalTrace(string.Concat("Skipping file", targetFile), false);
											copied = true;
											continue;
										}
										else
										{
											LocalTrace(string.Concat("Error copying file", targetFile, "will try again: ", exception.Message), false);
											Thread.Sleep(5000);
											if (attempt == 30)
											{
												throw;
											}
										}
									}
									this.RaiseTaskCompleted(EventArgs.Empty);
								}
							}
						}
						// All started copies are awaited here. Waiting on a faulted task throws,
						// so a failed copy ends ProcessTask with an exception.
						if ((ConfigurationManager.AppSettings["FastFileCopy"] ?? "") == "true")
						{
							this.LocalRaiseTaskStartedWithTrace(EventArgs.Empty, string.Format("Copying {0} Files.  Please Wait... ", fileCount));
							this.RaiseNumberofTasksChanged(new NumberofTasksEventArgs(fileCount));
							Array.Resize(ref copyTasks, taskIndex);
							foreach (System.Threading.Tasks.Task task in copyTasks)
							{
								if (!task.IsCompleted)
								{
									task.Wait();
								}
								if (task.IsFaulted)
								{
									throw task.Exception;
								}
								this.RaiseTaskCompleted(EventArgs.Empty);
							}
						}
					}
					// All SSL handling is skipped in answer-file mode.
					if (!this.AnswerFileMode)
					{
						// A certificate is first looked up in the store for the target version. A
						// new one is generated only if none is found and SSL is on.
						if (string.IsNullOrEmpty(SSLProcessor.CertificateThumbprint))
						{
							SSLProcessor.LoadCertificateInfoFromStore(this.apps.GetSettingByKey("HotfixVersion"));
						}
						if (string.IsNullOrEmpty(SSLProcessor.CertificateThumbprint) && SSLProcessor.UseSSL)
						{
							this.LocalRaiseTaskStartedWithTrace(EventArgs.Empty, "Generating SSL certificate");
							// If generation fails, the install continues: SSL is switched off in
							// the config, and the stored error is reported at the end of
							// ProcessTask.
							if (!SSLProcessor.GenerateSSLCertificate(SSLProcessor.DralanoCAThumbprint, true))
							{
								this.AppException = new ApplicationException("Generate SSL Certificate failed. The Appserver was installed, but SSL is not configured.");
								SSLProcessor.UseSSL = false;
								SSLProcessor.UpdateUseSSLConfigSetting(this.apps.PRMConfigDoc);
							}
							else
							{
								SSLProcessor.UpdateSSLCertificateConfigSetting(this.apps.PRMConfigDoc);
							}
							this.RaiseTaskCompleted(EventArgs.Empty);
						}
					}
					// Add saves the config before registering the service, so the service finds
					// PRM.config when it is installed.
					if (this.action.CompareTo("Add") == 0)
					{
						this.LocalRaiseTaskStartedWithTrace(EventArgs.Empty, "Saving PRM.config");
						AppServerProcessor.SavePRMConfig(installPath, this.apps.PRMConfigDoc);
						this.RaiseTaskCompleted(EventArgs.Empty);
						this.LocalRaiseTaskStartedWithTrace(EventArgs.Empty, "Installing Service");
						string serviceExePath = string.Concat(installPath, "\\PrmAppServer.exe");
						// The service is registered only if the copied executable exists.
						if (!File.Exists(serviceExePath))
						{
							throw new ApplicationException(string.Concat("AppService install failed. File not found: ", serviceExePath));
						}
						// Empty user name and password are passed as null so the service installer
						// uses its default account; the -s switch follows the quoted binary path
						// the service is registered with.
						if (!ServiceInstaller.InstallService(string.Concat("\"", serviceExePath, "\" -s"), serviceName, serviceName, string.Format("{0} - {1}", "PRM Application Service", installPath), false, ((this.apps.GetSettingByKey("ServiceUserName") == "" ? null : this.apps.GetSettingByKey("ServiceUserName"))), ((this.apps.GetSettingByKey("ServicePassword") == "" ? null : this.apps.GetSettingByKey("ServicePassword")))))
						{
							throw new ApplicationException(string.Concat("AppService install failed. Error: ", ServiceInstaller.GetServiceError()));
						}
						this.RaiseTaskCompleted(EventArgs.Empty);
					}
					else
					{
						// Update stamps the target version on the version element, migrates the
						// config layout, refreshes the mobileAPI settings for this server, and
						// then saves.
						this.LocalRaiseTaskStartedWithTrace(EventArgs.Empty, "Update and Save PRM.config");
						XmlElement item = (XmlElement)this.apps.PRMConfigDoc.SelectSingleNode("configuration/version");
						if (item != null && item.NodeType != XmlNodeType.Comment)
						{
							item.SetAttribute("Version", this.apps.GetSettingByKey("HotfixVersion"));
						}
						AppServerProcessor.ConvertPRMConfig(this.apps.PRMConfigDoc, this.apps);
						SSLProcessor.UpdateMobileApiConfigSetting(this.apps.PRMConfigDoc, Environment.UserDomainName, "20", "True", serverName, "");
						AppServerProcessor.SavePRMConfig(installPath, this.apps.PRMConfigDoc);
						this.RaiseTaskCompleted(EventArgs.Empty);
					}
					// The service is started only when it was running before the update, or when
					// the setting was preset to True.
					if (this.apps.GetSettingByKey("AppServiceStartup") == "True")
					{
						using (PRMServiceController startController = new PRMServiceController(serviceName, serverName))
						{
							this.LocalRaiseTaskStartedWithTrace(EventArgs.Empty, string.Concat("Starting Service ", serviceName));
							if (startController.IsServiceInstalled())
							{
								startController.StartService();
								this.LocalRaiseTaskStartedWithTrace(EventArgs.Empty, string.Concat("Service  ", serviceName, " Started"));
							}
							else
							{
								this.LocalRaiseTaskStartedWithTrace(EventArgs.Empty, string.Concat(serviceName, " was not started because: ", startController.GetServiceStatus()));
							}
							this.RaiseTaskCompleted(EventArgs.Empty);
						}
					}
					else
					{
						this.LocalRaiseTaskStartedWithTrace(EventArgs.Empty, string.Concat(serviceName, " was not started by user choice."));
					}
				}
				else if (this.action.CompareTo("Remove") != 0)
				{
					throw new ApplicationException("Unknown action type in AppServerProcessor");
				}
				else
				{
					// Three progress steps: stopping, removing the service, and deleting the
					// folder.
					NumberofTasksEventArgs numberofTasksEventArg = new NumberofTasksEventArgs(3);
					this.RaiseNumberofTasksChanged(numberofTasksEventArg);
					using (PRMServiceController removeController = new PRMServiceController(serviceName, serverName))
					{
						this.LocalRaiseTaskStartedWithTrace(EventArgs.Empty, "Stopping Service");
						if (removeController.IsServiceRunning())
						{
							removeController.StopService();
						}
						else
						{
							this.LocalRaiseTaskStartedWithTrace(EventArgs.Empty, string.Concat(serviceName, " was not stopped because: ", removeController.GetServiceStatus()));
						}
						this.RaiseTaskCompleted(EventArgs.Empty);
						this.LocalRaiseTaskStartedWithTrace(EventArgs.Empty, "Removing Service");
						// A failed or impossible uninstall is only logged; the folder is still
						// removed.
						if (removeController.IsServiceInstalled())
						{
							if (ServiceInstaller.UnInstallService(serviceName))
							{
								this.RaiseTaskCompleted(EventArgs.Empty);
							}
							else
							{
								LocalTrace(string.Concat(serviceName, " was not removed because:  ", ServiceInstaller.GetServiceError()), false);
							}
						}
						else
						{
							LocalTrace(string.Concat(serviceName, " was not removed because:  ", removeController.GetServiceStatus()), false);
						}
						this.RaiseTaskCompleted(EventArgs.Empty);
					}
					this.LocalRaiseTaskStartedWithTrace(EventArgs.Empty, "Removing Folder");
					// Waits 2 seconds before each try so the stopped service can release its
					// files. A missing folder counts as success. The rethrow at attempt 30 allows
					// at most 31 tries.
					for (int attempt = 0; attempt < 32; attempt++)
					{
						try
						{
							Thread.Sleep(2000);
							if (Directory.Exists(installPath))
							{
								Directory.Delete(installPath, true);
							}
							break;
						}
						catch (Exception exception)
						{
							LocalTrace(string.Concat("Error removing AppServer will try again: ", exception.Message), false);
							if (attempt == 30)
							{
								throw;
							}
						}
					}
					this.RaiseTaskCompleted(EventArgs.Empty);
				}
				// A deferred error is reported as completion with errors even though the main
				// steps succeeded.
				if (this.AppException != null)
				{
					ExceptionWriter.WriteExceptions(this.AppException);
					this.RaiseCompeletedWithErrors(new TaskCompletedEventArgs(this.AppException));
				}
			}
			catch (Exception processException)
			{
				// With AutoUpgrade or several app servers the exception is rethrown so the caller's
				// per-row handler marks that app server failed; otherwise it is logged and reported
				// here.
				if (this.AutoUpgrade || !this.SingleAppServer)
				{
					throw;
				}
				ExceptionWriter.WriteExceptions(processException);
				this.RaiseCompeletedWithErrors(new TaskCompletedEventArgs(processException));
			}
		}

		/// <summary>
		/// Brings an older PRM.config to the current layout. A missing or commented jobEngine gets
		/// a dbconnection element (from apps settings, or empty when apps is null) and a disabled
		/// jobEngine. A jobEngine without an enabled attribute but with a systemConfig has its
		/// dbServerName and serverDBName moved into a new dbconnection and is replaced by an
		/// enabled jobEngine. Otherwise the existing enabled value is used.
		/// </summary>
		public static void ConvertPRMConfig(ConfigXmlDocument PRMConfigDoc, ApplicationSettings apps = null)
		{
			bool jobEngineEnabled = false;
			XmlElement documentElement = (XmlElement)PRMConfigDoc.SelectSingleNode("configuration");
			XmlElement serverEndpoint = (XmlElement)PRMConfigDoc.SelectSingleNode("configuration/serverendpoint");
			XmlElement jobEngine = (XmlElement)PRMConfigDoc.SelectSingleNode("configuration/jobEngine");
			if (jobEngine == null || jobEngine.NodeType == XmlNodeType.Comment)
			{
				XmlElement dbConnection = (XmlElement)PRMConfigDoc.SelectSingleNode("configuration/dbconnection");
				if (dbConnection == null)
				{
					dbConnection = PRMConfigDoc.CreateElement("dbconnection");
					if (apps == null)
					{
						dbConnection.SetAttribute("SQLServer", "");
						dbConnection.SetAttribute("Database", "");
					}
					else
					{
						dbConnection.SetAttribute("SQLServer", apps.GetSettingByKey("SqlServerName"));
						dbConnection.SetAttribute("Database", apps.GetSettingByKey("DatabaseName"));
					}
					// When serverEndpoint is null, InsertAfter places the new element at the start
					// of configuration.
					documentElement.InsertAfter(dbConnection, serverEndpoint);
				}
				jobEngine = PRMConfigDoc.CreateElement("jobEngine");
				jobEngine.SetAttribute("enabled", "False");
				documentElement.InsertAfter(jobEngine, dbConnection);
			}
			else if (!jobEngine.HasAttribute("enabled"))
			{
				XmlElement systemConfig = (XmlElement)jobEngine.SelectSingleNode("systemConfig");
				if (systemConfig != null && systemConfig.NodeType != XmlNodeType.Comment)
				{
					XmlElement newDbConnection = PRMConfigDoc.CreateElement("dbconnection");
					string attribute = systemConfig.GetAttribute("dbServerName");
					newDbConnection.SetAttribute("SQLServer", attribute);
					attribute = systemConfig.GetAttribute("serverDBName");
					newDbConnection.SetAttribute("Database", attribute);
					documentElement.InsertAfter(newDbConnection, serverEndpoint);
					documentElement.RemoveChild(jobEngine);
					jobEngine = PRMConfigDoc.CreateElement("jobEngine");
					jobEngine.SetAttribute("enabled", bool.TrueString);
					jobEngineEnabled = true;
					documentElement.InsertAfter(jobEngine, newDbConnection);
				}
			}
			else
			{
				jobEngineEnabled = Convert.ToBoolean(jobEngine.GetAttribute("enabled"));
			}
			string dalnelioTaskName = "FrameworkBO.WebServices.DALNELIO, FrameworkBO";
			string mobileApiTaskName = "PRMAppServer.MobileWebApiStartupTask, PRMAppServer";
			string dataBrokerTaskName = "PRMAppServer.EDDDataBrokerTask, PRMAppserver";
			string identityTaskName = "PRMAppServer.IdentityRegistrationTask, PRMAppserver";
			// Startup tasks are found by their aqn attribute, and each one is created only if it
			// is missing, so repeated runs add no duplicates.
			XmlElement startupTasks = (XmlElement)PRMConfigDoc.SelectSingleNode("configuration/startuptasks");
			if (startupTasks == null)
			{
				startupTasks = PRMConfigDoc.CreateElement("startuptasks");
				documentElement.InsertAfter(startupTasks, jobEngine);
			}
			XmlElement dalnelioTask = (XmlElement)PRMConfigDoc.SelectSingleNode(string.Concat("configuration/startuptasks/task[@aqn='", dalnelioTaskName, "']"));
			// The DALNELIO startup task is kept only while the job engine is enabled and is removed
			// otherwise; the other three tasks are always ensured.
			if (dalnelioTask == null & jobEngineEnabled)
			{
				dalnelioTask = PRMConfigDoc.CreateElement("task");
				startupTasks.AppendChild(dalnelioTask);
				dalnelioTask.SetAttribute("aqn", dalnelioTaskName);
				dalnelioTask.SetAttribute("parameters", "");
			}
			else if (dalnelioTask != null && !jobEngineEnabled)
			{
				startupTasks.RemoveChild(dalnelioTask);
			}
			XmlElement mobileApiTask = (XmlElement)PRMConfigDoc.SelectSingleNode(string.Concat("configuration/startuptasks/task[@aqn='", mobileApiTaskName, "']"));
			if (mobileApiTask == null)
			{
				mobileApiTask = PRMConfigDoc.CreateElement("task");
				startupTasks.AppendChild(mobileApiTask);
				mobileApiTask.SetAttribute("aqn", mobileApiTaskName);
				mobileApiTask.SetAttribute("parameters", "");
			}
			XmlElement dataBrokerTask = (XmlElement)PRMConfigDoc.SelectSingleNode(string.Concat("configuration/startuptasks/task[@aqn='", dataBrokerTaskName, "']"));
			if (dataBrokerTask == null)
			{
				dataBrokerTask = PRMConfigDoc.CreateElement("task");
				startupTasks.AppendChild(dataBrokerTask);
				dataBrokerTask.SetAttribute("aqn", dataBrokerTaskName);
			}
			// The data broker task always ends with a parameters value that contains dbconnection.
			// A value that already contains it is left unchanged.
			if (!dataBrokerTask.GetAttribute("parameters").Contains("dbconnection"))
			{
				dataBrokerTask.SetAttribute("parameters", "dbconnection");
			}
			XmlElement identityTask = (XmlElement)PRMConfigDoc.SelectSingleNode(string.Concat("configuration/startuptasks/task[@aqn='", identityTaskName, "']"));
			if (identityTask == null)
			{
				identityTask = PRMConfigDoc.CreateElement("task");
				startupTasks.AppendChild(identityTask);
				identityTask.SetAttribute("aqn", identityTaskName);
				identityTask.SetAttribute("parameters", "");
			}
			XmlElement mobileApi = (XmlElement)PRMConfigDoc.SelectSingleNode("configuration/mobileAPI");
			// Moves startuptasks in front of mobileAPI. If mobileAPI is absent, InsertBefore with
			// a null reference appends it at the end.
			documentElement.RemoveChild(startupTasks);
			documentElement.InsertBefore(startupTasks, mobileApi);
		}

		/// <summary>
		/// Inside this method Path is the folder parameter, not System.IO.Path. The file PRM.config
		/// in that folder is overwritten.
		/// </summary>
		public static void SavePRMConfig(string Path, ConfigXmlDocument PRMConfigDoc)
		{
			((XmlElement)PRMConfigDoc.SelectSingleNode("configuration")).SetAttribute("date", DateTime.Now.ToString());
			string configPath = string.Concat(Path, "\\PRM.config");
			// Writes indented ASCII XML with each attribute on its own line.
			XmlWriterSettings xmlWriterSetting = new XmlWriterSettings()
			{
				Indent = true,
				NewLineOnAttributes = true,
				Encoding = Encoding.ASCII
			};
			using (XmlWriter xmlWriter = XmlWriter.Create(configPath, xmlWriterSetting))
			{
				PRMConfigDoc.Save(xmlWriter);
			}
		}
	}
}
