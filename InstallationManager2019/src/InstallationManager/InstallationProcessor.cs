/*
 * Runs a database installation from an XML task list in two passes. A validation pass checks
 * files, existing databases and the common database version without changing anything. A real pass
 * then creates databases and runs bcp, SQL and XML data tasks. ProcessTasks and ProcessFormulary
 * load a task list and set RootPath, ServerName, DatabaseName and dbu, then call InternalProcess,
 * which calls ProcessInstallation once per pass; that method walks each InstallationNode and hands
 * its tasks to StartFromNode. The CommonDB and FormularyDB flags decide which databases are
 * dropped, kept or created, and processHalted carries a stop or failure back up so that later
 * phases are skipped.
 */
namespace InstallationManager
{
    using System;
    using System.Diagnostics;
    using System.Data;
    using System.Xml;
    using System.Text;
    using DatabaseCommon;
    using Wizard;
    internal class InstallationProcessor : CoreProcessing
    {
        /// <summary>
        /// ServerName and DatabaseName name the target of the current phase; they, RootPath and dbu
        /// are reassigned together whenever a formulary phase starts, so all four must stay in
        /// step.
        /// </summary>
        private string ServerName;
        private string DatabaseName;
        private DatabaseUtil dbu;
        /// <summary>
        /// Set by InternalProcess when a pass returns false or throws; ProcessTasks checks it after
        /// each phase and returns without raising Completed.
        /// </summary>
        private bool processHalted;
        /// <summary>
        /// CommonDB marks a common database install: an existing database is replaced, and the
        /// common-database existence and version checks, the attachment database and the final
        /// version trace are skipped. FormularyDB, set together with it, turns replace into update.
        /// </summary>
        protected bool CommonDB = false;
        protected bool FormularyDB = false;

        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationProcessor"/> class.
        /// </summary>
        public InstallationProcessor()
        {
            // Task file paths are built under RootPath, so it must point at the folder of the
            // current wizard step before any task runs.
            this.RootPath = apps.GetSettingByKey("ApplicationPath") + @"\" + Wizard.WizardNavigation.Instance.CurrentFolder;
            this.ServerName = apps.GetSettingByKey("SqlServerName");
            this.DatabaseName = apps.GetSettingByKey("NewDatabaseName");

            // dbu is bound to this server and database when it is built, and the SQL and XML data
            // tasks run through it.
            this.dbu = new DatabaseUtil(this.ServerName, this.DatabaseName);
        }

        /// <summary>
        /// Gets the confirmation text.
        /// </summary>
        /// <returns>return the confirmation text for the installation</returns>
        public override string GetConfirmationText()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Database Installation Process");
            sb.AppendFormat("SQL Server Name \t\t{0}", apps.GetSettingByKey("SqlServerName"));
            sb.AppendLine(string.Empty);
            sb.AppendFormat("Database Name \t\t{0}", apps.GetSettingByKey("NewDatabaseName"));
            sb.AppendLine(string.Empty);
            // The common database name is listed only for a project install, which is the case
            // checked against an existing common database.
            if (!CommonDB)
            {
                sb.AppendFormat("Common Database Name: \t\t{0}", apps.GetSettingByKey("CommonDatabaseName"));
                sb.AppendLine(string.Empty);
            }

            sb.AppendFormat("MDF file path \t\t{0}", apps.GetSettingByKey("NewDatabaseMDFPath"));
            sb.AppendLine(string.Empty);
            sb.AppendFormat("LDF file path \t\t{0}", apps.GetSettingByKey("NewDatabaseLDFPath"));
            sb.AppendLine(string.Empty);
            sb.AppendFormat("Database Size \t\t{0}", apps.GetSettingByKey("NewDatabaseSize"));
            sb.AppendLine(string.Empty);
            sb.AppendFormat("BCP.exe found at: \t{0}", CoreTask.BCPPath);
            sb.AppendLine(string.Empty);
            sb.AppendFormat("SMO version: {0}", apps.GetSettingByKey("SQLServerSMOVersion"));
            sb.AppendLine(string.Empty);

            return sb.ToString();
        }

