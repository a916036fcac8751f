/*
 * Runs an unattended upgrade by driving child processors for migration, database update, client
 * and app server through the shared WPProcess. The constructor decides from the stored AutoUpgrade
 * setting whether migration is included and creates each child by reflection. GetConfirmationText
 * concatenates the children's texts. ProcessTasks starts each child, records the final upgrade
 * status through CallPRMUpdates and raises a completion event.
 */
using System;
using DatabaseCommon;
using System.Text;

namespace InstallationManager
{
	/// <summary>
	/// Summary description for AutoUpgradeProcessor.
	/// </summary>
	internal class AutoUpgradeProcessor : CoreProcessing
	{
		// this holds the Migration processing
		private readonly CoreProcessing MigrationProcess;
        private readonly CoreProcessing DBUpdateProcess;
		private readonly CoreProcessing AppServerProcess;
		private readonly CoreProcessing ClientProcess;
		
		private bool RunMigration { get; set; }
		
		public AutoUpgradeProcessor()
		{
			// True when the AutoUpgrade setting equals "upgrade" in any case. Otherwise
			// MigrationProcess stays null, and both methods below skip it.
			this.RunMigration = (this.apps.GetSettingByKey("AutoUpgrade").ToLower() == "upgrade");

            // create the processing objects
            if (RunMigration)
            {
                // Child types are looked up by name string. If a processor class is renamed, the
                // code still compiles, but CreateInstance returns null and the next line throws
                // NullReferenceException.
                this.MigrationProcess = (CoreProcessing)System.Reflection.Assembly.GetExecutingAssembly().CreateInstance("InstallationManager.MigrationProcessor");
                this.MigrationProcess.CheckActionList = false;
                this.MigrationProcess.AutoUpgrade = true;
            }

            // always run this in case new db updates
            this.DBUpdateProcess = (CoreProcessing)System.Reflection.Assembly.GetExecutingAssembly().CreateInstance("InstallationManager.DBUpdateProcessor");
            this.DBUpdateProcess.CheckActionList = false;
            this.DBUpdateProcess.AutoUpgrade = true;

			this.AppServerProcess = (CoreProcessing)System.Reflection.Assembly.GetExecutingAssembly().CreateInstance("InstallationManager.AppServerProcessor");
			this.AppServerProcess.CheckActionList = false;
			this.AppServerProcess.AutoUpgrade = true;

			this.ClientProcess = (CoreProcessing)System.Reflection.Assembly.GetExecutingAssembly().CreateInstance("InstallationManager.ClientProcessor");
			this.ClientProcess.CheckActionList = false;
			this.ClientProcess.AutoUpgrade = true;
		}

		public override string GetConfirmationText()
		{
			StringBuilder confirmtext = new StringBuilder();

			confirmtext.Append("AutoUpdate - " + this.apps.GetSettingByKey("AutoUpgrade"));

			if (this.RunMigration)
			{
				confirmtext.Append(this.MigrationProcess.GetConfirmationText());
			}
            confirmtext.Append(this.DBUpdateProcess.GetConfirmationText());
			confirmtext.Append(this.AppServerProcess.GetConfirmationText());
			confirmtext.Append(this.ClientProcess.GetConfirmationText());

			if (!string.IsNullOrEmpty(this.apps.GetSettingByKey("EmailTo")))
			{
				confirmtext.AppendLine("Send Email to: " + this.apps.GetSettingByKey("EmailTo"));
			}

			return confirmtext.ToString();
		}

		public override void ProcessTasks()
		{
			//   This is where things are processed                    

			try
			{
				if (this.RunMigration)
                {
                    // Each child receives the shared WPProcess before it starts. The run order is
                    // migration (when enabled), database update, client, then app server, which
                    // differs from the confirmation text order.
                    this.MigrationProcess.WPProcess = this.WPProcess;
                    this.WPProcess.StartProcessor(this.MigrationProcess, false);
                }

                this.DBUpdateProcess.WPProcess = this.WPProcess;
                this.WPProcess.StartProcessor(this.DBUpdateProcess, false);

				this.ClientProcess.WPProcess = this.WPProcess;
				this.WPProcess.StartProcessor(this.ClientProcess, false);

				this.AppServerProcess.WPProcess = this.WPProcess;
				this.WPProcess.StartProcessor(this.AppServerProcess, false);

				// Done, we need to notify the parent process
				// and report that we have finished, (don't forget to reset the progress bar)
				// we don't care about the result
				CoreProcessing.CallPRMUpdates("InstallationManager.PRMUpdates", "UpdateUpgradeXML"
						  , new String[] {this.apps.GetSettingByKey("SqlServerName")
							,  this.apps.GetSettingByKey("DatabaseName")
						  , "Upgrade Complete"
						  , "4"}
						  );

				// Completion is raised only after every child and the "Upgrade Complete" status
				// update have finished. Any exception instead records the failure status and
				// raises completion with the log file.
				this.RaiseCompleted(new EventArgs());
			}
			catch (Exception exception)
			{
				// Update upgrade status
				CoreProcessing.CallPRMUpdates("InstallationManager.PRMUpdates", "UpdateUpgradeXML"
                          , new String[] {this.apps.GetSettingByKey("SqlServerName")
                            ,  this.apps.GetSettingByKey("DatabaseName")
                          , "Upgrade failed check email"
                          , "5"}
                          );

				// Done, we need to notify the parent process
				// and report that we have finished with errors
				this.RaiseCompletedWithLogFile(new TaskCompletedEventArgs(exception, MainForm.LogTrace.LogFile));
			}

		}

	}
}
