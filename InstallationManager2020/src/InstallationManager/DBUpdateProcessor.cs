/*
 * Downloads weekly updates for the migration version, then forces the Update product parameter on
 * for the SQL and CQM modules in the target database. It then runs the updates through
 * MainForm.InstallUpdates. A -1 result from that call is turned into an exception, so logging and
 * error reporting happen in a single catch block.
 */
using System;
using DatabaseCommon;

namespace InstallationManager
{
    class DBUpdateProcessor : CoreProcessing
    {
        public DBUpdateProcessor()
        {
        }

        public override string GetConfirmationText()
        {
            var confirmationText = new System.Text.StringBuilder();

            confirmationText.AppendLine("Download Weekly Updates for Version: " + apps.GetSettingByKey("MigrationVersion"));
            confirmationText.AppendLine("Run Database Maintenance on Database: " + apps.GetSettingByKey("DatabaseName"));
            return confirmationText.ToString();
        }

        public override void ProcessTasks()
        {
            try
            {
                RaiseTaskStarted(EventArgs.Empty, "Downloading Weekly Updates for Version " + apps.GetSettingByKey("MigrationVersion"));
                string count = DownloadWeeklyUpdates(apps.GetSettingByKey("MigrationVersion"));
                LocalTrace("Downloading Weekly Updates Completed - " + count + " files downloaded.", false);

                //Override Update=1 parameter setting so it always runs weekly updates
                string database = apps.GetSettingByKey("DatabaseName");
                string updateString =
                    " UPDATE ListProductParameter SET IntegerValue = 1, LastModifiedDate = GETUTCDATE()" +
                    "  WHERE ParameterName = 'Update' AND (StringValue = 'SQLModule' OR StringValue = 'CQMModule') ";

                // The statement runs against the SqlServerName setting and the DatabaseName
                // database. It happens before InstallUpdates, so the parameter is already 1 when
                // the updates run.
                DatabaseUtil.ExecuteNonQuery(apps.GetSettingByKey("SqlServerName"), database, updateString, false);

                string label = $"Running Weekly Updates for {database}";
                RaiseTaskStarted(new EventArgs(), label);

                // This processor's WPProcess is handed to MainForm just before InstallUpdates,
                // which receives the server and database as a two-element array.
                MainForm.MainWPProcess = WPProcess;
                if (MainForm.InstallUpdates(new string[] { apps.GetSettingByKey("SqlServerName"), database }) == -1)
                {
                    string errorMsg = "Weekly Updates for " + database + " failed to complete. Please see the error above for the reason.";
                    LocalTrace("", false);
                    LocalTrace(errorMsg, true);
                    throw new System.ApplicationException(errorMsg);
                }

                LocalTrace($"Completed Weekly Updates for {database}", false);

                if (CheckActionList)
                    RaiseCompleted(new EventArgs());
            }
            catch (Exception ex)
            {
                // Auto-upgrade rethrows to the caller; otherwise the error is logged and reported
                // here.
                if (AutoUpgrade)
                    throw;

                ExceptionWriter.WriteExceptions(ex);
                RaiseCompeletedWithErrors(new TaskCompletedEventArgs(ex));
            }
        }
    }
}