        public void ProcessFormulary(string LocalTraceCategory)
        {
            try
            {
                // Both flags are set so that ProcessInstallation keeps and updates an existing
                // formulary database instead of dropping it or refusing to run.
                this.CommonDB = true;
                this.FormularyDB = true;

                // The formulary task list path comes from the current wizard path with the
                // MigrationTasks.xml file name replaced by Common\Formulary\InstallationTasks.xml.
                LoadXmlTaskList(WizardNavigation.Instance.CurrentFullPath.Replace("MigrationTasks.xml", "Common\\Formulary\\InstallationTasks.xml"));
                this.RootPath = apps.GetSettingByKey("ApplicationPath") + @"\" + Wizard.WizardNavigation.Instance.CurrentFolder + @"\" + @"Common\Formulary";
                this.ServerName = apps.GetSettingByKey("SqlServerName");
                // This formulary database is named after the common database, so a
                // CommonDatabaseName of Shared gives Shared_Formulary.
                this.DatabaseName = apps.GetSettingByKey("CommonDatabaseName") + "_Formulary";

                this.dbu = new DatabaseUtil(this.ServerName, this.DatabaseName);

                Trace.WriteLine(string.Format("Common Formulary database for {0} is {1}", this.ServerName, this.DatabaseName), LocalTraceCategory);

                // Passing true makes InternalProcess rethrow, so a failure reaches the catch below
                // and then goes on to the caller.
                this.InternalProcess(true);
            }
            catch (Exception ex)
            {
                ExceptionWriter.WriteExceptions(ex);
                throw;
            }
        }

        /// <summary>
        /// The workhorse method.  Decides what needs to be done and delegates the work to the corresponding classes.
        /// </summary>
        public override void ProcessTasks()
        {
            try
            {
                // The current wizard file is the task list for the first phase.
                LoadXmlTaskList(WizardNavigation.Instance.CurrentFullPath);

                // Here InternalProcess catches its own errors and reports them through the
                // completion-with-errors event, so the halted flag is the only sign of failure or
                // stop; returning skips the formulary phase and the Completed event.
                this.InternalProcess(false);
                if (this.processHalted)
                    return;

                // A common database install adds a second phase for its formulary database, named
                // NewDatabaseName plus _Formulary; its task list path is found by replacing every
                // occurrence of Common in the current path with Common\Formulary.
                if (this.CommonDB)
                {
                    this.FormularyDB = true;
                    this.LoadXmlTaskList(WizardNavigation.Instance.CurrentFullPath.Replace("Common", @"Common\Formulary"));
                    this.RootPath = apps.GetSettingByKey("ApplicationPath") + @"\" + Wizard.WizardNavigation.Instance.CurrentFolder + @"\Formulary";
                    this.ServerName = apps.GetSettingByKey("SqlServerName");
                    this.DatabaseName = apps.GetSettingByKey("NewDatabaseName") + "_Formulary";

                    // A new DatabaseUtil is needed because dbu is bound to a single server and
                    // database at construction.
                    this.dbu = new DatabaseUtil(this.ServerName, this.DatabaseName);

                    this.InternalProcess(false);
                    if (this.processHalted)
                        return;
                }

                Trace.WriteLine("Database Installation Completed Successfully");
                // Completed is raised here only after every phase ran to the end of its tasks; an
                // exit on the stop id raises it from StartFromNode instead.
                this.RaiseCompleted(new EventArgs());
            }
            catch (Exception ex)
            {
                ExceptionWriter.WriteExceptions(ex);
                this.RaiseCompeletedWithErrors(new TaskCompletedEventArgs(ex));
            }
        }

        /// <summary>
        /// Makes a full validation pass over every task first, then a real pass, so that missing
        /// files or a bad common version stop the install before anything is changed. A false
        /// result from either pass ends the whole run quietly. That happens on the stop task id or
        /// on cancel.
        /// </summary>
        private void InternalProcess(bool ThrowOnError)
        {
            try
            {
                // Reset at the start so that a halt left by an earlier phase does not end this
                // one.
                this.processHalted = false;
                Trace.WriteLine("Validating Installation Tasks please wait...");

                if (!this.ProcessInstallation(true))
                {
                    this.processHalted = true;
                    return;
                }
                Trace.WriteLine("Validating Installation Tasks completed.");

                if (!this.ProcessInstallation(false))
                {
                    this.processHalted = true;
                    return;
                }

                // For a project database, the version now recorded in the new database is traced
                // once the real pass has ended.
                if (!this.CommonDB)
                {
                    PrmVersion dv = DatabaseUtil.GetDatabaseVersion(this.ServerName, this.DatabaseName, false);
                    Trace.WriteLine(string.Format("Current Database Version: {0} Sequence: {1}", dv.Version, dv.PrmSequence));
                }
            }
            catch (Exception ex)
            {
                ExceptionWriter.WriteExceptions(ex);
                this.RaiseCompeletedWithErrors(new TaskCompletedEventArgs(ex));
                this.processHalted = true;
                // Errors are always reported through the completion-with-errors event. They are
                // rethrown only on request.
                if (ThrowOnError)
                    throw;
            }
        }

