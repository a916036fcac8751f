/*
 * Migrates each database the user selected in the shared database table to the newest version
 * described in the loaded XML task list, one database at a time. For each selected database,
 * ProcessTasks sets up per-database settings and trace listeners, checks its Common database, and
 * calls ProcessTask. ProcessTask licenses, backs up, runs WalkUpgradePaths once as a dry run and
 * once for real, then validates the schema. WalkUpgradePaths picks every upgrade path whose
 * version range holds the database's current version and hands it to StartFromNode. StartFromNode
 * runs that path's numbered tasks in order, resolving VERSION_SPECIFIC scripts through SQLTask and
 * writing the reached sequence back to the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using DatabaseCommon;

using InstallationManager.Wizard;

namespace InstallationManager {
	internal class MigrationProcessor : CoreProcessing {
		/// <summary>
		/// Shared by ProcessTask, StartFromNode and LoadSchemaFromDatabase; WalkUpgradePaths
		/// replaces it on each call, so later steps use whichever instance was assigned last.
		/// </summary>
		private DatabaseUtil dbu;
		/// <summary>
		/// Number of rows whose Select flag is true, counted once in the constructor; a value of 1
		/// turns on extra console tracing and interactive message boxes.
		/// </summary>
		private int dbCount;
		/// <summary>
		/// 1-based index of the database being processed, used only to prefix progress text.
		/// </summary>
		private int dbCurrent;
		/// <summary>
		/// Last PRMseq reached inside the current upgrade version, or -1 when the database starts
		/// below that version; it is the source sequence for VERSION_SPECIFIC scripts.
		/// </summary>
		private int _curDbSequence = -1;

		/// <summary>
		/// Holds the current database name while it is processed and is reset to empty in
		/// ProcessTasks' finally block.
		/// </summary>
		private string LocalTraceCategory = "";

		public MigrationProcessor() {
			// RootPath is the base that the bcp, sql and dat task file paths in StartFromNode are
			// built on.
			RootPath = apps.GetSettingByKey("ApplicationPath") + "\\" + WizardNavigation.Instance.CurrentFolder;
			LoadXmlTaskList(WizardNavigation.Instance.CurrentFullPath);

			// A DBNull Select value counts as not selected.
			foreach (DataRow dr in apps.prmDatabases.Rows) {
				if (dr["Select"] != DBNull.Value && (bool)dr["Select"]) {
					dbCount++;
				}
			}
		}

		private void LocalTrace(string msg) {
			Trace.WriteLine(msg, LocalTraceCategory);
			// With one database in an automated run, each message is also written without a
			// category, so it reaches listeners that ignore categories.
			if (automatedInstall && dbCount == 1) {
				Trace.WriteLine(msg);
			}
		}

		private void LocalRaiseTaskStarted(EventArgs er, string msg) {
			// For example, with 3 selected databases, the second one gives "DB 2 of 3 - Performing
			// requested Backup(s)".
			RaiseTaskStarted(er, string.Format("DB {0} of {1} - {2}", dbCurrent, dbCount, msg));
		}

		public override string GetConfirmationText() {
			StringBuilder sb = new StringBuilder();

			sb.AppendLine("Database Migration Process");
			sb.AppendFormat("SQL Server Name \t\t{0}", apps.GetSettingByKey("SqlServerName"));
			sb.AppendLine("");
			sb.AppendFormat("Hostname: \t\t\t{0}", apps.GetSettingByKey("HostName"));
			sb.AppendLine("");
			sb.AppendFormat("BCP.exe found at: \t\t{0}", CoreTask.BCPPath);
			sb.AppendLine("");

			// The last UpgradePath in document order gives the target version and sequence shown
			// to the user.
			XmlElement xeTgtUpgradePath = ProcessorXML.SelectSingleNode("/Upgrade/UpgradePaths/UpgradePath[last()]") as XmlElement;
			sb.AppendFormat("Target Version \t\t\t{0}.{1}", xeTgtUpgradePath.GetAttribute("Version"), xeTgtUpgradePath.GetAttribute("MaxSequence"));
			sb.AppendLine("");

			// ProcessTasks also calls this at the end, after each row's Message was overwritten
			// with its result, so the same text then serves as a results summary.
			sb.AppendFormat("Migrating {0}", dbCount == 1 ? " 1 database." : dbCount + " databases.");
			sb.AppendLine("");
			sb.AppendLine("");
			foreach (DataRow dr in apps.prmDatabases.Rows) {
				if (dr["Select"] != DBNull.Value && (bool)dr["Select"]) {
					sb.AppendFormat("Migrate database {0} version {1}.{2} to version {3} with{4}backup\r\n\t{5}",
						dr["Database Name"], dr["Version"], dr["Sequence"], apps.GetSettingByKey("MigrationVersion"),
						dr["Backup"].ToString() == "False" ? " NO " : " ",
						string.IsNullOrEmpty(dr["Message"].ToString()) ? "" : dr["Message"]);
					sb.AppendLine("");
					sb.AppendLine("");
				} else {
					// Unselected rows appear only when they carry a non-empty Message explaining
					// why they were excluded.
					if (dr["Message"] != DBNull.Value && !string.IsNullOrEmpty(dr["Message"].ToString())) {
						sb.AppendFormat("Database {0} will not be migrated due to: {1}",
							dr["Database Name"],
							string.IsNullOrEmpty(dr["Message"].ToString()) ? "Unknown" : dr["Message"]);
						sb.AppendLine("");
						sb.AppendLine("");
					}
				}
			}

			return sb.ToString();
		}

		public override void ProcessTasks() {
			bool localMigrationSuccess = true;
			foreach (DataRow dr in apps.prmDatabases.Rows) {
				if (dr["Select"] != DBNull.Value && (bool)dr["Select"]) {
					LogTracing oLogTracing = null;
					LogTracing oPerfTracing = null;
					try {
						// Incremented before anything can throw, so the progress prefix stays
						// correct even if an earlier database failed.
						dbCurrent++;
						string databaseName = dr["Database Name"].ToString();
						apps.SetSettingByKey("DatabaseName", databaseName, false);
						apps.SetSettingByKey("BackupPrmDatabase", dr["Backup"].ToString(), false);
						apps.SetSettingByKey("DatabaseVersion", string.Format("{0}.{1}", dr["Version"].ToString(), dr["Sequence"].ToString()), false);
						// The attachment backup flag is copied from the same Backup column unless
						// CanSkipBackup reports that it may be skipped.
						if (!apps.CanSkipBackup("Attachment")) {
							apps.SetSettingByKey("BackupAttachmentDatabase", dr["Backup"].ToString(), false);
						}
						if (!automatedInstall) {
							WizardBase.Instance.SetLabelVersion(databaseName);
						}

						// A separate log file per database; its path goes into the row's Message
						// on failure.
						oLogTracing = new LogTracing(ApplicationSettings.AppDataFolder, databaseName);
						oLogTracing.Category = databaseName;
						Trace.Listeners.Add(oLogTracing);
						LocalTraceCategory = databaseName;
						WPProcess.SetTraceCategory(databaseName);
						if (dbCount > 1) {
							Trace.Write("", "CLEAR");
						}

						if (CoreTask.PerfMonitor) {
							oPerfTracing = new LogTracing(ApplicationSettings.AppDataFolder, "Perf-" + databaseName);
							oPerfTracing.Category = "PerfMonitor";
							Trace.Listeners.Add(oPerfTracing);
							Trace.WriteLine(string.Format("Migrate database {0} version {1}.{2} to version {3}",
								dr["Database Name"], dr["Version"], dr["Sequence"], apps.GetSettingByKey("MigrationVersion")), "PerfMonitor");
						}

						LocalTrace(string.Format("Migrate database {0} version {1}.{2} to version {3} backup {4}",
							dr["Database Name"], dr["Version"], dr["Sequence"], apps.GetSettingByKey("MigrationVersion"),
							dr["Backup"]));
						// When a Common database is named, it must exist and match the Common
						// attribute of RequiredDBVersion on the last UpgradeNode, or migration of
						// this database stops by throwing into the catch below.
						if (!string.IsNullOrEmpty(dr["Common database"].ToString())) {
							string commonDatabase = dr["Common database"].ToString();
							if (!DatabaseUtil.DatabaseExists(apps.GetSettingByKey("SqlServerName"), commonDatabase)) {
								string msg = string.Format("The Common database called {0} does not exist.\nMigration has been cancelled.", commonDatabase);
								LocalTrace(msg);
								throw new Exception(msg);
							}

							PrmVersion commonDatabaseVersion = DatabaseUtil.GetDatabaseVersion(apps.GetSettingByKey("SqlServerName"), commonDatabase, true);
							string requiredCommonDBVersion =
								((XmlElement)ProcessorXML.SelectSingleNode("Upgrade/UpgradeBranches/UpgradeNode[last()]/RequiredDBVersion"))
									?.GetAttribute("Common");
							// A plain string comparison of VersionWithSequence, so the two values
							// must be written the same way to count as equal.
							if (commonDatabaseVersion.VersionWithSequence != requiredCommonDBVersion) {
								string msg = string.Format("The Common database called {0} is version {1} and should be {2}.\nMigration has been cancelled.",
									commonDatabase, commonDatabaseVersion.VersionWithSequence, requiredCommonDBVersion);
								LocalTrace(msg);
								throw new Exception(msg);
							}
							LocalTrace(string.Format("Common database for {0} is {1} version:{2}",
								dr["Database Name"], commonDatabase, commonDatabaseVersion.VersionWithSequence));
							DatabaseUtil.SetCommonDatabaseName(apps.GetSettingByKey("SqlServerName"), dr["Database Name"].ToString(), commonDatabase);
							apps.SetSettingByKey("CommonDatabaseName", commonDatabase);

							// The formulary database is named after the Common database with
							// "_Formulary" appended and is created only if missing.
							if (!DatabaseUtil.DatabaseExists(apps.GetSettingByKey("SqlServerName"), commonDatabase + "_Formulary")) {
								LocalTrace(string.Format("Common Formulary database {0} is missing and will be created.", commonDatabase + "_Formulary"));

								InstallationProcessor iProcessor = new InstallationProcessor();
								iProcessor.ProcessFormulary(LocalTraceCategory);
							}
						}

						LocalTrace(string.Format("SQL Server Instance: {0} on {1}", apps.GetSettingByKey("SqlServerName"), apps.GetSettingByKey("HostName")));
						LocalTrace(string.Format("Trace file for {0} at: {1}", databaseName, oLogTracing.LogFile));
						Trace.WriteLine(string.Format("Trace file for {0} at: {1}", databaseName, oLogTracing.LogFile));

						// ProcessTask returning false, including when StopTaskOrderId is reached
						// or the run is cancelled, records the row as failed without raising an
						// exception.
						if (ProcessTask()) {
							dr["Message"] = " Successful";
							if (!string.IsNullOrEmpty(elapsedTime)) {
								dr["Message"] += string.Format("  Elapsed time: \t\t\t{0}", elapsedTime);
							}
						} else {
							localMigrationSuccess = false;
							dr["Message"] = " Failed - Please see log file\r\n\t" + oLogTracing.LogFile;
							if (!string.IsNullOrEmpty(elapsedTime)) {
								LocalTrace(string.Format("Elapsed time: \t\t\t{0}", elapsedTime));
								LocalTrace("");
							}
						}

						if (dbCount > 1) {
							Trace.Write("", "CLEAR");
						}
						if (!automatedInstall) {
							WizardBase.Instance.SetLabelVersion("");
						}
					} catch (Exception ex) {
						LocalTrace(ExceptionWriter.WriteExceptionString(ex, false));
						// oLogTracing is null if the exception happened before it was created; the
						// log file name is then empty.
						dr["Message"] = " Failed - Please see log file\r\n\t" + (oLogTracing?.LogFile ?? "");
						localMigrationSuccess = false;
						TaskCompletedEventArgs tcea = new TaskCompletedEventArgs(ex, oLogTracing?.LogFile ?? "");
						RaiseCompeletedWithLogFile(tcea);
					} finally {
						// Listeners are removed on every outcome so the next database's trace
						// output does not leak into this database's log files.
						if (oPerfTracing != null) Trace.Listeners.Remove(oPerfTracing);
						if (oLogTracing != null) Trace.Listeners.Remove(oLogTracing);
						WPProcess.SetTraceCategory("");
						LocalTraceCategory = "";
					}
				} else if (dr["Message"] != DBNull.Value && !string.IsNullOrEmpty(dr["Message"].ToString())) {
					localMigrationSuccess = false;
				}
			}

			// The summary is written after the loop so it shows each row's final result message.
			Trace.WriteLine(GetConfirmationText());

			if (localMigrationSuccess) {
				RaiseCompleted(EventArgs.Empty);
			} else {
				RaiseCompeletedWithErrors(new TaskCompletedEventArgs(localMigrationSuccess, ""));
			}
		}

		public bool ProcessTask() {
			try {
				dbu = new DatabaseUtil(LocalTraceCategory);
				string missingOption;
				// The licence check comes before any backup or change; missingOption names what is
				// absent.
				if (!DatabaseUtil.CheckForUpgradeability(dbu.ServerName, dbu.DatabaseName, out missingOption)) {
					string msg = string.Format("The selected database is not properly licensed for upgrade.\nPlease check for {0}.", missingOption);
					Trace.WriteLine(msg);
					throw new Exception(msg);
				}

				// Backups run if either flag is the text "true" in any letter case.
				if (apps.GetSettingByKey("BackupPrmDatabase").ToLower() == "true" || apps.GetSettingByKey("BackupAttachmentDatabase").ToLower() == "true") {
					LocalRaiseTaskStarted(new EventArgs(), "Performing requested Backup(s)");
					LocalTrace("Performing backup tasks, please wait...");
					dbu.PerformBackups();
					LocalTrace("Backup tasks completed.");
					RaiseTaskCompleted(new EventArgs());
				}

				// The finally block resets these options even when a step throws or returns false.
				dbu.SetUpgradeDBOptions(true);

				LocalTrace("Validating Migration Tasks please wait...");
				// The dry run (forTest true) checks that task files and VERSION_SPECIFIC migration
				// chains exist before the database is changed; it stops here on cancellation.
				if (!WalkUpgradePaths(true)) {
					return false;
				}
				LocalTrace("Validating Migration Tasks completed.");

				// CUS_ objects are scripted out only when StartTaskOrderId is exactly "0", that
				// is, when no restart point was given.
				if (apps.GetSettingByKey("StartTaskOrderId") == "0") {
					PRMDBSynk prmSynk = new PRMDBSynk(dbu.ServerName, dbu.DatabaseName);
					prmSynk.CoreProcessor = this;
					string resultsFolder = Path.Combine(ApplicationSettings.ProgramDataFolder, "InstallationManager", "CUS_Backup");
					PRMDBSynk.CheckDirectory(resultsFolder);

					LocalTrace("Saving CUS_ objects please wait...");
					prmSynk.ScriptCUS_Objects(dbu.ServerName, dbu.DatabaseName, resultsFolder);
					LocalTrace("Saving CUS_ objects completed. Folder: " + resultsFolder);
				}

				if (!WalkUpgradePaths(false)) {
					return false;
				}

				// Read after the real walk, so ppv is the version the migration actually reached.
				PrmVersion ppv = dbu.GetDatabaseVersion();
				LocalRaiseTaskStarted(new EventArgs(), "Validating Database schema, Please Stand By.");
				ValidateSchema(ppv);
				RaiseTaskCompleted(new EventArgs());

				dbu.SetUpgradeDBOptions(false);
				LocalTrace("Upgrade Completed Successfully");
				LocalTrace(string.Format("New Database Version: {0} Sequence: {1}", ppv.Version, ppv.PrmSequence));

				if (dbCount > 1) {
					// The success email is sent only when several databases are migrated in one
					// run.
					SendEmail("Success", dbu.ServerName + " - " + dbu.DatabaseName, null);
				}
				return true;
			} finally {
				dbu.SetUpgradeDBOptions(false);
			}
		}

		public bool WalkUpgradePaths(bool forTest) {
			// A fresh DatabaseUtil with an empty trace category replaces the one built in
			// ProcessTask.
			dbu = new DatabaseUtil("");
			PrmVersion ppv = null;
			bool firstPass = true;
			string xpath = "Upgrade/UpgradePaths/UpgradePath";

			// Paths are visited in document order, and the version is re-read for each one, so a
			// path that raises the database can bring it into the range of the next path.
			foreach (XmlNode nd in ProcessorXML.SelectNodes(xpath)) {
				LocalTrace("Checking Migration Path for PRMVersion " + nd.Attributes["Version"].Value);

				ppv = dbu.GetDatabaseVersion();
				PrmVersion minv = new PrmVersion(nd.Attributes["minVersion"].Value, int.Parse(nd.Attributes["minSequence"].Value));
				PrmVersion inc = new PrmVersion(nd.Attributes["Version"].Value, int.Parse(nd.Attributes["MaxSequence"].Value));

				RaiseVersionChanged(new EventArgs(), ppv.VersionWithSequence);

				// A path runs when minVersion.minSequence is at or below the current version and
				// the path's Version.MaxSequence is above it.
				if (ppv.VersionAsNumber >= minv.VersionAsNumber && ppv.VersionAsNumber < inc.VersionAsNumber) {
					// For example, a database at the path's own Version with sequence 12 resumes
					// after sequence 12; a database on an older version gets -1, which selects the
					// path's first task.
					_curDbSequence = inc.Version == ppv.Version ? ppv.PrmSequence : -1;
					// Only the first matching path may honour StartTaskOrderId; later paths start
					// from their sequence.
					int FirstTaskNumber = FindFirstUpgradeNode(inc.Version, _curDbSequence, firstPass);
					firstPass = false;

					// The progress total counts the tasks from FirstTaskNumber to the end of the
					// node.
					NumberofTasksEventArgs eNumTask = new NumberofTasksEventArgs(GetTotalTasks(inc.Version) - FirstTaskNumber);
					RaiseNumberofTasksChanged(eNumTask);

					if (!forTest) {
						LocalTrace(string.Format("Current Database Version: {0} Sequence: {1}", ppv.Version, ppv.PrmSequence));
						LocalTrace(string.Format("Migration Target from: {0} to: {1}", ppv.VersionWithSequence, inc.VersionWithSequence));
						LocalTrace(string.Format("Migration started at: {0}", DateTime.Now.ToLongTimeString()));
					}

					// StartFromNode returns false on a stop task, on cancellation or when told to
					// stop; that ends the walk at once.
					if (!StartFromNode(FirstTaskNumber, nd.Attributes["Version"].Value, forTest, ppv)) {
						return false;
					}

					if (!forTest) {
						LocalTrace(string.Format("Migration finished at: {0} - Elapsed time: {1}",
							DateTime.Now.ToLongTimeString(), elapsedTime));
					}
				}
			}
			return true;
		}

		public bool StartFromNode(int TaskOrdinal, string Version, bool forTest, PrmVersion curVersion) {
			// StartFromNode stops before the task whose TaskOrderId equals this setting.
			int stopTaskID = Convert.ToInt32(apps.GetSettingByKey("StopTaskOrderId"));
			// Sets ScriptLocation and DataLocation, which the sql, bcp and dat branches use to
			// build file paths.
			SetSectionLocation(Version);

			string xpath = string.Format("Upgrade/UpgradeBranches/UpgradeNode[@Version='{0}']/Task[@TaskOrderId='{1}']", Version, TaskOrdinal);
			// The starting task must exist; its PRMseq is the first sequence that will be written
			// back.
			int curPRMseq = Convert.ToInt32(ProcessorXML.SelectSingleNode(xpath).Attributes["PRMseq"].Value);

			string skipupdate = GetUpgradeNodeAttribute(Version, "SkipSetVersion");
			// With SkipSetVersion="true" on the UpgradeNode, tasks run but no sequence is ever
			// written to the database.
			bool skipSetVersion = !string.IsNullOrEmpty(skipupdate) && skipupdate == "true";

			XmlElement xeSrc;
			// Tasks are found by consecutive TaskOrderId values, so the loop ends at the first
			// missing number.
			while ((xeSrc = (XmlElement)ProcessorXML.SelectSingleNode(xpath)) != null) {
				int NextPRMseq = Convert.ToInt32(xeSrc.Attributes["PRMseq"].Value);
				string task = "";
				for (int i = 0; i < xeSrc.Attributes.Count; i++) {
					task += string.Format("{0}={1} ", xeSrc.Attributes[i].Name, xeSrc.Attributes[i].Value);
				}
				if (!forTest) {
					LocalTrace(task);
				}

				bool updateProcessed = true;
				if (!forTest) {
					string SkipVersion = xeSrc.GetAttribute("SkipVersion");
					// SkipVersion is compared with the version the database had when this path
					// started, not with progress made during it; a skipped task raises no
					// completion event and does not advance the written sequence.
					if (!string.IsNullOrEmpty(SkipVersion) &&
						curVersion.VersionAsNumber >= (new PrmVersion(SkipVersion).VersionAsNumber)) {
						updateProcessed = false;
						LocalTrace(string.Format("Skipped -- TaskOrderId={0} Name={1}",
							TaskOrdinal, xeSrc.Attributes["Name"].Value));
					}
				}

				if (updateProcessed) {
					LocalRaiseTaskStarted(new EventArgs(), "Name:" + xeSrc.Attributes["Name"].Value + " - TaskId:" + TaskOrdinal);
					string taskInput = null;
					// Check and see if the Type is bcp we run the copy, else the other
					switch (xeSrc.Attributes["Type"].Value.ToLower()) {
						case "bcp":
							taskInput = RootPath + "/" + DataLocation + "/" + xeSrc.Attributes["Name"].Value;
							string sTable = "";
							// This indexer requires the bcpTarget attribute to be present; an
							// empty value falls back to the file name.
							if (xeSrc.Attributes["bcpTarget"].Value != "") {
								sTable = xeSrc.Attributes["bcpTarget"].Value;
							}
							string format = xeSrc.GetAttribute("bcpFormat");
							if (format == string.Empty) {
								format = "n";
							}
							if (sTable == "") {
								// The table name is the file name up to its first dot, for example
								// "Orders.dat" loads table "Orders".
								sTable = xeSrc.Attributes["Name"].Value.Substring(0, xeSrc.Attributes["Name"].Value.IndexOf('.'));
							}
							VerifyFileExists(taskInput);
							if (!forTest) {
								// Only the first character of the format is passed, with "n" as
								// the default when bcpFormat is absent.
								CoreTask.BCPTaskwithoutSMO(taskInput, sTable, xeSrc.Attributes["TargetDatabase"].Value, apps.GetSettingByKey("SqlServerName"), apps.GetSettingByKey("DatabaseName"), format[0], 0);
								dbu.ExecuteNonQuery(xeSrc.Attributes["TargetDatabase"].Value, "CHECKPOINT", false);
							}
							break;
						case "sql":
							taskInput = RootPath + "/" + ScriptLocation + "/" + xeSrc.Attributes["Name"].Value;
							if (xeSrc.Attributes["Optional"] != null && !File.Exists(taskInput)) {
								if (!forTest) {
									LocalTrace("  Skipping optional file: " + taskInput);
								}
							} else {
								// SingleFileMode is true unless the attribute is present and
								// exactly "false".
								bool SingleFileMode = (xeSrc.Attributes["SingleFileMode"] != null ? xeSrc.Attributes["SingleFileMode"].Value == "false" ? false : true : true);
								// The current sequence is clamped to 0 so a database arriving from
								// an older version (-1) resolves VERSION_SPECIFIC files from 0.
								SQLTask(xeSrc.Attributes["TargetDatabase"].Value, taskInput, dbu, Math.Max(_curDbSequence, 0), NextPRMseq, forTest, SingleFileMode);
							}
							break;
						case "dat":
							taskInput = RootPath + "/" + DataLocation + "/" + xeSrc.Attributes["Name"].Value;
							DataSet ds = new DataSet();
							string sPath = Path.Combine(apps.GetSettingByKey("ApplicationPath"), taskInput);

							VerifyFileExists(taskInput);
							ds.ReadXml(sPath);
							// Each table in the dat file is imported separately and gets its own
							// start and completion events.
							for (int i = 0; i < ds.Tables.Count; i++) {
								LocalRaiseTaskStarted(new EventArgs(), "Name:" + xeSrc.Attributes["Name"].Value + " - TaskId:" + TaskOrdinal);
								if (!forTest) {
									dbu.ImportDefaultData(xeSrc.Attributes["TargetDatabase"].Value, ds.Tables[i]);
								}
								RaiseTaskCompleted(new EventArgs());
							}
							break;
						case "code":
							string version = xeSrc.Attributes["Name"].Value;
							string path = xeSrc.Attributes["Path"].Value;
							string assemblyName = xeSrc.Attributes["Assembly"].Value;
							string methodName = xeSrc.Attributes["Method"].Value;
							string[] methodArgsRaw = xeSrc.Attributes["Args"].Value.Split(';');
							// RunCode receives forTest, so it decides itself what to do during the
							// dry run.
							CoreTask.RunCode(forTest, path, assemblyName, version, methodName, methodArgsRaw);
							break;
						default:
							break;
					}

					// A change of PRMseq means the previous sequence is finished and is written
					// back; for tasks with sequences 10, 10, 11, sequence 10 is written after the
					// first task of 11 has run.
					if (NextPRMseq != curPRMseq) {
						if (!forTest && !skipSetVersion) {
							CoreTask.UpdatePRMVersion(Version, curPRMseq, dbu);
						}
						// Later VERSION_SPECIFIC scripts in this path then start from the sequence
						// just completed.
						_curDbSequence = curPRMseq;
						curPRMseq = NextPRMseq;
					}

					RaiseTaskCompleted(new EventArgs());
				}
				TaskOrdinal++;
				// The stop check happens after the increment, so the task with StopTaskOrderId
				// itself does not run; RaiseCompleted is raised here and false is returned.
				if (!forTest && TaskOrdinal == stopTaskID) {
					LocalTrace("The StopTaskOrderId was reached.  Migration has completed.");
					RaiseCompleted(new EventArgs());
					return false;
				}

				// Cancel is polled only between tasks, so a running task always finishes first.
				if (Cancel) {
					LocalTrace("Database Migration was canceled");
					return false;
				}
				xpath = string.Format("Upgrade/UpgradeBranches/UpgradeNode[@Version='{0}']/Task[@TaskOrderId='{1}']", Version, TaskOrdinal);
			}

			// After the last task, the final sequence is written, which also covers a path whose
			// tasks all share one sequence.
			if (!forTest && !skipSetVersion) {
				CoreTask.UpdatePRMVersion(Version, curPRMseq, dbu);
			}
			return true;
		}

		public void SQLTask(string TargetDatabase, string SqlFileName, DatabaseUtil dbu, int sourceVersion, int destVersion, bool forTest, bool SingleFileMode) {
			// Names without the VERSION_SPECIFIC marker run as one plain script.
			if (!SqlFileName.Contains("VERSION_SPECIFIC")) {
				VerifyFileExists(SqlFileName);
				if (!forTest) {
					CoreTask.SQLTask(TargetDatabase, SqlFileName, dbu, SingleFileMode, false);
				}
				return;
			}

			int lastSlashIdx = SqlFileName.LastIndexOfAny(new char[] { '\\', '/' });
			string folderName = SqlFileName.Substring(0, lastSlashIdx);
			// The marker becomes a wildcard, so "Fix_VERSION_SPECIFIC.sql" matches files such as
			// "Fix_x_15.sql" in the same folder.
			string filePattern = SqlFileName.Substring(lastSlashIdx + 1).Replace("VERSION_SPECIFIC", "*");
			DirectoryInfo di = new DirectoryInfo(folderName);
			FileInfo[] candidateFiles = di.GetFiles(filePattern);
			Dictionary<int, int> paths = new Dictionary<int, int>();
			Dictionary<int, string> fileNameByVersion = new Dictionary<int, string>();
			foreach (FileInfo f in candidateFiles) {
				// The last two underscore-separated parts of the name, without extension, are the
				// lower and upper sequence; "x" stands for open-ended.
				string[] components = f.Name.Substring(0, f.Name.Length - f.Extension.Length).Split('_');
				if (components.Length < 2) {
					throw new ApplicationException("Invalid filename: " + f.FullName);
				}
				bool useUpperBoundary = false;
				if (components.Length > 3) {
					// With more than three parts and "range" third from the end, the lower bound
					// may be raised to sourceVersion, for example "Fix_range_10_15" used from 12
					// becomes a 12 to 15 step.
					useUpperBoundary = (components[components.Length - 3] == "range");
				}
				string sLowerVersion = components[components.Length - 2];
				string sHigherVersion = components[components.Length - 1];
				int higherVersion, lowerVersion;
				// A lower "x" means the file applies from any source below its upper bound, so the
				// step becomes sourceVersion to upper.
				if (sLowerVersion.CompareTo("x") == 0) {
					if (sHigherVersion.CompareTo("x") == 0) {
						throw new ApplicationException("Invalid filename: " + f.FullName);
					}
					if (!int.TryParse(sHigherVersion, out higherVersion)) {
						throw new ApplicationException("Invalid filename: " + f.FullName);
					}

					if (sourceVersion >= higherVersion) {
						continue;
					}
					lowerVersion = sourceVersion;
				} else {
					if (!int.TryParse(sLowerVersion, out lowerVersion)) {
						throw new ApplicationException("Invalid filename: " + f.FullName);
					}
					if (sourceVersion > lowerVersion && useUpperBoundary) {
						lowerVersion = sourceVersion;
					}

					if (sHigherVersion.CompareTo("x") == 0) {
						// An upper "x" means the file brings the database straight to destVersion.
						higherVersion = destVersion;
					} else {
						if (!int.TryParse(sHigherVersion, out higherVersion)) {
							throw new ApplicationException("Invalid filename: " + f.FullName);
						}
					}
				}

				// Steps that do not move forward, including those already passed by sourceVersion,
				// are ignored.
				if (higherVersion <= lowerVersion) {
					continue;
				}

				// We found a candidate; is there already a candidate to start from there
				// that goes further? If not, record this as the best path for that
				// starting version.
				int existingMaxVersion;
				if (!paths.TryGetValue(lowerVersion, out existingMaxVersion) || existingMaxVersion < higherVersion) {
					paths[lowerVersion] = higherVersion;
					fileNameByVersion[lowerVersion] = f.FullName;
				}
			}

			// Steps are chained from sourceVersion and must land exactly on destVersion; for
			// example, source 12 and dest 20 with Fix_x_15 and Fix_15_x run 12 to 15, then 15 to
			// 20, and equal source and dest run nothing.
			for (int curVersion = sourceVersion; curVersion != destVersion; curVersion = paths[curVersion]) {
				int newVersion;
				// A gap in the chain throws; the warning dialog is shown only for a single
				// interactive migration.
				if (!paths.TryGetValue(curVersion, out newVersion)) {
					string errMsg = string.Format("Could not find migration path for {0} to {1} with file {2}", curVersion, destVersion, SqlFileName);
					if (!automatedInstall && dbCount == 1) {
						MessageBoxEventArgs mbea = new MessageBoxEventArgs(errMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						RaiseMessageBox(mbea);
					}
					throw new ApplicationException(errMsg);
				}
				string migrationScript = fileNameByVersion[curVersion];
				if (forTest) {
					LocalTrace(string.Format("\tFound migration file: {0} for {1} to {2}: ", migrationScript, curVersion, newVersion));
				} else {
					LocalTrace(string.Format("\tRunning migration file: {0} for {1} to {2}: ", migrationScript, curVersion, newVersion));
					CoreTask.SQLTask(TargetDatabase, migrationScript, dbu, SingleFileMode, false);
				}
			}
		}

		public int FindFirstUpgradeNode(string version, int PrmSequence, bool firstPass) {
			// StartTaskOrderId is honoured only on the first matching path and only if that task
			// exists in this version; otherwise the sequence rule applies.
			if (firstPass) {
				string startTaskId = apps.GetSettingByKey("StartTaskOrderId");
				if (!string.IsNullOrEmpty(startTaskId) && startTaskId != "0") {
					XmlNode xnStartFrom = ProcessorXML.SelectSingleNode(
						String.Format("Upgrade/UpgradeBranches/UpgradeNode[@Version='{0}']/Task[@TaskOrderId='{1}']",
											 version, startTaskId));
					if (xnStartFrom != null) {
						return Convert.ToInt32(startTaskId);
					}
				}
			}
			// Picks the first task in document order whose PRMseq is above PrmSequence; with -1,
			// that is the node's first task.
			return Convert.ToInt32(ProcessorXML.SelectSingleNode(
				String.Format("Upgrade/UpgradeBranches/UpgradeNode[@Version='{0}']/Task[number(@PRMseq) > {1} ][position()=1]", version, PrmSequence)).Attributes["TaskOrderId"].Value);
		}

		public override int GetTotalTasks(string version) {
			string xpath = String.Format("Upgrade/UpgradeBranches/UpgradeNode[@Version='{0}']/Task", version);
			return ProcessorXML.SelectNodes(xpath).Count;
		}

		public override void SetSectionLocation(string Version) {
			string xpath =
				String.Format("Upgrade/UpgradeBranches/UpgradeNode[@Version='{0}']",
								  Version);
			XmlNode xSrc = ProcessorXML.SelectSingleNode(xpath);
			// If the node is missing, ScriptLocation and DataLocation keep their earlier values.
			if (xSrc != null && xSrc.Name == "UpgradeNode") {
				ScriptLocation = xSrc.Attributes["ScriptLocation"].Value;
				DataLocation = xSrc.Attributes["DataLocation"].Value;
			}
		}

		public string GetUpgradeNodeAttribute(string Version, string attribute) {
			string xpath =
				String.Format("Upgrade/UpgradeBranches/UpgradeNode[@Version='{0}']",
								  Version);
			XmlNode xSrc = ProcessorXML.SelectSingleNode(xpath);
			if (xSrc != null && xSrc.Name == "UpgradeNode") {
				XmlAttribute xAttrib = xSrc.Attributes[attribute];
				if (xAttrib != null) {
					return xAttrib.Value;
				}
			}
			// Null covers both a missing UpgradeNode and a missing attribute.
			return null;
		}

		public void ValidateSchema(PrmVersion ppv) {
			string filename = string.Format("DataSchema_{0}_{1}.xml", ppv.Version, ppv.PrmSequence);
			// Validation happens only when a schema file exists for the exact version and sequence
			// reached; otherwise it is silently skipped.
			if (!File.Exists(Path.Combine(SchemaPath, filename))) {
				return;
			}
			LoadSchemafromFile(ppv);
			TargetSchema = LoadSchemaFromDatabase();
			DataTable dt = CompareSchemas();

			if (dt != null && dt.Rows.Count > 0) {
				StringBuilder sbResult = new StringBuilder();
				for (int i = 0; i < dt.Rows.Count; i++) {
					for (int j = 0; j < dt.Columns.Count; j++) {
						// Each difference is traced on one line as ColumnName:[value] pairs.
						sbResult.AppendFormat("{0}:[{1}] ", dt.Columns[j].ColumnName, dt.Rows[i][j].ToString().Trim());
					}
					if (sbResult.Length > 0) {
						LocalTrace(sbResult.ToString());
						sbResult.Length = 0;
					}
				}
			} else {
				LocalTrace("Schema Validation Completed and found no Missing or Additional Objects");
			}
		}

		/// <summary>
		/// Result rows have NewOrMissing "-1" for objects in the master schema but not the
		/// database, and "1" for database objects absent from the master.
		/// </summary>
		public DataTable CompareSchemas() {
			DataTable dt = CreateResultsDataTable();
			if (MasterSchema != null &&
				TargetSchema != null &&
				MasterSchema.Tables.Count > 0 && TargetSchema.Tables.Count > 0) {
				NumberofTasksEventArgs eNumTask = new NumberofTasksEventArgs(MasterSchema.Tables[0].Rows.Count);
				RaiseNumberofTasksChanged(eNumTask);
				for (int i = 0; i < MasterSchema.Tables[0].Rows.Count; i++) {
					StringBuilder sb = new StringBuilder();

					sb.AppendFormat("Name = '{0}' AND Type = '{1}' AND ParentName = '{2}' AND ParentType = '{3}'",
						MasterSchema.Tables[0].Rows[i]["Name"],
						MasterSchema.Tables[0].Rows[i]["Type"],
						MasterSchema.Tables[0].Rows[i]["ParentName"],
						MasterSchema.Tables[0].Rows[i]["ParentType"]);

					// All four fields must match; the matched target rows are removed below, so
					// whatever remains in TargetSchema afterwards is extra objects.
					DataRow[] openRow = TargetSchema.Tables[0].Select(sb.ToString());
					if (openRow.Length == 0) {
						//missing data
						//Name	Type	ParentName	ParentType	Name	Type	ParentName	ParentType
						object[] items = new object[5];
						items[0] = MasterSchema.Tables[0].Rows[i]["Name"];
						items[1] = MasterSchema.Tables[0].Rows[i]["Type"];
						items[2] = MasterSchema.Tables[0].Rows[i]["ParentName"];
						items[3] = MasterSchema.Tables[0].Rows[i]["ParentType"];
						items[4] = "-1";
						dt.Rows.Add(items);
					} else {
						for (int k = 0; k < openRow.Length; k++) {
							// This changes TargetSchema itself, so a second comparison without
							// reloading it would report different results.
							TargetSchema.Tables[0].Rows.Remove(openRow[k]);
						}
					}
					sb.Length = 0;
					RaiseTaskCompleted(new EventArgs());
				}

				for (int i = 0; i < TargetSchema.Tables[0].Rows.Count; i++) {
					//additional data
					//Name	Type	ParentName	ParentType	Name	Type	ParentName	ParentType
					object[] items = new object[5];
					items[0] = TargetSchema.Tables[0].Rows[i]["Name"];
					items[1] = TargetSchema.Tables[0].Rows[i]["Type"];
					items[2] = TargetSchema.Tables[0].Rows[i]["ParentName"];
					items[3] = TargetSchema.Tables[0].Rows[i]["ParentType"];
					items[4] = "1";
					dt.Rows.Add(items);
				}
			}
			return dt;
		}

		public DataTable CreateResultsDataTable() {
			DataTable dt = new DataTable();
			DataColumn dc = new DataColumn();

			dc.ColumnName = "ObjectName";
			dc.DataType = Type.GetType("System.String");
			dc.ReadOnly = false;
			dt.Columns.Add(dc);

			dc = new DataColumn();
			dc.ColumnName = "ObjectType";
			dc.DataType = Type.GetType("System.String");
			dc.ReadOnly = false;
			dt.Columns.Add(dc);

			dc = new DataColumn();
			dc.ColumnName = "ParentObjectName";
			dc.DataType = Type.GetType("System.String");
			dc.ReadOnly = false;
			dt.Columns.Add(dc);

			dc = new DataColumn();
			dc.ColumnName = "ParentObjectType";
			dc.DataType = Type.GetType("System.String");
			dc.ReadOnly = false;
			dt.Columns.Add(dc);

			dc = new DataColumn();
			dc.ColumnName = "NewOrMissing";
			dc.DataType = Type.GetType("System.String");
			dc.ReadOnly = false;
			dt.Columns.Add(dc);

			return dt;
		}

		public void LoadSchemafromFile(PrmVersion ppv) {
			// ReadXml merges into an existing MasterSchema, so the rows of an earlier database in
			// the same run are cleared first.
			if (MasterSchema == null) {
				MasterSchema = new DataSet();
			} else {
				MasterSchema.Clear();
			}

			string filename = string.Format("DataSchema_{0}_{1}.xml", ppv.Version, ppv.PrmSequence);
			MasterSchema.ReadXml(Path.Combine(SchemaPath, filename));
		}

		public DataSet LoadSchemaFromDatabase() {
			// Lists database objects with their parent object, plus named indexes typed PK or IX,
			// in the Name, Type, ParentName and ParentType columns that CompareSchemas matches on.
			StringBuilder sbSql = new StringBuilder();

			sbSql.Append("Select\n");
			sbSql.Append("\tso1.[Name],\n");
			sbSql.Append("\tso1.[Type],\n");
			sbSql.Append("\tISNULL(so2.[Name], '') AS [ParentName],\n");
			sbSql.Append("\tISNULL(so2.[Type], '') AS [ParentType]\n");
			sbSql.Append("from sys.objects AS so1\n");
			sbSql.Append("Left Join sys.objects AS so2 ON so2.[object_id] = so1.[Parent_Object_Id] AND so1.Type <> 'S'\n");
			// System tables, primary key constraints and internal tables are left out; primary
			// keys come back through the index query instead.
			sbSql.Append("Where so1.[Type] NOT IN ('S', 'PK', 'IT')\n");
			sbSql.Append("UNION\n");
			//Get the Indexes for the DB
			sbSql.Append("Select\n");
			sbSql.Append("\tsi.[Name],\n");
			sbSql.Append("\tCase si.is_primary_key When 1 Then 'PK' ELSE 'IX' END AS [Type],\n");
			sbSql.Append("\tISNULL(so.[Name], '') AS [ParentName],\n");
			sbSql.Append("\tISNULL(so.[Type], '') AS [ParentType]\n");
			sbSql.Append("from sys.indexes si\n");
			// Unnamed index rows are excluded by the Name IS NOT NULL condition, as are indexes on
			// system and internal tables.
			sbSql.Append("Inner Join sys.objects AS so ON so.[object_id] = si.[object_id] AND so.Type <> 'S' AND si.[Name] IS NOT NULL\n");
			sbSql.Append("Where so.[Type] NOT IN ('IT')\n");
			// Runs on the DatabaseUtil assigned by the last WalkUpgradePaths call.
			return dbu.ExecuteCommandWithResults(sbSql.ToString());
		}
	}
}
