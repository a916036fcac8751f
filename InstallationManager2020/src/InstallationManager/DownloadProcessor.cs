/*
 * Runs three downloads in a fixed order: Installation Manager updates, hotfix updates for the
 * HotfixVersion setting, then weekly updates for the MigrationVersion setting. The file count of
 * each is traced as it goes.
 */
using System;
using DatabaseCommon;

namespace InstallationManager
{
    class DownloadProcessor : CoreProcessing
    {
        public DownloadProcessor()
            : base()
        {
        }

        public override string GetConfirmationText()
        {
            var confirmationText = new System.Text.StringBuilder();
            confirmationText.AppendLine("Download Installation Manager Updates for Version " + apps.GetUpdatedVersion(""));
            confirmationText.AppendLine("Download Hotfix Updates for Version " + apps.GetSettingByKey("HotfixVersion"));
            confirmationText.AppendLine("Download Weekly Updates for Version: " + apps.GetSettingByKey("MigrationVersion"));
            return confirmationText.ToString();
        }

        public override void ProcessTasks()
        {
            try
            {
                LocalTrace("Download Installation Manager Updates for Version " + apps.GetUpdatedVersion(""), false);
                // A failure in any download skips the ones after it and goes straight to the
                // catch.
                string count = DownloadManagerUpdates();
                LocalTrace("Download Installation Manager Updates completed " + count + " files downloaded.", false);
                LocalTrace("Download Hotfix Updates for version " + apps.GetSettingByKey("HotfixVersion"), false);
                string count1 = DownloadHotfixUpdates(apps.GetSettingByKey("HotfixVersion"));
                LocalTrace("Download Hotfix Updates completed " + count1 + " files downloaded.", false);

                RaiseTaskStarted(System.EventArgs.Empty, "Downloading Weekly Updates for Version " + apps.GetSettingByKey("MigrationVersion"));
                string count2 = DownloadWeeklyUpdates(apps.GetSettingByKey("MigrationVersion"));
                LocalTrace("Downloading Weekly Updates Completed - " + count2 + " files downloaded.", false);
                // Completion is raised on every successful run, with no mode flag checked.
                RaiseCompleted(new EventArgs());
            }
            catch (Exception ex)
            {
                // Errors are neither rethrown nor written through ExceptionWriter here; they are
                // reported together with the path of MainForm's trace log file.
                RaiseCompletedWithLogFile(new TaskCompletedEventArgs(ex, MainForm.LogTrace.LogFile));
            }
        }
    }
}