        /// <summary>
        /// Returns false only when StartFromNode stops on the stop id or on cancel; validation
        /// failures come out as exceptions thrown here or by the calls made here.
        /// </summary>
        private bool ProcessInstallation(bool forTest)
        {
            string MDFpath = apps.GetSettingByKey("NewDatabaseMDFPath");
            string LDFpath = apps.GetSettingByKey("NewDatabaseLDFPath");
            string DatabaseSize = apps.GetSettingByKey("NewDatabaseSize");
            // A StartTaskOrderId of 0 means a fresh install; any other value resumes at that task
            // id and skips all the database setup and checks inside this block.
            int taskStart = Convert.ToInt32(apps.GetSettingByKey("StartTaskOrderId"));

            if (taskStart == 0)
            {
                // Missing settings fall back to the server's path for both the MDF and LDF files
                // and to a size of 250.
                if (string.IsNullOrEmpty(MDFpath))
                {
                    MDFpath = DatabaseUtil.GetDatabasePath(this.ServerName);
                }

                if (string.IsNullOrEmpty(LDFpath))
                {
                    LDFpath = DatabaseUtil.GetDatabasePath(this.ServerName);
                }

                if (string.IsNullOrEmpty(DatabaseSize))
                {
                    DatabaseSize = "250";
                }

                // Only the test pass decides what to do with an existing database. A plain common
                // database is dropped in the real pass and rebuilt. A formulary database is kept and updated. A
                // project database stops the install, so existing data is never overwritten.
                if (forTest && DatabaseUtil.DatabaseExists(this.ServerName, this.DatabaseName))
                {
                    if (this.CommonDB && !this.FormularyDB)
                    {
                        Trace.WriteLine(string.Format("The '{0}' database exists and will be replaced", this.DatabaseName));
                    }
                    else if (this.CommonDB && this.FormularyDB)
                    {
                        Trace.WriteLine(string.Format("The '{0}' database exists and will be updated", this.DatabaseName));
                    }
                    else
                    {
                        throw new ApplicationException("A Database with this name Already exists. Please Choose a different database name.");
                    }
                }

                // A project install needs the common database to exist and to match the Common
                // attribute of RequiredDBVersion in the last InstallationNode; the two version
                // strings must be exactly equal, and a missing element leaves null to compare
                // against.
                if (forTest && (!this.CommonDB))
                {
                    string commonDBName = apps.GetSettingByKey("CommonDatabaseName");

                    if (!DatabaseUtil.DatabaseExists(apps.GetSettingByKey("SqlServerName"), commonDBName))
                    {
                        var msg = $"The Common database called {commonDBName} does not exist.\nInstallation has been cancelled.";

                        Trace.WriteLine(msg);
                        throw new Exception(msg);
                    }

                    var dbv = DatabaseUtil.GetDatabaseVersion(apps.GetSettingByKey("SqlServerName"), commonDBName, true);

                    var node1 = ProcessorXML.SelectSingleNode("Installation/InstallationNode[last()]/RequiredDBVersion");
                    var requiredDbVersion = ((XmlElement)node1)?.GetAttribute("Common");

                    if (dbv.VersionWithSequence != requiredDbVersion)
                    {
                        var msg = $"The Common database called {commonDBName} is version {dbv.VersionWithSequence} and should be {requiredDbVersion}.\nInstallation has been cancelled.";

                        Trace.WriteLine(msg);
                        throw new Exception(msg);
                    }
                }

                if (!forTest)
                {
                    // Only a plain common database is dropped before the create step, so the
                    // existence check that follows creates it anew; an existing formulary database
                    // is left for its tasks to update.
                    if (this.CommonDB && !this.FormularyDB && DatabaseUtil.DatabaseExists(this.ServerName, this.DatabaseName))
                    {
                        DatabaseUtil.DropDatabase(this.ServerName, this.DatabaseName);
                    }

                    if (!DatabaseUtil.DatabaseExists(this.ServerName, this.DatabaseName))
                    {
                        Trace.WriteLine(string.Format("Creating Database '{0}', MDF on '{1}', LDF on '{2}'", this.DatabaseName, MDFpath, LDFpath));
                        DatabaseUtil.CreateDatabase(this.ServerName, this.DatabaseName, MDFpath, LDFpath, DatabaseSize);
                    }

                    // A project install also gets a companion database with an _Attachment suffix,
                    // on the same file paths, with a fixed size of 200.
                    if (!this.CommonDB)
                    {
                        Trace.WriteLine(string.Format("Creating Database '{0}', MDF on '{1}', LDF on '{2}'", this.DatabaseName + "_Attachment", MDFpath, LDFpath));
                        DatabaseUtil.CreateDatabase(this.ServerName, this.DatabaseName + "_Attachment", MDFpath, LDFpath, "200");
                    }
                }
            }

            string xpath = @"Installation/InstallationNode";

            // Every InstallationNode is processed with the same start id, so a resumed run starts
            // at that TaskOrderId in each node.
            foreach (XmlNode thisNode in this.ProcessorXML.SelectNodes(xpath))
            {
                string txt = "";
                for (int i = 0; i < thisNode.Attributes.Count; i++)
                {
                    txt += string.Format(" {0}={1}", thisNode.Attributes[i].Name, thisNode.Attributes[i].Value);
                }
                if (!forTest)
                {
                    Trace.WriteLine(txt);
                }

                int totTask = this.GetTotalTasks(thisNode.Attributes["Version"].Value);
                // The task count sent to listeners leaves out tasks before the start id: 40 tasks
                // in the node's version with a start of 10 reports 30.
                NumberofTasksEventArgs e = new NumberofTasksEventArgs(totTask - taskStart);
                RaiseNumberofTasksChanged(e);
                if (!this.StartFromNode(taskStart, thisNode.Attributes["Type"].Value, this.ServerName, this.DatabaseName, forTest))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Where all the workk happens.
        /// </summary>
        /// <param name="TaskOrdinal">task order id now running</param>
        /// <param name="pType">indicator for common against non-common</param>
        /// <param name="ServerName">sql server instance running the script</param>
        /// <param name="DatabaseName">database where the script is running</param>
        /// <param name="forTest">flag to indicate doing a test run</param>
        /// <returns></returns>
        public bool StartFromNode(int TaskOrdinal, string pType, string ServerName, string DatabaseName, bool forTest)
        {
            // StopNum is compared after the counter advances, so with a start of 0 and a
            // StopTaskOrderId of 5, tasks 0 to 4 run before stopping; a stop id of 0 never matches
            // when the start id is 0 or more.
            int StopNum = Convert.ToInt32(apps.GetSettingByKey("StopTaskOrderId"));

            // Sets ScriptLocation, DataLocation and DBVersion from the node of this type; the path
            // building below and the version event rely on them.
            this.SetSectionLocation(pType);

            string sPhase;
            XmlNode nodeTask;
            DataSet ds;

            this.RaiseVersionChanged(new EventArgs(), this.DBVersion);

            // Tasks are looked up one at a time by consecutive TaskOrderId values, so the first
            // missing id ends the node and any task after a gap is never reached.
            sPhase = string.Format("Installation/InstallationNode[@Type='{0}']/Task[@TaskOrderId='{1}']", pType, TaskOrdinal);
            nodeTask = ProcessorXML.SelectSingleNode(sPhase);

            while (nodeTask != null)
            {
                string txt = "";

                for (int i = 0; i < nodeTask.Attributes.Count; i++)
                {
                    txt += string.Format("{0}={1} ", nodeTask.Attributes[i].Name, nodeTask.Attributes[i].Value);
                }

                if (!forTest)
                {
                    Trace.WriteLine(txt);
                }

                this.RaiseTaskStarted(new EventArgs(), nodeTask.Attributes["Name"].Value);

                // Before a task whose name begins with CreateSynonyms runs for real, the common
                // database name is passed to DatabaseUtil for the new database, and only when a
                // common database name is set.
                if (!forTest && nodeTask.Attributes["Name"].Value.StartsWith("CreateSynonyms") && !string.IsNullOrEmpty(apps.GetSettingByKey("CommonDatabaseName")))
                {
                    DatabaseUtil.SetCommonDatabaseName(apps.GetSettingByKey("SqlServerName"), apps.GetSettingByKey("NewDatabaseName"), apps.GetSettingByKey("CommonDatabaseName"));
                }

                string path = null;
                switch (nodeTask.Attributes["Type"].Value.ToLower())
                {
                    case "bcp":
                        // The bcp format defaults to n, and only its first character is passed on;
                        // the table name is the task name up to its first dot, so Users.dat loads
                        // table Users, and a name with no dot makes Substring throw.
                        string BCPFormat = ((XmlElement)nodeTask).GetAttribute("bcpFormat");
                        if (BCPFormat == string.Empty)
                            BCPFormat = "n";
                        path = RootPath + @"/" + DataLocation + @"/" + nodeTask.Attributes["Name"].Value;
                        string tableName = nodeTask.Attributes["Name"].Value.Substring(0, nodeTask.Attributes["Name"].Value.IndexOf('.'));
                        VerifyFileExists(path);
                        if (!forTest)
                        {
                            CoreTask.BCPTaskwithoutSMO(path, tableName, nodeTask.Attributes["TargetDatabase"].Value, ServerName, DatabaseName, BCPFormat[0], 0);
                        }

                        break;
                    case "sql":
                        {
                            path = RootPath + @"/" + ScriptLocation + @"/" + nodeTask.Attributes["Name"].Value;
                            // A task marked Optional whose script file is missing is skipped in
                            // both passes, and only the real pass traces the skip; without the
                            // Optional attribute the path goes to VerifyFileExists.
                            if ((nodeTask.Attributes["Optional"] != null) && !System.IO.File.Exists(path))
                            {
                                if(forTest) break;

                                Trace.WriteLine($"  Skipping optional file: {path}");
                                break;
                            }

                            VerifyFileExists(path);

                            if (forTest) break;

                            CoreTask.SQLTask(nodeTask.Attributes["TargetDatabase"].Value, path, this.dbu, true, false);
                            break;
                        }

                    case "dat":
                        path = RootPath + @"/" + DataLocation + @"/" + nodeTask.Attributes["Name"].Value;
                        ds = new DataSet();
                        VerifyFileExists(path);

                        // The data file is parsed even in the test pass, so unreadable XML fails
                        // validation; each table raises its own started and completed events
                        // before the task-level completed event below.
                        ds.ReadXml(path);

                        for (int i = 0; i < ds.Tables.Count; i++)
                        {
                            this.RaiseTaskStarted(new EventArgs(), nodeTask.Attributes["Name"].Value);
                            if (!forTest)
                            {
                                this.dbu.ImportDefaultData(nodeTask.Attributes["TargetDatabase"].Value, ds.Tables[i]);
                            }
                            this.RaiseTaskCompleted(new EventArgs());
                        }
                        break;
                    default:
                        break;
                }

                this.RaiseTaskCompleted(new EventArgs());

                TaskOrdinal++;

                // The stop id is honoured only in the real pass, so it never cuts the test pass
                // short; reaching it raises Completed here and returns false, which halts the
                // remaining phases.
                if (!forTest && TaskOrdinal == StopNum)
                {
                    Trace.WriteLine("The StopTaskOrderId was reached.  Migration has completed.");
                    this.RaiseCompleted(new EventArgs());
                    return false;
                }

                // Cancel is checked after each task in both passes, so a cancel during validation
                // also halts the run.
                if (this.Cancel)
                {
                    Trace.WriteLine("Database Installation was canceled");
                    return false;
                }

                sPhase = string.Format("Installation/InstallationNode[@Type='{0}']/Task[@TaskOrderId='{1}']", pType, TaskOrdinal);
                nodeTask = ProcessorXML.SelectSingleNode(sPhase);
            }

            return true;
        }

        /// <summary>
        /// Gets the total tasks.
        /// </summary>
        /// <param name="version">The version.</param>
        /// <returns></returns>
        public override int GetTotalTasks(string version)
        {
            // Counts tasks by the node's Version attribute, not by Type, so nodes sharing a
            // version are counted together.
            string xpath = string.Format("Installation/InstallationNode[@Version='{0}']/Task", version);
            return this.ProcessorXML.SelectNodes(xpath).Count;
        }

        /// <summary>
        /// Sets the section location.
        /// </summary>
        /// <param name="pType">Type of the p.</param>
        /// <returns></returns>
        public override void SetSectionLocation(string pType)
        {
            // Only the first InstallationNode with the given type is read.
            string xpath = string.Format("Installation/InstallationNode[@Type='{0}']", pType);

            XmlNode xNode = this.ProcessorXML.SelectSingleNode(xpath);

            if (xNode != null && xNode.Name == "InstallationNode")
            {
                this.ScriptLocation = xNode.Attributes["ScriptLocation"].Value;
                this.DataLocation = xNode.Attributes["DataLocation"].Value;
                // DBVersion joins Version and PRMseq with a dot, so Version 5.2 and PRMseq 7 give
                // 5.2.7.
                this.DBVersion = string.Format("{0}.{1}", xNode.Attributes["Version"].Value, xNode.Attributes["PRMseq"].Value);
            }
        }
    }
}
