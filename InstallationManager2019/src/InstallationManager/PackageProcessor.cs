/*
 * Runs an installation package chosen in the wizard or named by the PackageLocation setting. The
 * constructor finds the file. An .xml file is loaded as a task list, and a .sql file is marked to
 * be run as one SQL script. ProcessTasks takes one of three paths: a custom install when the XML
 * has Updates/Task entries, the single SQL script, or a walk through every Package/Node. That walk
 * runs each node's Task elements in TaskOrderId order. The tasks are bcp loads, SQL scripts, XML
 * data imports or calls into code. An optional start ordinal and stop ordinal come from the
 * settings, and task errors are collected and thrown once the run ends.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using System.Diagnostics;
using System.Data;
using System.Reflection;
using System.Runtime.Remoting;
using System.Data.SqlClient;
using System.Xml.Xsl;

namespace InstallationManager
{
    class PackageProcessor: CoreProcessing
    {
        /// <summary>
        /// Full path of the package file, resolved in the constructor.
        /// </summary>
        private string DocumentPath;
        /// <summary>
        /// Assigned in ProcessPackage; FindFirstNode, GetTotalTasks, SetSectionLocation and
        /// StartFromNode all build their XPath on it, so they need ProcessPackage to run first.
        /// </summary>
        private string rootXPath;
        private DatabaseCommon.DatabaseUtil dbu = null;
        /// <summary>
        /// True when the package is a .sql file; ProcessTasks then runs that script in place of the
        /// XML tasks.
        /// </summary>
        private bool runSQL = false;

        public PackageProcessor()
        {
            try
            {
                // The setting is tried first, and the wizard's current path is used only when the
                // setting names no existing file.
                DocumentPath = apps.GetSettingByKey("PackageLocation");

                if (!File.Exists(DocumentPath))
                    DocumentPath = Wizard.WizardNavigation.Instance.CurrentFullPath;

                if (!File.Exists(DocumentPath))
                    throw new FileNotFoundException("Unable to find specified file.", DocumentPath);

                FileInfo fi = new FileInfo(DocumentPath);
                // Writes the resolved absolute path back, so later confirmation text and runs show
                // the file actually used.
                apps.SetSettingByKey("PackageLocation", fi.FullName, true);

                // Task Name attributes are resolved against this folder together with
                // ScriptLocation or DataLocation.
                RootPath = fi.DirectoryName;

                // The extension test is case-sensitive, so ".XML" or ".Sql" is rejected as a file
                // that cannot be processed.
                if (fi.Extension == ".xml")
                {
                    LoadXmlTaskList(DocumentPath);
                }
                else if (fi.Extension == ".sql")
                {
                    runSQL = true;
                }
                else
                    throw new FileNotFoundException("Unable to process this file.", DocumentPath);
            }
            catch (Exception ex)
            {
                // Construction does not throw. A missing or unsupported file is logged and
                // reported as a failed completion, and the object is still created.
                DatabaseCommon.ExceptionWriter.WriteExceptions(ex);
                RaiseCompeletedWithErrors(new DatabaseCommon.TaskCompletedEventArgs(ex));
            }
            
        }

        public override string GetConfirmationText()
        {
            StringBuilder sb = new StringBuilder();
            // Reading the registration from the database also stores CustomerName in the settings,
            // so building the confirmation text has this side effect.
            DatabaseCommon.RegistrationInfo ri = new DatabaseCommon.DatabaseUtil("").GetRegistrationInfo();
            apps.SetSettingByKey("CustomerName", ri.CustomerName, false);
            sb.AppendLine("Package Update");
            sb.AppendFormat("Customer Name          \t{0}", ri.CustomerName);
            sb.AppendLine("");
            sb.AppendFormat("Customer Number        \t{0}", ri.CustomerNumber);
            sb.AppendLine("");
            sb.AppendFormat("Version                \t{0}", apps.GetSettingByKey("InstallVersion"));
            sb.AppendLine("");
            sb.AppendFormat("Local Machine          \t{0}", apps.GetSettingByKey("HostName"));
            sb.AppendLine("");
            sb.AppendFormat("SQL Server             \t{0}", apps.GetSettingByKey("SqlServerName"));
            sb.AppendLine("");
            sb.AppendFormat("SQL Database           \t{0}", apps.GetSettingByKey("DatabaseName"));
            sb.AppendLine("");
            sb.AppendFormat("Package File Location  \t{0}", apps.GetSettingByKey("PackageLocation"));
            sb.AppendLine("");

            return sb.ToString();

        }
        

        public override void ProcessTasks()
        {
            try
            {
                // The shared database helper used by the SQL and data tasks is created once for
                // each run.
                dbu = new DatabaseCommon.DatabaseUtil("");

                //
                // Attempt to process a custom installation package if one was selected.
                //
                if (ProcessorXML.SelectNodes("Updates/Task").Count > 0)
                {
                    // Server and database come from the settings; the last two arguments are
                    // passed as empty strings.
                    string[] args = {apps.GetSettingByKey("SqlServerName"), apps.GetSettingByKey("DatabaseName"), "", ""};
                    this.MainForm.PublicCustomInstall(args);
                }
                else if (runSQL)
                {
                    CoreTask.SQLTask("PRM", this.DocumentPath, this.dbu, true, true);
                }
                else
                {
                    ProcessPackage();
                }

                Trace.WriteLine("Processing Completed Successfully");

                RaiseCompleted(new EventArgs());
            }
            catch (System.Exception ex)
            {
                DatabaseCommon.ExceptionWriter.WriteExceptions(ex);
                RaiseCompeletedWithErrors(new DatabaseCommon.TaskCompletedEventArgs(ex));
            }

        }

        public void ProcessPackage()
        {
            // Setting the root here is what lets the helper methods below address the nodes.
            rootXPath = "Package/Node";
            XmlNodeList nList = ProcessorXML.SelectNodes(rootXPath);
            if (nList.Count == 0)
            {
                // An empty package is an error, so a file with the wrong root element fails loudly
                // instead of doing nothing.
                throw new ApplicationException("The Package file does not contain any commands.  Please check the syntax of the file.");
            }
            foreach (XmlNode n in nList)
            {
                // Each node must carry Version and Type attributes; a missing one throws a
                // NullReferenceException, which ProcessTasks reports.
                RaiseVersionChanged(new EventArgs(), n.Attributes["Version"].Value);
                string trace = "";
                for (int i = 0; i < n.Attributes.Count; i++)
                {
                    if (i == 0)
                        trace += string.Format("{2}--[{0}]=[{1}]", n.Attributes[i].Name, n.Attributes[i].Value, DateTime.Now.ToString("MM/dd/yyyy HH:m:ss"));
                    else
                        trace += string.Format(" [{0}]=[{1}]", n.Attributes[i].Name, n.Attributes[i].Value);
                }
                Trace.WriteLine(trace);
                
                // The count and the start point are looked up by the node's Version, while the
                // tasks run below are looked up by its Type. Example: 10 tasks and a start ordinal
                // of 4 report 6 tasks.
                int ordinal = FindFirstNode(n.Attributes["Version"].Value);
                DatabaseCommon.NumberofTasksEventArgs num = new DatabaseCommon.NumberofTasksEventArgs(GetTotalTasks( 
                    n.Attributes["Version"].Value) - ordinal);
                RaiseNumberofTasksChanged(num);

                // A false result means a stop point or a cancel, and ends the remaining nodes too.
                if (!StartFromNode(ordinal, n.Attributes["Type"].Value))
                {
                    return;
                }
            }
        }

        public bool StartFromNode(int TaskOrdinal, string pType)
        {
            string strStopTaskOrderId = apps.GetSettingByKey("StopTaskOrderId");
            // An empty setting gives 0. TaskOrdinal has been incremented before it is compared and
            // is at least 1 by then, so 0 never matches and the run is not stopped.
            int StopTaskOrdinal = string.IsNullOrEmpty(strStopTaskOrderId) ? 0 : Convert.ToInt32(strStopTaskOrderId);
            SetSectionLocation(pType);
            // Tasks run by consecutive TaskOrderId. The first missing number ends the loop, so
            // with ids 0, 1, 2 and 4 the task with id 4 never runs.
            string xpath = rootXPath + string.Format("[@Type='{0}']/Task[@TaskOrderId='{1}']", pType, TaskOrdinal);
            XmlNode TaskNode;
            string errorMessage = null;
            while ((TaskNode = ProcessorXML.SelectSingleNode(xpath)) != null)
            {
                string trace = "";
                for (int i = 0; i < TaskNode.Attributes.Count; i++)
                {
                    trace += string.Format("[{0}]=[{1}] ", TaskNode.Attributes[i].Name, TaskNode.Attributes[i].Value);
                }
                Trace.WriteLine(trace);
                RaiseTaskStarted(new EventArgs(), TaskNode.Attributes["Name"].Value);

                string name = null;

                try
                {
                    // A task Type matching no case does nothing and still counts as completed.
                    switch (TaskNode.Attributes["Type"].Value.ToLower())
                    {
                        case "bcp":
                            string bcpformat = ((XmlElement)TaskNode).GetAttribute("bcpFormat");
                            if (bcpformat == string.Empty)
                            {
                                // The format defaults to "n"; only its first character reaches the
                                // bcp call.
                                bcpformat = "n";
                            }
                            name = RootPath + "/" + DataLocation + "/" + TaskNode.Attributes["Name"].Value;
                            string tableName = "";
                            tableName = ((XmlElement)TaskNode).GetAttribute("bcpTarget");
                            if (tableName == "")
                            {
                                // The target table defaults to the file name before its first dot,
                                // so "Customers.dat" loads Customers. A name with no dot makes
                                // Substring throw, and that error is collected like any task
                                // error.
                                tableName = TaskNode.Attributes["Name"].Value.Substring(0, TaskNode.Attributes["Name"].Value.IndexOf('.'));
                            }
                            CoreTask.BCPTaskwithoutSMO(name, tableName,
                                        TaskNode.Attributes["TargetDatabase"].Value,
                                        apps.GetSettingByKey("SqlServerName"),
                                        apps.GetSettingByKey("DatabaseName"),
                                        bcpformat[0],
                                        0
                                );
                            break;
                        case "sql":
                            name = RootPath + "\\" + ScriptLocation + "\\" + TaskNode.Attributes["Name"].Value;
                            CoreTask.SQLTask(TaskNode.Attributes["TargetDatabase"].Value, name, dbu, true, false);
                            break;
                        case "dat":
                            name = RootPath + "/" + DataLocation + "/" + TaskNode.Attributes["Name"].Value;
                            DataSet ds = new DataSet();
                            // Every table in the XML file is imported into the target database,
                            // and a task-started event is raised for each table.
                            ds.ReadXml(name);
                            int i = 0;
                            while (i < ds.Tables.Count)
                            {
                                RaiseTaskStarted(new EventArgs(), TaskNode.Attributes["Name"].Value);
                                dbu.ImportDefaultData(TaskNode.Attributes["TargetDatabase"].Value, ds.Tables[i]);
                                ++i;
                            }
                            break;
                        case "code":
                            string Name = TaskNode.Attributes["Name"].Value;
                            string LocationPath = TaskNode.Attributes["Path"].Value;
                            string assembly = TaskNode.Attributes["Assembly"].Value;
                            string method = TaskNode.Attributes["Method"].Value;
                            // Args is split on semicolons into the method's string arguments; a
                            // missing attribute throws and is collected.
                            string[] paramArray = TaskNode.Attributes["Args"].Value.Split(new char[] { ';' });
                            CoreTask.RunCode(false, LocationPath, assembly, Name, method, paramArray);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // The name is set only for bcp, sql and dat tasks, so a failing code task is
                    // reported with an empty name. The error is added to the list and the loop
                    // goes on with the next task.
                    Trace.WriteLine(string.Format("Package error in {0}", name));
                    errorMessage += string.Format("Package error in {0}\r\n{1}"
                        , name, DatabaseCommon.ExceptionWriter.WriteExceptionMessage(ex));
                }

                // Example: with StopTaskOrderId 5, the task with id 4 runs last, then the ordinal
                // becomes 5 and the run ends. The stop point is tested before the completed event,
                // so that last task raises none.
                TaskOrdinal++;

                // Reaching the stop point ends the run, and errors collected so far are thrown.
                if (TaskOrdinal == StopTaskOrdinal)
                {
                    Trace.WriteLine("The StopTaskOrderId was reached.");
                    if (!string.IsNullOrEmpty(errorMessage))
                        throw new Exception(errorMessage);
                    return false;
                }

                // Cancel is checked after each task. It returns false without throwing the errors
                // gathered so far.
                if (Cancel)
                {
                    Trace.WriteLine("Package Installation was canceled");
                    return false;
                }

                RaiseTaskCompleted(new EventArgs());

                xpath = rootXPath + string.Format("[@Type='{0}']/Task[@TaskOrderId='{1}']", pType, TaskOrdinal);

            }

            // Reaching the end of the numbering still throws all collected task errors in one
            // exception.
            if (!string.IsNullOrEmpty(errorMessage))
                throw new Exception(errorMessage);

            return true;
        }

        /// <summary>
        /// Uses StartTaskOrderId only when it is set, is not "0" and names a task in the node with
        /// this version; in every other case the run starts at 0.
        /// </summary>
        public int FindFirstNode( string version )
        { 
            string strTaskOrderId = apps.GetSettingByKey("StartTaskOrderId");
            if (!string.IsNullOrEmpty(strTaskOrderId) && strTaskOrderId != "0")
            {
                string xpath =  rootXPath + string.Format("[@Version='{0}']/Task[@TaskOrderId='{1}']", 
                    version, strTaskOrderId );
                if (ProcessorXML.SelectSingleNode(xpath) != null)
                {
                    return System.Convert.ToInt32(strTaskOrderId);
                }
            }
            return 0;
        }

        public override int GetTotalTasks(string version)
        {
            // Counts the Task children of nodes whose Version matches, across every matching node.
            string xpath = rootXPath + string.Format("[@Version='{0}']/Task", version);
            return ProcessorXML.SelectNodes(xpath).Count;
        }

        public override void SetSectionLocation(string pType)
        {
            // Only the first node with this Type is read. When none exists, ScriptLocation and
            // DataLocation keep their earlier values.
            string xpath = rootXPath + string.Format("[@Type='{0}']", pType);
            XmlNode node = ProcessorXML.SelectSingleNode(xpath);

            if (node != null)
            {
                if (node.Name == "Node" || node.Name == "GeneralNode")
                {
                    ScriptLocation = node.Attributes["ScriptLocation"].Value;
                    DataLocation = node.Attributes["DataLocation"].Value;
                }
            }
        }
        
    }
}
