/*
 * Scripts the table changes between two databases that share a version but differ in sequence
 * number, for both the main database and its "_Attachment" companion. ProcessTasks loads the task
 * XML for the current wizard path, reads the server, database and folder settings, and passes them
 * to GenerateScripts. When no destination folder is set, FindScriptDestFolder derives one from the
 * last version script listed in that XML, after SetSectionLocation has chosen the branch's script
 * location. Failures are logged and reported as completion with errors.
 */
using System;
using DatabaseCommon;
using System.Xml;
using System.Diagnostics;
using System.Windows.Forms;

namespace InstallationManager
{
    class BuildMigrationProcessor : CoreProcessing
    {
        public BuildMigrationProcessor()
        {
            // RootPath is fixed at construction from the application path and the wizard's current
            // folder, and it later prefixes every derived script folder.
            RootPath = apps.GetSettingByKey("ApplicationPath") + "\\" + Wizard.WizardNavigation.Instance.CurrentFolder;
        }

        public override string GetConfirmationText()
        {
            var confirmationText = new System.Text.StringBuilder();

            confirmationText.AppendLine("Build Migration Process");
            confirmationText.AppendFormat("Old SQL Server Name \t{0}", apps.GetSettingByKey("SqlServerNameOld")); confirmationText.AppendLine("");
            confirmationText.AppendFormat("Old Database Name  \t{0}", apps.GetSettingByKey("PrevDatabaseName")); confirmationText.AppendLine("");
            confirmationText.AppendFormat("Old Database Version  \t{0}", apps.GetSettingByKey("PrevDatabaseVersion")); confirmationText.AppendLine("");

            confirmationText.AppendFormat("New SQL Server Name \t{0}", apps.GetSettingByKey("SqlServerNameNew")); confirmationText.AppendLine("");
            confirmationText.AppendFormat("New Database Name  \t{0}", apps.GetSettingByKey("DatabaseName")); confirmationText.AppendLine("");
            confirmationText.AppendFormat("New Database Version  \t{0}", apps.GetSettingByKey("DatabaseVersion")); confirmationText.AppendLine("");


            string exportPath = apps.GetSettingByKey("DestScriptFolder");
            if (!String.IsNullOrEmpty(exportPath))
            {
                confirmationText.AppendFormat("Destination Script Folder  \t\t{0}", exportPath); confirmationText.AppendLine("");
            }

            confirmationText.AppendFormat("SMO version: {0}", apps.GetSettingByKey("SQLServerSMOVersion")); confirmationText.AppendLine("");

            return confirmationText.ToString();
        }

        public override void ProcessTasks()
        {
            try
            {
                // The XML must be loaded first because FindScriptDestFolder and SetSectionLocation
                // both query ProcessorXML.
                LoadXmlTaskList(Wizard.WizardNavigation.Instance.CurrentFullPath);

                RaiseTaskStarted(new System.EventArgs(), "Performing requested table generation");

                string NewServer = apps.GetSettingByKey("SqlServerNameNew");
                string OldServer = apps.GetSettingByKey("SqlServerNameOld");
                string NewDbName = apps.GetSettingByKey("DatabaseName");
                string OldDbName = apps.GetSettingByKey("PrevDatabaseName");
                string ExportPath = apps.GetSettingByKey("DestScriptFolder");

                GenerateScripts(NewServer, NewDbName, OldServer, OldDbName, ExportPath);

                RaiseCompleted(new EventArgs());
            }
            catch (Exception ex)
            {
                ExceptionWriter.WriteExceptions(ex);
                RaiseCompeletedWithErrors(new TaskCompletedEventArgs(ex));
            }
        }


