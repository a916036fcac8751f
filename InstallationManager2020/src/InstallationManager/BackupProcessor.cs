/*
 * Builds a confirmation summary of a database backup, then runs the backup by handing this
 * processor to DatabaseUtil.PerformBackups. In advanced mode the summary gives separate yes/no
 * choices for the main and attachment databases, and the run raises completion itself; otherwise
 * the summary names a single database.
 */
using System;
using DatabaseCommon;

namespace InstallationManager
{
    class BackupProcessor : CoreProcessing
    {
        public BackupProcessor()
        {
        }

        public override string GetConfirmationText()
        {
            var confirmationText = new System.Text.StringBuilder();
            if (AdvancedMode)
            {
                confirmationText.AppendLine("Backup Database Process");
                // "Yes" appears only when the setting is exactly the lowercase string "true"; any
                // other value, including "True", shows "No".
                confirmationText.AppendLine("Backup " + apps.GetSettingByKey("DatabaseName") + " Database - " + (apps.GetSettingByKey("BackupPrmDatabase") == "true" ? "Yes" : "No"));
                confirmationText.AppendLine("Backup " + apps.GetSettingByKey("DatabaseName") + "_Attachment Database - " + (apps.GetSettingByKey("BackupAttachmentDatabase") == "true" ? "Yes" : "No"));
            }
            else
            {
                confirmationText.AppendLine("Backup Database: " + apps.GetSettingByKey("DatabaseName"));
            }
            confirmationText.AppendLine("Backup Location " + apps.GetSettingByKey("BackupLocation"));
            return confirmationText.ToString();
        }

        public override void ProcessTasks()
        {
            try
            {
                RaiseTaskStarted(new EventArgs(), "Performing Backup(s)");

                DatabaseUtil dbutil = new DatabaseUtil("");
                dbutil.PerformBackups(this);

                // Completion is raised here only in advanced mode; outside it, this method raises
                // no completion event on success.
                if (AdvancedMode)
                    RaiseCompleted(new EventArgs());
            }
            catch (Exception ex)
            {
                ExceptionWriter.WriteExceptions(ex);
                RaiseCompeletedWithErrors(new TaskCompletedEventArgs(ex));
            }
        }
    }
}
