/*
 * Migrates each database selected in the shared apps.prmDatabases table to the configured
 * migration version, following an XML task list loaded in the constructor. GetConfirmationText has
 * to run first: it counts the selected rows into dbCount, fills in a common database name where
 * one is missing and sets ForceCommonInstallation, and ProcessTasks later reads all of these.
 * ProcessTasks may download updates and install a common database through a separate processor. It
 * then sets per-database settings for each selected row and calls ProcessTask, which checks, backs
 * up, walks the upgrade paths twice (a test walk, then a real one) and validates the schema.
 * WalkUpgradePaths picks each UpgradePath whose version range holds the database's current
 * version, and StartFromNode runs that node's tasks in TaskOrderId order. The outcome for each row
 * is written back into its Message column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

using DatabaseCommon;
using Wizard;
using System.Data;



namespace InstallationManager
{
	/// <summary>
	/// Uses inherited members such as apps, ProcessorXML, RootPath, ScriptLocation, DataLocation,
	/// SchemaPath and the Raise helpers as the state shared by the methods below.
	/// </summary>
	internal class MigrationProcessor:CoreProcessing
	{

		/// <summary>
		/// Database helper used by ProcessTask, StartFromNode, SQLTask and LoadSchemaFromDatabase.
		/// ProcessTask assigns it, and every WalkUpgradePaths call assigns it again, so each later
		/// step uses the instance set last.
		/// </summary>
		DatabaseCommon.DatabaseUtil dbu;
		/// <summary>
		/// Number of selected databases, counted by GetConfirmationText. It drives the "DB x of n"
		/// prefix, the success email when it is above 1, and the message box in SQLTask when it is
		/// exactly 1.
		/// </summary>
		private int dbCount;
		/// <summary>
		/// Position of the database being processed. ProcessTasks increments it before handling
		/// each selected row and does not reset it.
		/// </summary>
		private int dbCurrent;

		/// <summary>
		/// PRM sequence already applied within the current path's target version, or -1 when the
		/// database is still on an earlier version. WalkUpgradePaths sets it, and StartFromNode
		/// advances it each time the task sequence changes. SQLTask receives it clamped to at least
		/// 0.
		/// </summary>
		private int _curDbSequence = -1;

		public MigrationProcessor()
		{
			// Scripts are resolved under ApplicationPath, in the wizard's current action folder,
			// or in DBScript when no folder is set.
			RootPath = Path.Combine(apps.GetSettingByKey("ApplicationPath"), string.IsNullOrEmpty(WizardNavigation.Instance.CurrentFolder) ? "DBScript" : WizardNavigation.Instance.CurrentFolder);

			// Loads the task list from the current action's full path, falling back to the
			// relative DBScript\MigrationTasks.xml.
			LoadXmlTaskList(string.IsNullOrEmpty(WizardNavigation.Instance.CurrentFullPath) ? @"DBScript\" + "MigrationTasks.xml" :
				WizardNavigation.Instance.CurrentFullPath);
		}


		/// <summary>
		/// Passes messages to CoreProcessing to set the Database version we are working on
		/// </summary>
		private void LocalRaiseTaskStarted(EventArgs er, String msg)
		{
			// With CheckActionList set, the message gets a position prefix: dbCurrent 2 and
			// dbCount 3 give "DB 2 of 3 - msg". Otherwise the message passes through unchanged.
			if (this.CheckActionList)
				RaiseTaskStarted(er, string.Format("DB {0} of {1} - {2}", dbCurrent, dbCount, msg));
			else
				RaiseTaskStarted(er, msg);
		}




		/// <summary>
		/// Since this is database migration the table when created has already the databases that are to be migrated in the table prmDatabases
		/// We check which database(s) will be migrated and list them for confirmation
		/// </summary>

		public override string GetConfirmationText()
		{
			// Reset so that a repeated confirmation counts from scratch; ProcessTasks and
			// ProcessTask rely on this count.
			dbCount = 0;
			StringBuilder sbList = new StringBuilder();

			foreach (DataRow row in apps.prmDatabases.Rows)
			{

				// A DBNull Select cell counts as not selected. The null check has to come before
				// the cast to bool.
				if (row["Select"] != System.DBNull.Value && (bool)row["Select"])
				{
					sbList.AppendLine(string.Format("Migrate Database {0}  Version {1}.{2}", row["Database Name"], row["Version"], row["Sequence"]) 
						+ " to Version " + apps.GetSettingByKey("MigrationVersion")
						+ " with" + (row["Backup"].ToString() == "False" ? " NO " : " ")
						+ "Backup");
					
					// An empty Common database cell means this row has no common database yet.
					string commondb = row["Common database"].ToString();
					if (string.IsNullOrEmpty(commondb))
					{
						sbList.AppendLine("Common Database for version " + apps.GetSettingByKey("CommonDatabaseVersion") + " is missing and will be installed.");
						// The name is written back into the row, so the row check in ProcessTasks
						// later sees a common database and links it. It is also stored as the
						// NewDatabaseName setting. The suffix is the current date in yyyyMMdd
						// form.
						row["Common database"] = "PRM_Common18." + DateTime.Now.ToString("yyyyMMdd");
						apps.SetSettingByKey("NewDatabaseName", row["Common database"].ToString(), false);
						// Makes ProcessTasks install a common database before it migrates any row.
						ForceCommonInstallation = true;
					}
					else
					{
						sbList.AppendLine("Common Database will be " + commondb + "  Version " + apps.GetSettingByKey("CommonDatabaseVersion"));
					}

					dbCount++;

				}
				else if (row["Message"] != System.DBNull.Value && !string.IsNullOrEmpty(row["Message"].ToString()))
				{
					// Unselected rows are listed only when they carry a non-empty Message, which
					// is shown as the reason.
					sbList.AppendLine(string.Format("Database {0} Will Not be Migrated Because - {1}",
						row["Database Name"],
						string.IsNullOrEmpty(row["Message"].ToString()) ? "Unknown" : row["Message"] 
					));

				}
			}

			StringBuilder confirmText = new StringBuilder();
			// The header with server, host, BCP path and count appears only in advanced mode. The
			// hotfix line is left out in answer-file mode, which matches when ProcessTasks
			// downloads hotfixes.
			if (AdvancedMode)
			{
				confirmText.AppendLine("Database Migration Process");
				confirmText.AppendLine("SQL Server Name " + apps.GetSettingByKey("SqlServerName"));
				confirmText.AppendLine("Hostname " + apps.GetSettingByKey("HostName"));
				confirmText.AppendLine("BCP.exe found at " + CoreTask.BCPPath);
				confirmText.AppendLine("Migrating " + ((dbCount == 1) ? " 1 database." : dbCount.ToString() + " databases."));
				if (!this.AnswerFileMode)
				{
					confirmText.AppendLine("Download Hotfix Updates for Version " + apps.GetSettingByKey("HotfixVersion"));
				}
			}
			confirmText.Append(sbList);

			return confirmText.ToString();
		}

		public override void ProcessTasks()
		{

			// Turns false when any selected database fails or any unselected row carries a
			// message. It chooses between the completed event and the completed-with-errors event
			// at the end.
			bool bSuccess = true; 
			if (AdvancedMode && !AnswerFileMode)
			{
				LocalTrace("Download Hotfix Updates for version " + apps.GetSettingByKey("HotfixVersion"), false);
				string sResult = DownloadHotfixUpdates(apps.GetSettingByKey("HotfixVersion"));
				LocalTrace("Download Hotfix Updates completed " + sResult, false);
			}

			// Weekly updates are downloaded unless the application config key SkipWeeklyUpdates is
			// exactly "true". The same key later skips running them for each database.
			if ((System.Configuration.ConfigurationManager.AppSettings["SkipWeeklyUpdates"] ?? "") != "true")
			{
				LocalTrace("Downloading Weekly Updates for version " + apps.GetSettingByKey("MigrationVersion"), false);
				string sResult = DownloadWeeklyUpdates(apps.GetSettingByKey("MigrationVersion"));
				LocalTrace("Downloading Weekly Updates Completed - " + sResult + " files downloaded.", false);
			}

			if (ForceCommonInstallation)
			{

				// The wizard's current action is switched to the advanced CommonInstallation
				// action while the common processor is created and run. Afterwards it is set back
				// to Main and Upgrade.
				WizardNavigation.Instance.CurrentMenuName = "Advanced";
				WizardNavigation.Instance.CurrentActionData = WizardNavigation.Instance.LoadAction("CommonInstallation");

				// Created by type name through Activator. It shares this run's progress page, has
				// CheckActionList switched off and is forced to install.
				CoreProcessing commonProcess = (CoreProcessing)Activator.CreateInstance(
					(string)null,
					@"InstallationManager.CommonInstallationProcessor"
				).Unwrap();
				commonProcess.CheckActionList = false;
				commonProcess.WPProcess = WPProcess;
				commonProcess.ForceCommonInstallation = true;

				LocalTrace("Installing Common database" + Environment.NewLine + commonProcess.GetConfirmationText(), false);
				// Started before any row is migrated, so that the rows' common database checks
				// come after it.
				WPProcess.StartProcessor(commonProcess, false);
				LocalTrace("Installing Common database completed", false);

				WizardNavigation.Instance.CurrentMenuName = "Main";
				WizardNavigation.Instance.CurrentActionData = WizardNavigation.Instance.LoadAction("Upgrade");
			}

			LocalTrace("Starting the Migration Process", false);

			LocalTrace("  Folder: " + apps.GetSettingByKey("ApplicationPath"), false);

			foreach (DataRow row in apps.prmDatabases.Rows)
			{
				if (row["Select"] != System.DBNull.Value && (bool)row["Select"])
				{
					// Declared outside the try so the finally block can remove these listeners
					// from the global Trace.Listeners on every exit path.
					LogTracing logTracing = null;
					LogTracing perfTracing = null;
					try
					{
						dbCurrent++;
						string dbname = row["Database Name"].ToString();

						// ProcessTask reads BackupPrmDatabase and BackupAttachmentDatabase to
						// decide on backups, so these settings are set for each row before it
						// runs.
						apps.SetSettingByKey("DatabaseName", dbname, false);
						apps.SetSettingByKey("BackupPrmDatabase", row["Backup"].ToString(), false);
						apps.SetSettingByKey("DatabaseVersion", string.Format("{0}.{1}", row["Version"].ToString(), row["Sequence"].ToString()), false);
						// The attachment backup follows the row's Backup flag unless CanSkipBackup
						// returns true; in that case the setting keeps its earlier value.
						if (!apps.CanSkipBackup("Attachment"))
							apps.SetSettingByKey("BackupAttachmentDatabase", row["Backup"].ToString(), false);

						WizardForm.Instance?.SetLabelVersion(dbname);

						if (AdvancedMode)
						{
							// In advanced mode each database gets its own log file and trace
							// category, so its messages are kept apart from those of the other
							// databases.
							logTracing = new LogTracing(ApplicationSettings.AppDataFolder, dbname);
							logTracing.Category = dbname;
							Trace.Listeners.Add(logTracing);
							this.LocalTraceCategory = dbname;
							this.WPProcess.SetTraceCategory(dbname);
						}

						if (CoreTask.PerfMonitor)
						{
							// With performance monitoring on, a second listener named
							// Perf-<database> is added with the PerfMonitor category.
							perfTracing = new LogTracing(ApplicationSettings.AppDataFolder, "Perf-" + dbname);
							perfTracing.Category = "PerfMonitor";
							Trace.Listeners.Add(perfTracing);
							Trace.WriteLine(string.Format("Migrate database {0} version {1}.{2} to version {3}",
								row["Database Name"], row["Version"], row["Sequence"], apps.GetSettingByKey("MigrationVersion")), "PerfMonitor");
						}

						LocalTrace(string.Format("Migrate database {0} version {1}.{2} to version {3} backup {4}",
							row["Database Name"], row["Version"], row["Sequence"], apps.GetSettingByKey("MigrationVersion"), row["Backup"]), false);

						// A row with a common database has it checked for existence and version
						// first. Either failure throws and is handled by the catch below.
						if (!string.IsNullOrEmpty(row["Common database"].ToString()))
						{

							string commondb = row["Common database"].ToString();
							if (!DatabaseUtil.DatabaseExists(apps.GetSettingByKey("SqlServerName"), commondb))
							{
								string msg = string.Format("The Common database called {0} does not exist.\nMigration has been cancelled.", commondb);
								LocalTrace(msg, false);
								throw new System.Exception(msg);
							}

							//this has already been checked before migration, but in case the user changed it in the package file we check it again.
							PrmVersion commonDbVersion = DatabaseUtil.GetDatabaseVersion(apps.GetSettingByKey("SqlServerName"), commondb, true);

							// The required version is the Common attribute of the last
							// UpgradeNode's RequiredDBVersion, that is, of the final target. When
							// the element is missing the value is null.
							XmlElement requiredCommonVersion = (XmlElement)ProcessorXML.SelectSingleNode("Upgrade/UpgradeBranches/UpgradeNode[last()]/RequiredDBVersion");
							string requiredCommonVersionAttribute = requiredCommonVersion?.GetAttribute("Common");

							// Compared as exact strings that include the sequence; any difference
							// cancels this database.
							if (commonDbVersion.VersionWithSequence != requiredCommonVersionAttribute)
							{
								string msg = string.Format("The Common database called {0} is version {1} and should be {2}.\nMigration has been cancelled.",
									commondb, commonDbVersion.VersionWithSequence, requiredCommonVersionAttribute);
								LocalTrace(msg, false);
								throw new System.Exception(msg);
							}
							LocalTrace(string.Format("Common database for {0} is {1} version:{2}", row["Database Name"], commondb, commonDbVersion.VersionWithSequence), false);

							// Links the database to its common database on the server before any
							// upgrade task runs.
							DatabaseUtil.SetCommonDatabaseName(apps.GetSettingByKey("SqlServerName"), row["Database Name"].ToString(), commondb);
							apps.SetSettingByKey("CommonDatabaseName", commondb);

							// When <common>_Formulary is missing, an InstallationProcessor creates
							// it under this database's trace category.
							if (!DatabaseUtil.DatabaseExists(apps.GetSettingByKey("SqlServerName"), commondb + "_Formulary"))
							{
								LocalTrace(string.Format("Common Formulary database {0} is missing and will be created.", commondb + "_Formulary"), false);
								InstallationProcessor ip = new InstallationProcessor();
								ip.ProcessFormulary(LocalTraceCategory);

							}

						}

						LocalTrace(string.Format("SQL Server Instance: {0} on {1}", apps.GetSettingByKey("SqlServerName"), apps.GetSettingByKey("HostName")), false);

						if (AdvancedMode)
						{
							LocalTrace(string.Format("Trace file for {0} at: {1}", dbname, logTracing.LogFile), false);
							Trace.WriteLine(string.Format("Trace file for {0} at: {1}", dbname, logTracing.LogFile));
						}


						// ProcessTask returns false when a walk stops early. Exceptions from it
						// reach the catch below.
						if (ProcessTask())
						{
							row["Message"] = " Successful";
							if (!string.IsNullOrEmpty(elapsedTime))
							{
								// The elapsed time recorded during the run is appended to the
								// row's outcome.
								row["Message"] = row["Message"]?.ToString() + string.Format("  Elapsed time: \t\t\t{0}", elapsedTime);
							}
							if ((System.Configuration.ConfigurationManager.AppSettings["SkipWeeklyUpdates"] ?? "") == "true")
							{
								LocalTrace(" Skipping Weekly Updates for " + dbname + " due to SkipWeeklyUpdates configuration.", false);
							}
							else
							{
								string msg = "Running Weekly Updates for " + dbname;
								LocalRaiseTaskStarted(new EventArgs(), msg);

							// InstallUpdates reports through MainForm.MainWPProcess, so that
							// property is pointed at this run's progress page first.
							MainForm.MainWPProcess = WPProcess;
							// InstallUpdates returns -1 on failure. The exception is then handled
							// like any other failure of this row in the catch.
							if (-1 == MainForm.InstallUpdates(new string[] { apps.GetSettingByKey("SqlServerName"), dbname }))
							{
								throw new System.ApplicationException("Weekly Updates for " + dbname + " failed. Please see the previous error " +
									"for the reason." + Environment.NewLine + "The database migration was successful, only the weekly updates failed.");
							}
							LocalTrace("Completed Weekly Updates for " + dbname, false);
							RaiseTaskCompleted(new EventArgs());
							}
						}
						else
						{
							bSuccess = false;
							// Outside advanced mode logTracing is null, so the message carries no
							// log path.
							row["Message"] = " Failed - Please see log file\r\n\t" + logTracing?.LogFile;
							if (!string.IsNullOrEmpty(elapsedTime))
							{
								LocalTrace(string.Format("Elapsed time: \t\t\t{0}", elapsedTime), false);
								LocalTrace("", false);
							}
						}
						WizardForm.Instance?.SetLabelVersion("");
					}
					catch (Exception exc)
					{
						// In advanced mode a failing database is recorded and the loop goes on
						// with the next row. Otherwise the exception ends the whole run.
						if (AdvancedMode)
						{
							bSuccess = false;
							LocalTrace(ExceptionWriter.WriteExceptionString(exc, false), false);
							row["Message"] = " Failed - Please see log file\r\n\t" + logTracing?.LogFile;
							this.RaiseCompletedWithLogFile(new TaskCompletedEventArgs(exc, logTracing?.LogFile));
						}
						else
							throw;
					}
					finally
					{
						// Listeners are removed even on failure, so later databases do not also
						// write into this database's logs.
						if (perfTracing != null)
							Trace.Listeners.Remove(perfTracing);
						if (logTracing != null)
							Trace.Listeners.Remove(logTracing);

						this.WPProcess.SetTraceCategory("");
						this.LocalTraceCategory = "";
					}
				}
				else
				{
					// An unselected row with a message, such as the reason it will not be
					// migrated, makes the overall result unsuccessful.
					if (row["Message"] != System.DBNull.Value && !string.IsNullOrEmpty(row["Message"].ToString()))
						bSuccess = false;
				}

			}

			if (bSuccess)
			{
				// The completed event is raised only when CheckActionList is set, while failures
				// are reported either way.
				if (this.CheckActionList == true)
					RaiseCompleted(EventArgs.Empty);
			}
			else
				RaiseCompeletedWithErrors(new TaskCompletedEventArgs(bSuccess, ""));

		}

		/// <summary>
		/// This task will be executed for each selected database in the prmDatabases table
		/// </summary>
		public bool ProcessTask()
		{

			try
			{

				// Created with the current trace category so its messages land in this database's
				// log.
				dbu = new DatabaseCommon.DatabaseUtil(LocalTraceCategory);
				string logNotFoundText;
				// Licensing is checked before anything else. On failure logNotFoundText names what
				// to check, and the exception stops this database before any backup or task.
				if (!DatabaseUtil.CheckForUpgradeability(dbu.ServerName, dbu.DatabaseName, out logNotFoundText ))
				{
					string msg = string.Format("The selected database is not properly licensed for upgrade.\nPlease check for {0}.", logNotFoundText);
					System.Diagnostics.Trace.WriteLine(msg);
					throw new System.Exception(msg);
				}

				//part 1 performing database and table backups
				if (apps.GetSettingByKey("BackupPrmDatabase").ToLower() == "true" || apps.GetSettingByKey("BackupAttachmentDatabase").ToLower() == "true")
				{
					LocalRaiseTaskStarted(new EventArgs(), "Performing requested Backup(s)");
					LocalTrace("Performing backup tasks, please wait...", false);
					dbu.PerformBackups(this);
					LocalTrace("Backup tasks completed.", false);
					RaiseTaskCompleted(new EventArgs());
				}

				// The finally block calls SetUpgradeDBOptions(false) on every exit path.
				dbu.SetUpgradeDBOptions(true);

				LocalTrace("Validating Migration Tasks please wait...", false);
				// The test walk passes forTest, so files and version-specific chains are checked
				// and the BCP, data import and version updates are skipped. A missing file stops
				// the run before the real walk.
				if (!WalkUpgradePaths(true))
					return false;

				LocalTrace("Validating Migration Tasks completed.", false);

				// CUS_ objects are scripted to a backup folder only when the run starts from the
				// beginning, that is, when StartTaskOrderId is "0".
				if (apps.GetSettingByKey("StartTaskOrderId") == "0")
				{
					DatabaseCommon.PRMDBSynk PSYNK = new DatabaseCommon.PRMDBSynk(dbu.ServerName, dbu.DatabaseName);

					PSYNK.CoreProcessor = this;

					string folder = Path.Combine(ApplicationSettings.ProgramDataFolder, "InstallationManager", "CUS_Backup");
					DatabaseCommon.PRMDBSynk.CheckDirectory(folder);

					LocalTrace("Saving CUS_ objects please wait...", false);
					PSYNK.ScriptCUS_Objects(dbu.ServerName, dbu.DatabaseName, folder);

					LocalTrace("Saving CUS_ objects completed. Folder: " + folder, false);
				}


				// The real walk. A false result here, from reaching the stop task or a cancel,
				// leaves the database partly upgraded.
				if (!WalkUpgradePaths(false))
					return false;

				// Read after the upgrade, so schema validation and the final log use the new
				// version.
				PrmVersion prmVersion = dbu.GetDatabaseVersion();

				LocalRaiseTaskStarted(new EventArgs(), "Validating Database schema, Please Stand By.");
				ValidateSchema(prmVersion);

				RaiseTaskCompleted(new EventArgs());

				dbu.SetUpgradeDBOptions(false);

				LocalTrace("Upgrade Completed Successfully", false);
				LocalTrace(string.Format("New Database Version: {0} Sequence: {1}", prmVersion.Version, prmVersion.PrmSequence), false);
				// The success email is sent only when several databases are migrated in one run.
				if (dbCount > 1)
				{
					SendEmail("Success", dbu.ServerName + " - " + dbu.DatabaseName, null);
				}
				return true;
			}
			finally
			{
				dbu.SetUpgradeDBOptions(false);
			}
		}

		public bool WalkUpgradePaths(bool forTest)
		{
			// Replaces the helper ProcessTask created with one that has an empty trace category.
			// The tasks of this walk use it.
			dbu = new DatabaseCommon.DatabaseUtil("");
			DatabaseCommon.PrmVersion curVersion = null;

			// Only the first matching path may honour StartTaskOrderId; later paths start from
			// their sequence.
			bool firstPass = true;
			string xPath = "Upgrade/UpgradePaths/UpgradePath";

			foreach (XmlNode nd in ProcessorXML.SelectNodes(xPath))
			{
				LocalTrace("Checking Migration Path for PRMVersion " + nd.Attributes["Version"].Value, false);
				// The version is read again for each path. After one path upgrades the database, a
				// later path whose range starts at the new version matches too, so paths chain in
				// document order.
				curVersion = dbu.GetDatabaseVersion();

				// Each path spans minVersion/minSequence up to Version/MaxSequence. A database
				// matches when its VersionAsNumber is at least the start and below the end, so one
				// already at the end is skipped.
				PrmVersion startVersion = new PrmVersion(nd.Attributes["minVersion"].Value,
					int.Parse(nd.Attributes["minSequence"].Value));
				PrmVersion endVersion = new PrmVersion(nd.Attributes["Version"].Value,
					int.Parse(nd.Attributes["MaxSequence"].Value));

				RaiseVersionChanged(new EventArgs(), curVersion.VersionWithSequence);


				//found the path we need to apply
				if (curVersion.VersionAsNumber >= startVersion.VersionAsNumber && curVersion.VersionAsNumber < endVersion.VersionAsNumber)
				{
					// If the database is already on the path's target version, tasks resume after
					// its sequence. A database on an older version gets -1, so every task with
					// PRMseq of 0 or more is eligible.
					_curDbSequence = (endVersion.Version == curVersion.Version ? curVersion.PrmSequence : -1);
					int startingTaskNode = FindFirstUpgradeNode(endVersion.Version, _curDbSequence, firstPass);
					firstPass = false;

					// Progress total is the node's task count minus the starting TaskOrderId: 12
					// tasks starting at 4 gives 8.
					NumberofTasksEventArgs nte = new NumberofTasksEventArgs(GetTotalTasks(endVersion.Version) - startingTaskNode);
					RaiseNumberofTasksChanged(nte);	 //sets the number of tasks for the progress bar

					if (!forTest)
					{
						LocalTrace(string.Format("Current Database Version: {0} Sequence: {1}", curVersion.Version, curVersion.PrmSequence), false);
						LocalTrace(string.Format("Migration Target from: {0} to: {1}", curVersion.VersionWithSequence, endVersion.VersionWithSequence), false);
						LocalTrace(string.Format("Migration started at: {0}", DateTime.Now.ToLongTimeString()), false);
					}

					// A false result from the tasks ends the whole walk at once.
					if (!StartFromNode(startingTaskNode, nd.Attributes["Version"].Value, forTest, curVersion))
						return false;

					if (!forTest)
					{
						LocalTrace(string.Format("Migration finished at: {0} - Elapsed time: {1}", DateTime.Now.ToLongTimeString(), elapsedTime), false);
					}
				}
				// Raised for every path, matched or not, with the path's end version.
				RaiseVersionChanged(new EventArgs(), endVersion.VersionWithSequence);
			}
			return true;
		}

		public bool StartFromNode(int TaskOrdinal, string Version, bool forTest, PrmVersion curVersion)
		{
			// A null setting converts to 0.
			int stopTaskNum = Convert.ToInt32(apps.GetSettingByKey("StopTaskOrderId"));

			// Sets ScriptLocation and DataLocation from this version's node; the file paths below
			// are built from them.
			SetSectionLocation(Version);

			string xPath = string.Format(@"Upgrade/UpgradeBranches/UpgradeNode[@Version='{0}']/Task[@TaskOrderId='{1}']", Version, TaskOrdinal);
			// Starts as the first task's sequence, so a version is written only once a later task
			// moves to a new PRMseq.
			int prevSequence = Convert.ToInt32(ProcessorXML.SelectSingleNode(xPath).Attributes["PRMseq"].Value);
			string skipSetVersionAttribute = GetUpgradeNodeAttribute(Version, "SkipSetVersion");
			bool skipSetVersion = !String.IsNullOrEmpty(skipSetVersionAttribute) && skipSetVersionAttribute == "true";

			// Tasks are looked up by consecutive TaskOrderId, and the loop ends at the first id
			// not found.
			for (XmlElement tasknd; (tasknd = (XmlElement)ProcessorXML.SelectSingleNode(xPath)) != null;
				xPath = string.Format(@"Upgrade/UpgradeBranches/UpgradeNode[@Version='{0}']/Task[@TaskOrderId='{1}']", Version, TaskOrdinal))
			{

				int curSequence = Convert.ToInt32(tasknd.Attributes["PRMseq"].Value);

				string allAttributes = "";
				for (int i = 0; i < tasknd.Attributes.Count; i++)
				{
					allAttributes += string.Format("{0}={1} ",
						tasknd.Attributes[i].Name, tasknd.Attributes[i].Value);
				}
				// Attributes are logged only in the real walk and only when CheckActionList is
				// set.
				if (!forTest && this.CheckActionList)
				{
					LocalTrace(allAttributes, false);
				}

				bool execTask = true;

				if (!forTest)
				{
					// In the real walk, SkipVersion skips a task when the database was already at
					// or above that version when the path began. curVersion is not refreshed
					// inside this loop.
					string skipVersionAttribute = tasknd.GetAttribute("SkipVersion");
					if (!String.IsNullOrEmpty(skipVersionAttribute) && curVersion.VersionAsNumber >= new PrmVersion(skipVersionAttribute).VersionAsNumber)
					{
						execTask = false;
						LocalTrace(string.Format("Skipped -- TaskOrderId={0} Name={1}", TaskOrdinal, tasknd.Attributes["Name"].Value), false);
					} 
				}

				if (execTask)
				{

					if (!forTest)
						LocalRaiseTaskStarted(new EventArgs(), string.Format("TaskOrderId: {0} - Name: {1}", TaskOrdinal, tasknd.Attributes["Name"].Value));

					switch (tasknd.Attributes["Type"].Value.ToLower())
					{
						case "bcp":
							string fileShortName = ((System.Xml.XmlElement)tasknd).GetAttribute("Name");
							// The data file is RootPath/DataLocation/Name. With an empty bcpTarget
							// the table name is the Name up to its first dot, so Orders.dat
							// targets Orders.
							string sFilename = RootPath + @"/" + DataLocation + @"/" + fileShortName;

							string bcpTarget = "";
							bcpTarget = tasknd.Attributes["bcpTarget"].Value;
							string bcpFormat = tasknd.GetAttribute("bcpFormat");
							// An absent bcpFormat attribute reads as empty and falls back to "n";
							// only its first character is passed on.
							if (bcpFormat == string.Empty)
								bcpFormat = "n";

							if (bcpTarget == "")
							{
								bcpTarget = tasknd.Attributes["Name"].Value.Substring(0, tasknd.Attributes["Name"].Value.IndexOf('.'));
							}



							VerifyFileExists(sFilename);
							if (!forTest)
							{
								CoreTask.BCPTaskwithoutSMO(sFilename,
									bcpTarget,
									tasknd.Attributes["TargetDatabase"].Value,
									apps.GetSettingByKey("SqlServerName"),
									apps.GetSettingByKey("DatabaseName"),
									bcpFormat[0], 0);
								dbu.ExecuteNonQuery(tasknd.Attributes["TargetDatabase"].Value, "CHECKPOINT", false);		//we execute a checkpoint just to makesure the disk is freed from logging in memory
							}

							break;
						case "sql":
							sFilename = RootPath + @"/" + ScriptLocation + @"/" + tasknd.Attributes["Name"].Value;

							// An optional SQL task whose file is absent is skipped. A task without
							// Optional goes on to SQLTask, which checks the file.
							if (tasknd.Attributes["Optional"] != null && !File.Exists(sFilename))
							{
								if (!forTest)
									LocalTrace("  Skipping optional file: " + sFilename, false);
							}
							else
							{
								// SingleFileMode defaults to true; only the exact value "false"
								// turns it off.
								bool singleFileMode = tasknd.Attributes["SingleFileMode"] == null ||
									(tasknd.Attributes["SingleFileMode"].Value == "false" ? false : true);
								// Version-specific files are chained from the applied sequence,
								// clamped to at least 0, up to this task's sequence.
								SQLTask(tasknd.Attributes["TargetDatabase"].Value, sFilename, dbu, 
									Math.Max(_curDbSequence, 0), curSequence, forTest, singleFileMode);
							}
							break;
						case "dat":

							sFilename = RootPath + @"/" + DataLocation + @"/" + tasknd.Attributes["Name"].Value;

							DataSet DS = new DataSet();
							string sPath = Path.Combine(apps.GetSettingByKey("ApplicationPath"), sFilename);
							VerifyFileExists(sFilename);
							DS.ReadXml(sPath);
							// Each table of the XML data set is imported into the target database
							// with its own started and completed events. In the test walk the file
							// is still read.
							for (int i = 0; i < DS.Tables.Count; ++i)
							{
								LocalRaiseTaskStarted(new EventArgs(), "Name:" + tasknd.Attributes["Name"].Value + " - TaskId:" + TaskOrdinal);
								if (!forTest)
									dbu.ImportDefaultData(tasknd.Attributes["TargetDatabase"].Value, DS.Tables[i]);
								RaiseTaskCompleted(new EventArgs());
							}

							break;
						case "code":
							string sTaskName = tasknd.Attributes["Name"].Value;
							string sPath2 = tasknd.Attributes["Path"].Value;
							string sAssembly = tasknd.Attributes["Assembly"].Value;
							string sMethod = tasknd.Attributes["Method"].Value;
							// Args is split on semicolons and passed with forTest to RunCode,
							// whose returned message is logged.
							string[] sArgs = tasknd.Attributes["Args"].Value.Split(';');
							string resultMessage = CoreTask.RunCode(forTest, sPath2, sAssembly, sTaskName, sMethod, sArgs);
							LocalTrace(resultMessage, false);
							break;
					}

					// A change of sequence means the previous one is complete. Tasks with PRMseq
					// 3, 3, 4 write sequence 3 once the first seq-4 task has run, and 4 after the
					// loop. Skipped tasks never trigger this step.
					if (curSequence != prevSequence)
					{
						if (!forTest && !skipSetVersion)
						{
							CoreTask.UpdatePRMVersion(Version, prevSequence, dbu);
						}
						// SQL tasks that follow start their version-specific chains from the last
						// completed sequence.
						_curDbSequence = prevSequence;

						prevSequence = curSequence;
					}

					RaiseTaskCompleted(new EventArgs());
				}
				// Skipped tasks also advance the ordinal.
				TaskOrdinal++;

				// Reaching StopTaskOrderId raises the completed event and returns false before
				// that task runs. Because it is compared after the increment, a setting of 0 is
				// never reached.
				if (!forTest && TaskOrdinal == stopTaskNum)
				{
					LocalTrace("The StopTaskOrderId was reached.  Migration has completed.", false);
					RaiseCompleted(new EventArgs());
					return false;
				}

				// Cancel is checked only between tasks, so the task already running finishes
				// first.
				if (Cancel)
				{
					LocalTrace("Database Migration was canceled", false);
					return false;
				}
			}

			// After the last task the final sequence is written, unless the node's SkipSetVersion
			// is "true".
			if (!forTest && !skipSetVersion)
			{
				CoreTask.UpdatePRMVersion(Version, prevSequence, dbu);
			}
			return true;
		}
		public void SQLTask(string TargetDatabase, string SqlFileName, DatabaseCommon.DatabaseUtil dbu, int sourceVersion, int destVersion, bool forTest, bool SingleFileMode)
		{
			// Plain files run as given. A name containing VERSION_SPECIFIC stands for a set of
			// files in the same folder whose names end in _start_end, chained from sourceVersion
			// to destVersion.
			if (!SqlFileName.Contains("VERSION_SPECIFIC"))
			{
				VerifyFileExists(SqlFileName);
				if (!forTest)
					CoreTask.SQLTask(TargetDatabase, SqlFileName, dbu, SingleFileMode, false);
			}
			else
			{
				int lastSlashIndex = SqlFileName.LastIndexOfAny(new char[] { '\\', '/' });
				string dirPath = SqlFileName.Substring(0, lastSlashIndex);
				// Fix_VERSION_SPECIFIC.sql becomes the pattern Fix_*.sql.
				string pattern = SqlFileName.Substring(lastSlashIndex + 1).Replace("VERSION_SPECIFIC", "*");

				DirectoryInfo dirInfo = new DirectoryInfo(dirPath);
				FileInfo[] allMigrationFiles = dirInfo.GetFiles(pattern);

				Dictionary<int, int> migrations = new Dictionary<int, int>();
				Dictionary<int, string> files = new Dictionary<int, string>();
				foreach (FileInfo migrationFile in allMigrationFiles)
				{
					string fileName = migrationFile.Name.Substring(0, migrationFile.Name.Length - migrationFile.Extension.Length);
					// The last two underscore parts are start and end. Names with fewer than two
					// parts are rejected.
					string[] migrationFileNameParts = fileName.Split('_');
					if (migrationFileNameParts.Length < 2)
					{
						throw new ApplicationException("Invalid filename: " + migrationFile.FullName);
					}

					bool rangeInFile = false;

					// "range" counts only as a third-from-last part of a name with at least four
					// parts, such as Fix_range_3_7.
					if (migrationFileNameParts.Length > 3)
					{
						rangeInFile = migrationFileNameParts[migrationFileNameParts.Length - 3] == "range";
					}

					string startVer = migrationFileNameParts[migrationFileNameParts.Length - 2];
					string endVer = migrationFileNameParts[migrationFileNameParts.Length - 1];

					int startInt;
					int endInt;

					// An x start means from the current sequence: Fix_x_7 with sourceVersion 4
					// maps 4 to 7, and is ignored once sourceVersion is 7 or more. x at both ends
					// is rejected.
					if (startVer.CompareTo("x") == 0)
					{
						if (endVer.CompareTo("x") == 0)
						{
							throw new ApplicationException("Invalid filename: " + migrationFile.FullName);
						}
						else
						{
							if (!int.TryParse(endVer, out endInt))
							{
								throw new ApplicationException("Invalid filename: " + migrationFile.FullName);
							}
							if (sourceVersion >= endInt)
							{
								continue;
							}

							startInt = sourceVersion;
						}
					}
					else
					{
						if (!int.TryParse(startVer, out startInt))
						{
							throw new ApplicationException("Invalid filename: " + migrationFile.FullName);
						}

						// With range, Fix_range_3_7 and sourceVersion 5 map 5 to 7. Without range
						// the start stays at 3.
						if (sourceVersion > startInt && rangeInFile)
						{
							startInt = sourceVersion;
						}

						// An x end stands for destVersion: Fix_5_x maps 5 to destVersion.
						if (endVer.CompareTo("x") == 0)
						{
							endInt = destVersion;
						}
						else if (!int.TryParse(endVer, out endInt))
						{
							throw new ApplicationException("Invalid filename: " + migrationFile.FullName);
						}

					}
					// Only forward steps are kept. For the same start the step reaching furthest
					// wins, so 3 to 5 and 3 to 7 keep 3 to 7.
					if (endInt > startInt)
					{
						int currentEndValue;
						if (!migrations.TryGetValue(startInt, out currentEndValue)
							|| currentEndValue < endInt)
						{
							migrations[startInt] = endInt;
							files[startInt] = migrationFile.FullName;
						}
					}
				}
				int curVersion;
				int nextVersion;
				// Follows the steps from sourceVersion until destVersion is hit exactly, such as 3
				// to 5 and 5 to 8 for destVersion 8. A version without a step throws, and equal
				// source and destination run nothing.
				for (curVersion = sourceVersion; curVersion != destVersion; curVersion = nextVersion)
				{
					string file;
					if (!migrations.TryGetValue(curVersion, out nextVersion))
					{
						string message = string.Format("Could not find migration path for {0} to {1} with file {2}", curVersion, destVersion, SqlFileName);
						// A message box is raised first only in interactive runs that migrate a
						// single database.
						if (!automatedInstall && dbCount == 1)
						{
							MessageBoxEventArgs moe = new MessageBoxEventArgs(
								message,
								MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							RaiseMessageBox(moe);
						}
						throw new System.ApplicationException(message);
					}
					file = files[curVersion];
					// In the test walk the chain is only logged, so a broken chain fails before
					// the real walk.
					if (forTest)
					{
						LocalTrace(string.Format("Found migration file: {0} for {1} to {2}", new FileInfo(file).Name, curVersion, nextVersion), false);
					}
					else
					{
						LocalTrace(string.Format("Running migration file: {0} for {1} to {2}", new FileInfo(file).Name, curVersion, nextVersion), false);
						CoreTask.SQLTask(TargetDatabase, file, dbu, SingleFileMode, false);
					}
				}

			}
		}

		public int FindFirstUpgradeNode(string version, int PrmSequence, bool firstPass)
		{
			// On the first matching path, a non-zero StartTaskOrderId is used when this version's
			// node has that task. Otherwise the result is the first task in document order whose
			// PRMseq exceeds the sequence; sequence 5 picks the first task with PRMseq 6 or more.
			if (firstPass)
			{
				string startNodeTask = apps.GetSettingByKey("StartTaskOrderId");
				if (!string.IsNullOrEmpty(startNodeTask) && startNodeTask != "0")
				{
					string checkIfStartTaskExists = string.Format(@"Upgrade/UpgradeBranches/UpgradeNode[@Version='{0}']/Task[@TaskOrderId='{1}']", version, startNodeTask);
					//Check to make sure we are applying it to the right database version.  If it is not there then we have to ignore it.
					if (ProcessorXML.SelectSingleNode(checkIfStartTaskExists) != null)
						return Convert.ToInt32(startNodeTask);
				}
			}
			string xPath = string.Format("Upgrade/UpgradeBranches/UpgradeNode[@Version='{0}']/Task[number(@PRMseq) > {1} ][position()=1]", version, PrmSequence);
			return Convert.ToInt32(ProcessorXML.SelectSingleNode(xPath).Attributes["TaskOrderId"].Value);

		}

		public override int GetTotalTasks(string version)
		{
			// Counts every Task of the version's node, including those before the starting task.
			string xPath = string.Format(@"Upgrade/UpgradeBranches/UpgradeNode[@Version='{0}']/Task", version);
			return ProcessorXML.SelectNodes(xPath).Count;
		}

		public override void SetSectionLocation(string Version)
		{
			string xPath = string.Format("Upgrade/UpgradeBranches/UpgradeNode[@Version='{0}']", Version);

			System.Xml.XmlNode nd = ProcessorXML.SelectSingleNode(xPath);
			// When the node is absent, the earlier ScriptLocation and DataLocation stay in effect.
			if (nd != null && nd.Name == "UpgradeNode")
			{
				ScriptLocation = nd.Attributes["ScriptLocation"].Value;
				DataLocation = nd.Attributes["DataLocation"].Value;
			}
		}

		public string GetUpgradeNodeAttribute(string Version, string attribute)
		{
			string xPath = string.Format("Upgrade/UpgradeBranches/UpgradeNode[@Version='{0}']", Version);
			System.Xml.XmlNode nd = ProcessorXML.SelectSingleNode(xPath);
			if (nd != null && nd.Name == "UpgradeNode")
			{
				System.Xml.XmlAttribute attr = nd.Attributes[attribute];
				if (attr != null)
				{
					return attr.Value;
				}
			}
			// Also returned when the node has no such attribute, so callers treat null as unset.
			return null;
		}

		public void ValidateSchema(DatabaseCommon.PrmVersion ppv)
		{
			string schema = string.Format("DataSchema_{0}_{1}.xml", ppv.Version, ppv.PrmSequence);
			// Validation runs only when a DataSchema_<version>_<sequence>.xml snapshot exists
			// under SchemaPath; otherwise it does nothing.
			if (File.Exists(Path.Combine(SchemaPath, schema)))
			{
				LoadSchemafromFile(ppv);
				TargetSchema = LoadSchemaFromDatabase();
				DataTable resultSchema = this.CompareSchemas();

				if (resultSchema != null && resultSchema.Rows.Count > 0)
				{
					StringBuilder sbRow = new StringBuilder();
					for (int r = 0; r < resultSchema.Rows.Count; r++)
					{
						for (int c = 0; c < resultSchema.Columns.Count; c++)
						{
							// Each difference is logged as ColumnName:[value] pairs. NewOrMissing
							// is -1 for objects absent from the database and 1 for extra ones.
							sbRow.AppendFormat("{0}:[{1}] ", resultSchema.Columns[c].ColumnName, resultSchema.Rows[r][c].ToString().Trim());
						}
						if (sbRow.Length > 0)
						{
							LocalTrace(sbRow.ToString(), false);
							sbRow.Length = 0;
						}
					}
				}
				else
					LocalTrace("Schema Validation Completed and found no Missing or Additional Objects", false);

			}
		}

		public System.Data.DataTable CompareSchemas()
		{

			System.Data.DataTable resultSchema = CreateResultsDataTable();
			// Returns the empty result table when either schema is null or has no tables.
			if (MasterSchema != null && TargetSchema != null && MasterSchema.Tables.Count > 0 && TargetSchema.Tables.Count > 0)
			{
				NumberofTasksEventArgs nte = new NumberofTasksEventArgs(MasterSchema.Tables[0].Rows.Count);
				RaiseNumberofTasksChanged(nte);
				
				
				for (int r = 0; r < MasterSchema.Tables[0].Rows.Count; r++)
				{
					StringBuilder selectStatement = new StringBuilder();
					// Each expected object is matched on all four of Name, Type, ParentName and
					// ParentType, written as a DataTable.Select filter.
					selectStatement.AppendFormat("Name = '{0}' AND Type = '{1}' AND ParentName = '{2}' AND ParentType = '{3}'", 
						MasterSchema.Tables[0].Rows[r]["Name"], MasterSchema.Tables[0].Rows[r]["Type"],
						MasterSchema.Tables[0].Rows[r]["ParentName"], MasterSchema.Tables[0].Rows[r]["ParentType"]);


					DataRow[] drSelected = TargetSchema.Tables[0].Select(selectStatement.ToString());
					if (drSelected.Length != 0)
					{
						//found the object, we remove it from the Target collection.
						for (int d = 0; d < drSelected.Length; d++)
						{
							// Matched rows are removed from TargetSchema, so duplicates in the
							// database count as one match, and what remains after the loop are
							// additional objects.
							TargetSchema.Tables[0].Rows.Remove(drSelected[d]);
						}
					}
					else
					{
						//not found, we add it to the Missing dataTable
						object[] objNewRow = new object[] { MasterSchema.Tables[0].Rows[r]["Name"], MasterSchema.Tables[0].Rows[r]["Type"],
							MasterSchema.Tables[0].Rows[r]["ParentName"], 
							MasterSchema.Tables[0].Rows[r]["ParentType"], "-1" };
						resultSchema.Rows.Add(objNewRow);
					}

					selectStatement.Length = 0;
					RaiseTaskCompleted(new EventArgs());
				}

				//reamaining rows from Target are agregated to the Results
				for (int r = 0; r < TargetSchema.Tables[0].Rows.Count; r++)
				{
					// Every target row not matched by the snapshot is added with flag 1.
					object[] objNewRow = new object[] { TargetSchema.Tables[0].Rows[r]["Name"], TargetSchema.Tables[0].Rows[r]["Type"],
						TargetSchema.Tables[0].Rows[r]["ParentName"], 
						TargetSchema.Tables[0].Rows[r]["ParentType"], "1" };
					resultSchema.Rows.Add(objNewRow);
				}

			}

			return resultSchema;
		}

		/// <summary>
		/// Five string columns in the order CompareSchemas fills them: name, type, parent name,
		/// parent type and the -1/1 flag.
		/// </summary>
		public System.Data.DataTable CreateResultsDataTable()
		{
			System.Data.DataTable resultTable = new DataTable();
			DataColumn dataColumn;

			dataColumn = new DataColumn();
			dataColumn.ColumnName = "ObjectName";
			dataColumn.DataType = System.Type.GetType("System.String");
			dataColumn.ReadOnly = false;
			resultTable.Columns.Add(dataColumn);


			dataColumn = new DataColumn();
			dataColumn.ColumnName = "ObjectType";
			dataColumn.DataType = System.Type.GetType("System.String");
			dataColumn.ReadOnly = false;
			resultTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn();
			dataColumn.ColumnName = "ParentObjectName";
			dataColumn.DataType = System.Type.GetType("System.String");
			dataColumn.ReadOnly = false;
			resultTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn();
			dataColumn.ColumnName = "ParentObjectType";
			dataColumn.DataType = System.Type.GetType("System.String");
			dataColumn.ReadOnly = false;
			resultTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn();
			dataColumn.ColumnName = "NewOrMissing";
			dataColumn.DataType = System.Type.GetType("System.String");
			dataColumn.ReadOnly = false;
			resultTable.Columns.Add(dataColumn);

			return resultTable;


		}

		public void LoadSchemafromFile(DatabaseCommon.PrmVersion ppv)
		{
			// MasterSchema is reused: its rows are cleared before the snapshot file for the given
			// version is read into it.
			if (MasterSchema == null)
				MasterSchema = new DataSet();
			else
				MasterSchema.Clear();

			string schema = string.Format("DataSchema_{0}_{1}.xml", ppv.Version, ppv.PrmSequence);
			MasterSchema.ReadXml(Path.Combine(SchemaPath, schema));
		}

		public DataSet LoadSchemaFromDatabase()
		{
			// Lists objects other than system tables, primary keys and internal tables, together
			// with their parent name and type. A UNION adds named indexes as PK or IX under their
			// table. Missing parents become empty strings, giving the
			// Name/Type/ParentName/ParentType shape of the snapshot files.
			StringBuilder objectDataSTMT = new StringBuilder();

			objectDataSTMT.Append("Select\n");
			objectDataSTMT.Append("\tso1.[Name],\n");
			objectDataSTMT.Append("\tso1.[Type],\n");
			objectDataSTMT.Append("\tISNULL(so2.[Name], '') AS [ParentName],\n");
			objectDataSTMT.Append("\tISNULL(so2.[Type], '') AS [ParentType]\n");
			objectDataSTMT.Append("from sys.objects AS so1\n");
			objectDataSTMT.Append("Left Join sys.objects AS so2 ON so2.[object_id] = so1.[Parent_Object_Id] AND so1.Type <> 'S'\n");
			objectDataSTMT.Append("Where so1.[Type] NOT IN ('S', 'PK', 'IT')\n");
			objectDataSTMT.Append("UNION\n");
			objectDataSTMT.Append("Select\n");
			objectDataSTMT.Append("\tsi.[Name],\n");
			objectDataSTMT.Append("\tCase si.is_primary_key When 1 Then 'PK' ELSE 'IX' END AS [Type],\n");
			objectDataSTMT.Append("\tISNULL(so.[Name], '') AS [ParentName],\n");
			objectDataSTMT.Append("\tISNULL(so.[Type], '') AS [ParentType]\n");
			objectDataSTMT.Append("from sys.indexes si\n");
			objectDataSTMT.Append("Inner Join sys.objects AS so ON so.[object_id] = si.[object_id] AND so.Type <> 'S' AND si.[Name] IS NOT NULL\n");
			objectDataSTMT.Append("Where so.[Type] NOT IN ('IT')\n");

			// Runs through dbu, which WalkUpgradePaths last assigned, against that helper's
			// database.
			return dbu.ExecuteCommandWithResults(objectDataSTMT.ToString());
		}


	}
}