        protected void GenerateScripts(string newserver, string newdb, string oldserver, string olddb, string exportPath)
        {
            PrmVersion newVersion = DatabaseUtil.GetDatabaseVersion(newserver, newdb, false);
            PrmVersion oldVersion = DatabaseUtil.GetDatabaseVersion(oldserver, olddb, false);

            if (oldVersion.Version.Split('.').Length < 3)
            {
                throw new System.ApplicationException("Invalid version in database");
            }

            string base_sequence = "0";
            string nextsequence;

            //Determine sequence file to use
            if ( newVersion.Version == oldVersion.Version )
            {
                // The same version and the same sequence mean there is nothing to migrate, so the
                // method returns before any folder lookup or scripting.
                if (newVersion.PrmSequence == oldVersion.PrmSequence)
                {
                    Trace.WriteLine("Source and Destination databases are the same version.  Nothing to do...");
                    return;
                }
                base_sequence = oldVersion.PrmSequence.ToString();

            }
            else
            {
                // A version mismatch always ends in an exception; the warning box is shown first
                // only for interactive installs.
                string message = "Build Migration cannot be used between different database versions. Both databases have to be of the same version with different sequence numbers. ";
                if (!automatedInstall)
                {
                    MessageBoxEventArgs errore = new MessageBoxEventArgs(message, MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    RaiseMessageBox(errore);
                }
                throw new System.ApplicationException(message);
            }
            // With an old sequence of 3 and a new sequence of 7, the suffix is "_3_7", and it is
            // passed to both scripting calls.
            nextsequence = string.Format("_{0}_{1}", base_sequence, newVersion.PrmSequence);

            if (exportPath == string.Empty)
            {
                // Only an empty setting triggers the lookup in the task XML.
                exportPath = FindScriptDestFolder(newVersion);
            }

            //Generate export scripts
            PRMDBSynk prmsynk = new PRMDBSynk(newserver, newdb);
            prmsynk.CoreProcessor = this;

            // The main database is scripted first with the "Prm" label. The attachment databases
            // come next, named as the given names plus "_Attachment" and labelled "Attachment".
            // Both runs write into the same export folder.
            prmsynk.ScriptTableChanges(newserver, newdb, oldserver, olddb, exportPath, "Prm", nextsequence);
            prmsynk.ScriptTableChanges(newserver, newdb + "_Attachment", oldserver, olddb + "_Attachment", exportPath, "Attachment", nextsequence);
        }


        protected string FindScriptDestFolder(PrmVersion version)
        {
            // ScriptLocation must be set before destFolder is built below.
            SetSectionLocation(version.Version);

            string destFolder = string.Format("{0}\\{1}\\", RootPath, ScriptLocation);

            // We want the last script for this particular version Name="~/Prm/SQLUpgrade/IncrementScripts/5.8.0.1/VersionPRM.sql"
            XmlNode import = ProcessorXML.SelectSingleNode("Upgrade/UpgradeBranches/UpgradeNode[@Version = '" + version.Version + "']/Task[contains(@Name,'VersionPRM.sql')][last()]/@Name");
            // A null result means the version has no branch, or its branch has no Task whose Name
            // contains VersionPRM.sql.
            if (import == null)
            {
                throw new ApplicationException("Unable to find destination folder in MigrationTasks.xml");
            }
            string tmp = import.InnerText;

            int slash = tmp.LastIndexOfAny(new char[] { '/', '\\' });
            if (slash == -1)
            {
                return destFolder;
            }
            string res = destFolder + tmp.Substring(0, slash);

            return res;
        }

        public override void SetSectionLocation(string Version)
        {
            string findBranch = $"Upgrade/UpgradeBranches/UpgradeNode[@Version='{Version}']";
            XmlNode branch = ProcessorXML.SelectSingleNode(findBranch);

            // When no branch matches the exact Version attribute, ScriptLocation is left unchanged
            // rather than cleared.
            if (branch != null && branch.Name == "UpgradeNode")
            {
                // If the matching node has no ScriptLocation attribute, the indexer returns null
                // and reading Value throws.
                ScriptLocation = branch.Attributes["ScriptLocation"].Value;
            }
        }
    }
}
