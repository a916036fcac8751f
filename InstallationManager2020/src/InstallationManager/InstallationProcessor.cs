/*
 * Runs a database installation described by an XML task list. Server and database names come from
 * settings, and each task list runs twice through InternalProcess: a validation pass checks
 * database preconditions and task files without running tasks, then a real pass creates databases
 * and executes the tasks through CoreTask and DatabaseUtil. Within each InstallationNode, tasks
 * run by consecutive TaskOrderId from the StartTaskOrderId setting and are dispatched by type.
 * CommonDB and FormularyDB select the kind of database. RootPath, DatabaseName, dbu and the loaded
 * task list are instance state that is switched together before each phase. Progress and results
 * are reported through events raised by the base class.
 */
using System;
using System.Data;
using System.Text;
using System.Xml;
using DatabaseCommon;
using Wizard;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace InstallationManager
{
    /// <summary>
    /// With CommonDB set, an existing database of that name is replaced, no attachment database or
    /// common-version check is made, and ProcessTasks follows with the formulary database.
    /// </summary>
    class CommonInstallationProcessor : InstallationProcessor
    {
        public CommonInstallationProcessor()
        {
            this.CommonDB = true;
        }
    }

    class DemoInstallationProcessor : InstallationProcessor
    {

    }

    class InstallationProcessor : CoreProcessing
    {
        private string ServerName;
        private string DatabaseName;
        private DatabaseUtil dbu;
        /// <summary>
        /// Set when a pass returns false or throws. ProcessTasks checks it to stop before the
        /// formulary phase and before reporting success.
        /// </summary>
        private bool processHalted;

        /// <summary>
        /// Both false means an application database, and CommonDB alone means the common database.
        /// Both true means a formulary database, which is kept and updated instead of replaced.
        /// </summary>
        protected bool CommonDB = false;
        protected bool FormularyDB = false;

        /// <summary>
        /// Tasks are found under the wizard's current folder in ApplicationPath, and dbu stays
        /// bound to NewDatabaseName until a later phase replaces it.
        /// </summary>
        public InstallationProcessor()
        {
            RootPath = apps.GetSettingByKey("ApplicationPath") + @"\" + WizardNavigation.Instance.CurrentFolder;
            ServerName = apps.GetSettingByKey("SqlServerName");
            DatabaseName = apps.GetSettingByKey("NewDatabaseName");
            dbu = new DatabaseUtil(ServerName, DatabaseName);
        }

        public override string GetConfirmationText()
        {
            StringBuilder sb = new StringBuilder();
            if (AdvancedMode)
            {
                sb.AppendLine("Database Installation Process");
                sb.AppendLine("SQL Server Name  " + apps.GetSettingByKey("SqlServerName"));
                // Reading BCPPath runs the bcp search, so a missing bcp.exe raises
                // FileNotFoundException while this text is built.
                sb.AppendLine("BCP.exe found at  " + CoreTask.BCPPath);
                sb.AppendLine("SMO version " + apps.GetSettingByKey("SQLServerSMOVersion"));
                if (!CommonDB)
                {
                    sb.AppendLine("Common Database Name  " + apps.GetSettingByKey("CommonDatabaseName"));
                }
            }
            sb.AppendLine("Database Name  " + apps.GetSettingByKey("NewDatabaseName"));
            sb.AppendLine("MDF file path  " + apps.GetSettingByKey("NewDatabaseMDFPath"));
            sb.AppendLine("LDF file path  " + apps.GetSettingByKey("NewDatabaseLDFPath"));
            sb.AppendLine("Database Size  " + apps.GetSettingByKey("NewDatabaseSize"));
            return sb.ToString();
        }

        /// <summary>
        /// Runs the formulary tasks of the common database and rethrows any failure after logging
        /// it. The task list path swaps MigrationTasks.xml for
        /// Common\Formulary\InstallationTasks.xml, and the database is the common database name
        /// plus _Formulary. Both flags stay set on this instance afterwards.
        /// </summary>
        public void ProcessFormulary(string LocalTraceCategory)
        {
            try
            {
                CommonDB = true;
                FormularyDB = true;
                LoadXmlTaskList(WizardNavigation.Instance.CurrentFullPath.Replace("MigrationTasks.xml", @"Common\Formulary\InstallationTasks.xml"));
                RootPath = apps.GetSettingByKey("ApplicationPath") + @"\" + WizardNavigation.Instance.CurrentFolder + @"\Common\Formulary";
                ServerName = apps.GetSettingByKey("SqlServerName");
                DatabaseName = apps.GetSettingByKey("CommonDatabaseName") + "_Formulary";
                dbu = new DatabaseUtil(ServerName, DatabaseName);
                System.Diagnostics.Trace.WriteLine(string.Format("Common Formulary database for {0} is {1}", ServerName, DatabaseName), LocalTraceCategory);
                InternalProcess(true);
            }
            catch (Exception ex)
            {
                ExceptionWriter.WriteExceptions(ex);
                throw;
            }
        }

        /// <summary>
        /// Exceptions from the phases are caught, logged and reported through
        /// RaiseCompeletedWithErrors. A halted pass returns without the completion event, which is
        /// raised only when CheckActionList is true.
        /// </summary>
        public override void ProcessTasks()
        {
            try
            {
                LoadXmlTaskList(WizardNavigation.Instance.CurrentFullPath);
                InternalProcess(false);
                if (processHalted)
                    return;
                if (CommonDB)
                {
                    FormularyDB = true;
                    // Every "Common" in the path is replaced, so ...\Common\InstallationTasks.xml
                    // becomes ...\Common\Formulary\InstallationTasks.xml. RootPath, DatabaseName
                    // and dbu are then switched to match before the second run.
                    LoadXmlTaskList(WizardNavigation.Instance.CurrentFullPath.Replace("Common", @"Common\Formulary"));
                    RootPath = apps.GetSettingByKey("ApplicationPath") + @"\" + WizardNavigation.Instance.CurrentFolder + @"\Formulary";
                    ServerName = apps.GetSettingByKey("SqlServerName");
                    // The database just installed is the common one, named by NewDatabaseName, so
                    // its formulary database is that name plus _Formulary.
                    DatabaseName = apps.GetSettingByKey("NewDatabaseName") + "_Formulary";
                    dbu = new DatabaseUtil(ServerName, DatabaseName);
                    InternalProcess(false);
                    if (processHalted)
                        return;
                }

                System.Diagnostics.Trace.WriteLine("Database Installation Completed Successfully");
                if(CheckActionList)
                    RaiseCompleted(new EventArgs());
            }
            catch (Exception ex)
            {
                ExceptionWriter.WriteExceptions(ex);
                RaiseCompeletedWithErrors(new TaskCompletedEventArgs(ex));
            }
        }

        /// <summary>
        /// Runs the validation pass, and only if it succeeds, the real pass. A false result from
        /// either sets processHalted and returns quietly. An exception is logged, reported as a
        /// completion with errors and marks the run halted, and it is rethrown only when
        /// ThrowOnError is true. For a non-common database the resulting version is traced.
        /// </summary>
        private void InternalProcess(bool ThrowOnError)
        {
            try
            {
                processHalted = false;
                System.Diagnostics.Trace.WriteLine("Validating Installation Tasks please wait...");
                if (!ProcessInstallation(true))
                {
                    processHalted = true;
                    return;
                }
                System.Diagnostics.Trace.WriteLine("Validating Installation Tasks completed.");
                if (!ProcessInstallation(false))
                {
                    processHalted = true;
                    return;
                }
                if (!CommonDB)
                {
                    PrmVersion dbver = DatabaseUtil.GetDatabaseVersion(ServerName, DatabaseName, false);
                    System.Diagnostics.Trace.WriteLine(string.Format("Current Database Version: {0} Sequence: {1}", dbver.Version, dbver.PrmSequence));
                }
            }
            catch (Exception ex)
            {
                ExceptionWriter.WriteExceptions(ex);
                RaiseCompeletedWithErrors(new TaskCompletedEventArgs(ex));
                processHalted = true;
                if (ThrowOnError)
                    throw;
            }

        }
        /// <summary>
        /// Prepares the database, then runs each InstallationNode in document order and stops at
        /// the first node that returns false. Database checks and creation happen only when
        /// StartTaskOrderId is 0, so resuming from a later task assumes the databases already
        /// exist.
        /// </summary>
        private bool ProcessInstallation(bool forTest)
        {
            string dbPath = apps.GetSettingByKey("NewDatabaseMDFPath");

            string dbLogPath = apps.GetSettingByKey("NewDatabaseLDFPath");

            string dbSize = apps.GetSettingByKey("NewDatabaseSize");

            // A missing (null) setting converts to 0, which means a fresh start. The same value is
            // the first TaskOrderId tried in every node.
            int StartTaskOrderID = Convert.ToInt32(apps.GetSettingByKey("StartTaskOrderId"));

            if (StartTaskOrderID == 0)
            {
                if (string.IsNullOrEmpty(dbPath))
                {
                    dbPath = DatabaseUtil.GetDatabasePath(ServerName);
                }
                if (string.IsNullOrEmpty(dbLogPath))
                {
                    dbLogPath = DatabaseUtil.GetDatabasePath(ServerName);
                }
                if (string.IsNullOrEmpty(dbSize))
                {
                    dbSize = "250";
                }

                if (forTest)
                {
                    // In validation, an existing common database is only reported and an existing
                    // formulary database is kept. An existing application database stops the
                    // installation with an exception.
                    if (DatabaseUtil.DatabaseExists(ServerName, DatabaseName))
                    {
                        if (CommonDB && !FormularyDB)
                        {
                            System.Diagnostics.Trace.WriteLine(string.Format("The '{0}' database exists and will be replaced", DatabaseName));
                            // The shared database is dropped in the real pass, after validation
                            // has succeeded.
                        }
                        else if (CommonDB && FormularyDB)
                        {
                            System.Diagnostics.Trace.WriteLine(string.Format("The '{0}' database exists and will be updated", DatabaseName));
                        }
                        else
                        {
                            throw new ApplicationException("A Database with this name Already exists. Please Choose a different database name.");
                        }
                    }

                    if (!CommonDB)
                    {
                        string CommonDatabaseName = apps.GetSettingByKey("CommonDatabaseName");
                        if (!DatabaseUtil.DatabaseExists(apps.GetSettingByKey("SqlServerName"), CommonDatabaseName))
                        {
                            string msg = string.Format("The Common database called {0} does not exist.\nInstallation has been cancelled.", CommonDatabaseName);
                            System.Diagnostics.Trace.WriteLine(msg);
                            throw new Exception(msg);
                        }
                        else
                        {
                            PrmVersion cmndbver = DatabaseUtil.GetDatabaseVersion(apps.GetSettingByKey("SqlServerName"), CommonDatabaseName, true);
                            // The required version is the Common attribute of RequiredDBVersion
                            // under the last InstallationNode. If that element is absent the value
                            // is null, so it differs from any non-null version and the check
                            // throws.
                            string requiredVersion = ((XmlElement)ProcessorXML.SelectSingleNode(@"Installation/InstallationNode[last()]/RequiredDBVersion"))?.GetAttribute("Common");
                            if (cmndbver.VersionWithSequence != requiredVersion)
                            {
                                string msg = string.Format("The Common database called {0} is version {1} and should be {2}.\nInstallation has been cancelled.", CommonDatabaseName, cmndbver.VersionWithSequence, requiredVersion);
                                System.Diagnostics.Trace.WriteLine(msg);
                                throw new Exception(msg);
                            }
                        }
                    }
                }
                else
                {
                    // The drop comes before the existence test so that the common database is
                    // recreated from scratch, while an existing formulary database is kept and its
                    // tasks run against it.
                    if (CommonDB && !FormularyDB && DatabaseUtil.DatabaseExists(ServerName, DatabaseName))
                    {
                        DatabaseUtil.DropDatabase(ServerName, DatabaseName);
                    }
                    if (!DatabaseUtil.DatabaseExists(ServerName, DatabaseName))
                    {
                        System.Diagnostics.Trace.WriteLine("Creating Database " + DatabaseName + Environment.NewLine + "MDF " + dbPath + Environment.NewLine + "LDF " + dbLogPath);
                        DatabaseUtil.CreateDatabase(ServerName, DatabaseName, dbPath, dbLogPath, dbSize);
                    }
                    if (!CommonDB)
                    {
                        System.Diagnostics.Trace.WriteLine("Creating Database " + DatabaseName + "_Attachment" + Environment.NewLine + "MDF " + dbPath + Environment.NewLine + "LDF " + dbLogPath);
                        // The attachment database uses the same file paths with a fixed size of
                        // 200 and is created without an existence check.
                        DatabaseUtil.CreateDatabase(ServerName, DatabaseName + "_Attachment", dbPath, dbLogPath, "200");
                    }
                }
            }

            string SingleNode = "Installation/InstallationNode";

            foreach (XmlNode node in ProcessorXML.SelectNodes(SingleNode))
            {
                // Progress count: a node whose Version has 120 tasks, with StartTaskOrderId 30,
                // reports 90. Tasks of every node sharing that Version are counted together.
                NumberofTasksEventArgs nt = new NumberofTasksEventArgs(GetTotalTasks(node.Attributes["Version"].Value) - StartTaskOrderID);
                RaiseNumberofTasksChanged(nt);
                if (!StartFromNode(StartTaskOrderID, node.Attributes["Type"].Value, ServerName, DatabaseName, forTest))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Execute all tasks that are greater or equal to the TaskOrdinal, use once to select the starting node in the install list and after that increment the Task
        /// </summary>
        /// <param name="TaskOrdinal">Start task level, must be equal to or greater than the last run.</param>
        /// <param name="pType">Node attribute Type 'Sql/Dat/BCP'</param>
        /// <param name="ServerName"></param>
        /// <param name="DatabaseName"></param>
        /// <param name="forTest">True will only test the paths to all the tasks. Done at start of the process.</param>
        /// <returns></returns>
        public bool StartFromNode(int TaskOrdinal, string pType, string ServerName, string DatabaseName, bool forTest)
        {
            // Real-pass tasks stop once the incremented ordinal equals this value, so start 0 and
            // stop 50 runs tasks 0 through 49. The ordinal is at least 1 after incrementing, so a
            // missing or zero setting never stops early, and neither does one at or below the
            // start.
            int StopTaskOrderID = Convert.ToInt32(apps.GetSettingByKey("StopTaskOrderId"));

            // This must run first, because ScriptLocation, DataLocation and DBVersion come from
            // the node of this type and feed the file paths below.
            SetSectionLocation(pType);

            RaiseVersionChanged(new EventArgs(), DBVersion);

            // Tasks are looked up one ordinal at a time, so the loop ends at the first gap: ids 1,
            // 2 and 4, starting at 1, run only 1 and 2. The id is compared as text, so "01" does
            // not match 1.
            string mixedDropNode = string.Format("Installation/InstallationNode[@Type='{0}']/Task[@TaskOrderId='{1}']", pType, TaskOrdinal);
            XmlNode selectedNode;
            while ((selectedNode = ProcessorXML.SelectSingleNode(mixedDropNode)) != null)
            {
                // Before a real-pass task whose Name starts with CreateSynonyms, the configured
                // common database name is stored for the new database through DatabaseUtil, if one
                // is configured.
                if (!forTest && selectedNode.Attributes["Name"].Value.StartsWith("CreateSynonyms"))
                {
                    if (!string.IsNullOrEmpty(apps.GetSettingByKey("CommonDatabaseName")))
                    {
                        DatabaseUtil.SetCommonDatabaseName(apps.GetSettingByKey("SqlServerName"), this.apps.GetSettingByKey("NewDatabaseName"), apps.GetSettingByKey("CommonDatabaseName"));
                    }
                }

                if (!forTest)
                {
                    RaiseTaskStarted(new EventArgs(), string.Format("TaskOrderId: {0} - Name: {1}", TaskOrdinal, selectedNode.Attributes["Name"].Value));
                }

                string FileName = null;

                int i;
                switch (selectedNode.Attributes["Type"].Value.ToLower())
                {
                    case "bcp":
                        string bcpFormat = ((XmlElement)selectedNode).GetAttribute("bcpFormat");
                        if(bcpFormat == string.Empty)
                            bcpFormat = "n";

                        FileName = RootPath + "/" + DataLocation + "/" + selectedNode.Attributes["Name"].Value;
                        // The table name is the task Name up to its first dot, so "Customer.dat"
                        // loads table Customer; a missing bcpFormat means native format.
                        string TableName = selectedNode.Attributes["Name"].Value.Substring(0, selectedNode.Attributes["Name"].Value.IndexOf('.'));
                        // Files are checked in both passes, so the validation pass reports a
                        // missing data file before any task has run.
                        VerifyFileExists(FileName);
                        if (!forTest)
                        {
                            CoreTask.BCPTaskwithoutSMO(FileName, TableName, selectedNode.Attributes["TargetDatabase"].Value, ServerName, DatabaseName, bcpFormat[0], 0);
                        }
                        break;
                    case "dat":
                        FileName = RootPath + "/" + DataLocation + "/" + selectedNode.Attributes["Name"].Value;
                        // The XML is parsed in both passes, so a malformed file also fails
                        // validation. Each table raises a completion event and the task raises one
                        // more after the switch, so a file with 3 tables reports 4.
                        DataSet ds = new DataSet();
                        VerifyFileExists(FileName);
                        ds.ReadXml(FileName);
                        for (i = 0; i < ds.Tables.Count; i++)
                        {
                            if (!forTest)
                            {
                                dbu.ImportDefaultData(selectedNode.Attributes["TargetDatabase"].Value, ds.Tables[i]);
                            }
                            RaiseTaskCompleted(new EventArgs());
                        }
                        break;
                    case "sql":
                        FileName = RootPath + "/" + ScriptLocation + "/" + selectedNode.Attributes["Name"].Value;

                        // Any Optional attribute, whatever its value, lets a missing script be
                        // skipped, and the skip is traced only in the real pass. Scripts run in
                        // single-file mode, so SQLTask does not split them at GO.
                        if (selectedNode.Attributes["Optional"] != null && !File.Exists(FileName))
                        {
                            if (!forTest)
                            {
                                System.Diagnostics.Trace.WriteLine("  Skipping optional file: " + FileName);
                            }
                        }
                        else
                        {
                            VerifyFileExists(FileName);
                            if (!forTest)
                            {
                                CoreTask.SQLTask(selectedNode.Attributes["TargetDatabase"].Value, FileName, dbu, true);
                            }
                        }
                        break;
                    default:
                        break;
                }
                RaiseTaskCompleted(new EventArgs());

                TaskOrdinal++;
                mixedDropNode = string.Format("Installation/InstallationNode[@Type='{0}']/Task[@TaskOrderId='{1}']", pType, TaskOrdinal);
                if (!forTest && TaskOrdinal == StopTaskOrderID)
                {
                    System.Diagnostics.Trace.WriteLine("The StopTaskOrderId was reached.  Installation has completed.");
                    RaiseCompleted(new EventArgs());
                    return false;
                }

                // Cancel is checked only after a task finishes, so the running task always
                // completes; in the validation pass it also ends the scan.
                if (this.Cancel == true)
                {
                    System.Diagnostics.Trace.WriteLine("Database Installation was canceled");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Counts the Task elements under every InstallationNode with this Version; an unknown
        /// version gives 0.
        /// </summary>
        public override int GetTotalTasks(string version)
        {
            string SingleNode = "Installation/InstallationNode[@Version='" + version + "']/Task";

            return ProcessorXML.SelectNodes(SingleNode).Count;

        }

        /// <summary>
        /// Uses the first InstallationNode of this Type, and if there is none the previous
        /// locations and DBVersion stay in effect. DBVersion joins Version and PRMseq, so 5.2 and 7
        /// give "5.2.7".
        /// </summary>
        public override void SetSectionLocation(string pType)
        {
            string SingleNodePath = string.Format("Installation/InstallationNode[@Type='{0}']", pType);

            XmlNode DBLocation = ProcessorXML.SelectSingleNode(SingleNodePath);
            if (DBLocation != null && DBLocation.Name == "InstallationNode")
            {
                ScriptLocation = DBLocation.Attributes["ScriptLocation"].Value;
                DataLocation = DBLocation.Attributes["DataLocation"].Value;
                DBVersion = string.Format("{0}.{1}", DBLocation.Attributes["Version"].Value, DBLocation.Attributes["PRMseq"].Value);
            }
        }
    }
}
