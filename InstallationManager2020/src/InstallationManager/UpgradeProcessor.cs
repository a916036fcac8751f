/*
 * Runs a full upgrade as one task. It downloads the hotfix package for the HotfixVersion setting,
 * then hands the migration, app server, database update and ClickOnce processors, in that order,
 * to the shared WPProcess runner. Each child is created by type name at construction with
 * CheckActionList turned off. The confirmation text lists the download line, then each child's
 * text in run order, then an optional email line. An exception from any step skips the remaining
 * children and reports completion with the log file attached.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;


namespace InstallationManager
{
    class UpgradeProcessor : CoreProcessing
    {
        readonly CoreProcessing MigrationProcess;
        readonly CoreProcessing AppServerProcess;
        readonly CoreProcessing ClickOnceProcess;
        readonly CoreProcessing DBUpdateProcess;
        
        public UpgradeProcessor()
        {
            // MigrationProcessor is created and run first, ahead of the app server, database
            // update and ClickOnce steps that UpdateProcessor also runs. A missing type throws
            // here at construction.
            MigrationProcess = (CoreProcessing)Activator.CreateInstance(null, "InstallationManager." + "MigrationProcessor").Unwrap();
            MigrationProcess.CheckActionList = false;  
            AppServerProcess = (CoreProcessing)Activator.CreateInstance(null, "InstallationManager." + "AppServerProcessor").Unwrap();
            AppServerProcess.CheckActionList = false;
            DBUpdateProcess = (CoreProcessing)Activator.CreateInstance(null, "InstallationManager." + "DBUpdateProcessor").Unwrap();
            DBUpdateProcess.CheckActionList = false;
            ClickOnceProcess = (CoreProcessing)Activator.CreateInstance(null, "InstallationManager." + "ClickOnceProcessor").Unwrap();
            ClickOnceProcess.CheckActionList = false;
        }

        public override string GetConfirmationText()
        {
            var CF = new StringBuilder();

            CF.AppendLine("Download Hotfix Updates for Version " + apps.GetSettingByKey("HotfixVersion"));
            CF.Append(MigrationProcess.GetConfirmationText());
            CF.Append(AppServerProcess.GetConfirmationText());
            CF.Append(DBUpdateProcess.GetConfirmationText());
            CF.Append(ClickOnceProcess.GetConfirmationText());
            // The email line is added only when the EmailTo setting is non-empty; a null or empty
            // setting leaves it out.
            if (!string.IsNullOrEmpty(apps.GetSettingByKey("EmailTo")))
            {
                CF.AppendLine("Send Email to: " + apps.GetSettingByKey("EmailTo"));
            }

            return CF.ToString();
        }

        public override void ProcessTasks()
        {
            try
            {
                
                LocalTrace("Download Hotfix Updates for version " + apps.GetSettingByKey("HotfixVersion"), false);
                // The returned package path is used only in the trace line. The children are
                // started after this call returns.
                string SEZFile = DownloadHotfixUpdates(apps.GetSettingByKey("HotfixVersion"));
                LocalTrace("Download Hotfix Updates completed " + SEZFile, false);

                // Each child gets this processor's WPProcess before it is started, so all four run
                // through the same runner.
                MigrationProcess.WPProcess = this.WPProcess;
                WPProcess.StartProcessor(MigrationProcess, false);

                AppServerProcess.WPProcess = this.WPProcess;
                WPProcess.StartProcessor(AppServerProcess, false);

                DBUpdateProcess.WPProcess = this.WPProcess;
                WPProcess.StartProcessor(DBUpdateProcess, false);

                ClickOnceProcess.WPProcess = this.WPProcess;
                WPProcess.StartProcessor(ClickOnceProcess, false);

                // Reached only when the download and all four child starts returned without
                // throwing.
                RaiseCompleted(new EventArgs());
            }
            catch (Exception exc)
            {
                RaiseCompletedWithLogFile(new DatabaseCommon.TaskCompletedEventArgs(exc, MainForm.LogTrace.LogFile));
            }
        }
    }
}
