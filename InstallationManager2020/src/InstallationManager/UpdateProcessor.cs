/*
 * Runs a hotfix update as one task. It downloads the hotfix package for the HotfixVersion setting,
 * then hands the app server, database update and ClickOnce processors, in that order, to the
 * shared WPProcess runner. Each child is created by type name at construction with CheckActionList
 * turned off. Each child's confirmation text is joined into this processor's own in the same
 * order. An exception from the download or from any child ends the run through the log-file
 * completion event instead of the plain one.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace InstallationManager
{
    class UpdateProcessor : CoreProcessing
    {
        readonly CoreProcessing AppServerProcess;
        readonly CoreProcessing ClickOnceProcess;
        readonly CoreProcessing DBUpdateProcess;

        public UpdateProcessor()
        {
            // The type is resolved by name in the calling assembly at run time. A renamed or
            // missing class throws here, and a type not derived from CoreProcessing fails the
            // cast.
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
            CF.Append(AppServerProcess.GetConfirmationText());
            CF.Append(DBUpdateProcess.GetConfirmationText());
            CF.Append(ClickOnceProcess.GetConfirmationText());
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
                string SEZFile = DownloadHotfixUpdates(apps.GetSettingByKey("HotfixVersion"));
                LocalTrace("Download Hotfix Updates completed " + SEZFile, false);
                            
                // The child must receive this processor's WPProcess before StartProcessor so that
                // both share the same runner.
                AppServerProcess.WPProcess = this.WPProcess;
                WPProcess.StartProcessor(AppServerProcess, false);

                DBUpdateProcess.WPProcess = this.WPProcess;
                WPProcess.StartProcessor(DBUpdateProcess, false);
               
                ClickOnceProcess.WPProcess = this.WPProcess;
                WPProcess.StartProcessor(ClickOnceProcess, false);
             
                // Reached only when the download and all three child starts returned without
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
