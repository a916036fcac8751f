/*
 * Defines three installer steps built on CoreProcessing. Each one supplies confirmation text and a
 * ProcessTasks run that reports progress through the base class's Raise* events. PackageProcessor
 * finds a package file and sends it one of three ways: an Updates/Task list goes to MainForm's
 * update installer, a .sql file runs as one script, and a Package document runs its tasks in
 * numbered order for each Node section. RegistrationProcessor sends customer details to the
 * registration service, checks the license XML that comes back, saves it through a stored
 * procedure and then runs license processing code. All three read and write shared values through
 * the apps settings store.
 */
using System;
using System.IO;
using System.Text;
using System.Net;
using System.Web.Services;
using System.Xml;
using System.Data;
using System.Data.SqlClient;
using DatabaseCommon;
using System.Diagnostics;

namespace InstallationManager {
    class PackageProcessor : CoreProcessing {

        /// <summary>
        /// Resolved package file. For a .sql package it is the script that ProcessTasks runs.
        /// </summary>
        string DocumentPath;
        /// <summary>
        /// Set only in ProcessPackage. StartFromNode, FindFirstNode, GetTotalTasks and
        /// SetSectionLocation build their XPaths from it, so they rely on ProcessPackage running
        /// first.
        /// </summary>
        string rootXPath;
        /// <summary>
        /// Created in ProcessTasks and used by the sql and dat task types.
        /// </summary>
        DatabaseCommon.DatabaseUtil dbu;
        bool runSQL;

        /// <summary>
        /// The PackageLocation setting is tried first and the wizard's current path second.
        /// Failures are not thrown to the caller: they are written out and reported through the
        /// completed-with-errors event.
        /// </summary>
        public PackageProcessor() {
            try {
                                DocumentPath = apps.GetSettingByKey("PackageLocation");
                if (!File.Exists(DocumentPath))
                    DocumentPath = Wizard.WizardNavigation.Instance.CurrentFullPath;

                                if (!File.Exists(DocumentPath)) {
                    throw new FileNotFoundException("Unable to find specified file.", DocumentPath);
                }

                                FileInfo fi = new FileInfo(DocumentPath);
                // Writes the resolved absolute path back into settings, so GetConfirmationText
                // shows the full location.
                apps.SetSettingByKey("PackageLocation", fi.FullName, true);
                // Base folder that the section's ScriptLocation and DataLocation are joined to
                // when building task file paths.
                RootPath = fi.DirectoryName;

                // The extension test is case-sensitive, so ".XML" or ".SQL" reaches the final
                // branch and is rejected.
                if (fi.Extension == ".xml") {
                    LoadXmlTaskList(DocumentPath);
                }
                else if (fi.Extension == ".sql") {
                    runSQL = true;
                }
                else {
                    throw new FileNotFoundException("Unable to process this file.", DocumentPath);
                }
            }
            catch (Exception ex) {
                ExceptionWriter.WriteExceptions(ex);
                RaiseCompeletedWithErrors(new TaskCompletedEventArgs(ex));
            }
        }

        public override string GetConfirmationText() {
            StringBuilder sb = new StringBuilder();

            // Registration details come from the database, and the customer name is also cached in
            // settings.
            RegistrationInfo action = new DatabaseUtil("").GetRegistrationInfo();
            apps.SetSettingByKey("CustomerName", action.CustomerName, false);

            sb.AppendLine("Package Update");
            sb.AppendLine("Customer Name  " + action.CustomerName);
            sb.AppendLine("Customer Number  " + action.CustomerNumber);
            sb.AppendLine("Local Machine  " + apps.GetSettingByKey("HostName"));
            sb.AppendLine("SQL Server  " + apps.GetSettingByKey("SqlServerName"));
            sb.AppendLine("SQL Database  " + apps.GetSettingByKey("DatabaseName"));
            sb.AppendLine("Version  " + apps.GetSettingByKey("InstallVersion"));
            sb.AppendLine("Package File Location" + Environment.NewLine + apps.GetSettingByKey("PackageLocation"));
            return sb.ToString();
        }

        public override void ProcessTasks() {
            try {
                this.dbu = new DatabaseCommon.DatabaseUtil("");
                this.LocalTraceCategory = dbu.DatabaseName;
                // An update-style document (Updates/Task) is checked first and handed to MainForm
                // along with the server and database names from settings.
                if (ProcessorXML.SelectNodes("Updates/Task").Count > 0) {
                    MainForm.MainWPProcess = this.WPProcess;
                    MainForm.InstallUpdates(new string[2] { apps.GetSettingByKey("SqlServerName"), apps.GetSettingByKey("DatabaseName") });
                }
                else if (runSQL) {
                    // The whole .sql file runs as one script against the "PRM" target.
                    CoreTask.SQLTask("PRM", DocumentPath, dbu, true, true);
                }
                else {
                    ProcessPackage();
                }

                LocalTrace("Processing Completed Successfully", false);
                // Completion is raised here only when CheckActionList is set, also after the stop
                // point in StartFromNode.
                if (CheckActionList) {
                    RaiseCompleted(new EventArgs());
                }
            }
            catch (Exception ex) {
                // In AdvancedMode the error is written and reported as an event. Otherwise
                // `throw;` passes it to the caller with its stack trace intact.
                if (AdvancedMode) {
                    ExceptionWriter.WriteExceptions(ex);
                    this.RaiseCompeletedWithErrors(new TaskCompletedEventArgs(ex));
                }
                else {
                    throw;
                }
            }
        }

        /// <summary>
        /// Handles the main processing of a package
        /// </summary>
        public void ProcessPackage() {
            this.rootXPath = @"Package/Node";
            XmlNodeList versionNodes = this.ProcessorXML.SelectNodes(rootXPath);
            // A document with no Package/Node sections is rejected before any progress events are
            // raised.
            if (versionNodes.Count == 0)
                throw new ApplicationException("The Package file does not contain any commands.  Please check the syntax of the file.");

            // Sections run in document order. The loop ends at the first section whose
            // StartFromNode returns false, which happens at the stop point or on cancel.
            foreach (XmlNode versionNode in versionNodes) {
                // Version and Type are read with .Value, so a section missing either attribute
                // throws a NullReferenceException.
                RaiseVersionChanged(new EventArgs(), versionNode.Attributes["Version"].Value);
                string allAttributes = "";
                for (int j = 0; j < versionNode.Attributes.Count; j++) {
                    if (j == 0) {
                        allAttributes += String.Format("{2}--[{0}]=[{1}]",
                            versionNode.Attributes[j].Name,
                            versionNode.Attributes[j].Value,
                            DateTime.Now.ToString("MM/dd/yyyy HH:m:ss"));
                    }
                    else {
                        allAttributes += String.Format(" [{0}]=[{1}]",
                            versionNode.Attributes[j].Name,
                            versionNode.Attributes[j].Value);
                    }
                }
                

                // The start ordinal and total are looked up by the section's Version attribute,
                // while StartFromNode finds tasks by its Type attribute.
                int TaskOrdinal = FindFirstNode(versionNode.Attributes["Version"].Value);
                int Total = GetTotalTasks(versionNode.Attributes["Version"].Value);

                // Progress counts the tasks left from the start ordinal. For example, Total 10
                // with a resume ordinal of 4 reports 6.
                NumberofTasksEventArgs tea = new NumberofTasksEventArgs(Total - TaskOrdinal);
                RaiseNumberofTasksChanged(tea);
                if (!this.StartFromNode(TaskOrdinal, versionNode.Attributes["Type"].Value, Total)) {
                    break;
                }
            }
        }

        /// <summary>
        /// Runs tasks by consecutive TaskOrderId, starting at TaskOrdinal. The first missing id
        /// ends the section, so a gap in the numbering stops it early. Each task's error is
        /// collected in sError so the remaining tasks still run, and all errors are thrown together
        /// at the end. Returns false when the stop point is reached or the run is cancelled, and
        /// true otherwise.
        /// </summary>
        public bool StartFromNode(int TaskOrdinal, string pType, int Total) {
            string stopSetting = apps.GetSettingByKey("StopTaskOrderId");
            // An unset stop setting gives 0. The ordinal is compared only after it has been
            // incremented, so 0 never matches and no stop applies.
            int StopTaskOrderId = string.IsNullOrEmpty(stopSetting) ? 0 : Convert.ToInt32(stopSetting);

            // get the correct sections break value
            this.SetSectionLocation(pType);

            RaiseTaskStarted(new EventArgs(), String.Format("Running {0} - {1} Scripts.  Please Wait...", apps.GetSettingByKey("PackageName"), Total));
            // For example, Type "Data" and ordinal 3 give
            // Package/Node[@Type='Data']/Task[@TaskOrderId='3'], which matches the first such task
            // under any Node of that Type.
            string xpath = String.Format(rootXPath + "[@Type='{0}']/Task[@TaskOrderId='{1}']", pType, TaskOrdinal);

            XmlNode taskNode;
            // Starts as null; appending with += still works because string concatenation treats
            // null as empty.
            string sError = null;
            while ((taskNode = this.ProcessorXML.SelectSingleNode(xpath)) != null) {

                string allAttributes = "";
                for (int j = 0; j < taskNode.Attributes.Count; j++) {
                    allAttributes += String.Format("[{0}]=[{1}] ",
                        taskNode.Attributes[j].Name,
                        taskNode.Attributes[j].Value);
                }
                if (AdvancedMode)
                    this.LocalTrace(taskNode.Attributes["Name"].Value, false);

                string scriptFile = null;
                try {
                    // Type is matched case-insensitively. Unrecognised types do nothing but still
                    // raise task-completed and advance the ordinal.
                    switch (taskNode.Attributes["Type"].Value.ToLower()) {
                        case "bcp":
                            // With no bcpFormat attribute the format is "n". Only the first
                            // character of the value is passed on.
                            string format = ((XmlElement)taskNode).GetAttribute("bcpFormat");
                            if (format == string.Empty)
                                format = "n";
                            // bcp and dat paths are joined with "/", while sql paths below use
                            // "\\".
                            scriptFile = RootPath + "/" + DataLocation + "/" + taskNode.Attributes["Name"].Value;
                            // table name cannot contain the "." so we need to strip off the extension
                            string tableName = "";
                            tableName = ((XmlElement)taskNode).GetAttribute("bcpTarget");

                            // Without bcpTarget, the table name is the file name up to its first
                            // '.', so "Customers.dat" gives "Customers". A name with no '.' makes
                            // Substring throw, and the catch records that as a task error.
                            if(tableName == "")
                                tableName = taskNode.Attributes["Name"].Value.Substring(0,taskNode.Attributes["Name"].Value.IndexOf('.'));

                            CoreTask.BCPTaskwithoutSMO(scriptFile, tableName, taskNode.Attributes["TargetDatabase"].Value,
                                apps.GetSettingByKey("SqlServerName"), apps.GetSettingByKey("DatabaseName"), format[0], 0);
                            break;
                        case "sql":
                            scriptFile = RootPath + "\\" + ScriptLocation + "\\" + taskNode.Attributes["Name"].Value;
                            CoreTask.SQLTask(taskNode.Attributes["TargetDatabase"].Value, scriptFile, this.dbu, true, false);
                            break;
                        case "dat":
                            scriptFile = RootPath + "/" + DataLocation + "/" + taskNode.Attributes["Name"].Value;
                            System.Data.DataSet ds = new System.Data.DataSet();
                            // ReadXml loads every table in the file. Each table is imported into
                            // the target database in turn, with a task-started event raised per
                            // table.
                            ds.ReadXml(scriptFile); // read the complete file in
                            for (int iTable = 0; iTable < ds.Tables.Count; iTable++) {
                                RaiseTaskStarted(new EventArgs(), taskNode.Attributes["Name"].Value);
                                dbu.ImportDefaultData(taskNode.Attributes["TargetDatabase"].Value, ds.Tables[iTable]);
                            }
                            break;
                        case "code":
                            string TaskName = taskNode.Attributes["Name"].Value;
                            string CodePath = taskNode.Attributes["Path"].Value;
                            string CodeAssembly = taskNode.Attributes["Assembly"].Value;
                            string CodeMethod = taskNode.Attributes["Method"].Value;
                            // Args is required and split on ';', so "a;b" becomes ["a","b"].
                            string[] args = taskNode.Attributes["Args"].Value.Split(new char[] { ';' });

                            CoreTask.RunCode(false, CodePath, CodeAssembly, TaskName, CodeMethod, args);
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex) {
                    // scriptFile is assigned only by the bcp, sql and dat cases. A failing code
                    // task is therefore logged with an empty file name.
                    this.LocalTrace("Package error in " + scriptFile, false);
                    sError += string.Format("Package error in {0}\r\n{1}", scriptFile, DatabaseCommon.ExceptionWriter.WriteExceptionMessage(ex));
                }
                
                // Raised for every task, whether it succeeded or failed.
                this.RaiseTaskCompleted(null);

                TaskOrdinal++;
                // For example, a stop of 5 with a start of 0 runs tasks 0 to 4. The ordinal then
                // becomes 5 and the method throws any collected errors or returns false.
                if (TaskOrdinal == StopTaskOrderId) {
                    this.LocalTrace("The StopTaskOrderId was reached.", false);
                    if (!string.IsNullOrEmpty(sError))
                        throw new Exception(sError);
                    return false;
                }
                else if (Cancel) {
                    this.LocalTrace("Package Installation was canceled", false);
                    return false;
                }

                xpath = String.Format(rootXPath + "[@Type='{0}']/Task[@TaskOrderId='{1}']", pType, TaskOrdinal);
            }
            // Errors collected from any task surface here as one exception, after the section's
            // last task has run.
            if (!string.IsNullOrEmpty(sError))
                throw new Exception(sError);

            return true;
        }

        /// <summary>
        /// Resumes from StartTaskOrderId only when a task with that id exists in the given version.
        /// For example, "7" with task 7 present returns 7, and a missing task or "0" returns 0.
        /// </summary>
        public int FindFirstNode(string version) {
            string startTask = apps.GetSettingByKey("StartTaskOrderId");
            if (!string.IsNullOrEmpty(startTask) && startTask != "0") {
                string xpath = String.Format(rootXPath + "[@Version='{0}']/Task[@TaskOrderId='{1}']", version, startTask);
                XmlNode taskNode = this.ProcessorXML.SelectSingleNode(xpath);
                if (taskNode != null)
                    return Convert.ToInt32(startTask);
            }
            return 0;
        }


        /// <summary>
        /// Counts every Task in the version, including any before the resume point.
        /// </summary>
        public override int GetTotalTasks(string version) {
            string xpath = String.Format(rootXPath + "[@Version='{0}']/Task", version);
            return this.ProcessorXML.SelectNodes(xpath).Count;
        }

        /// <summary>
        /// Dynamically calculate the actual folder for the installation process.
        /// </summary>
        /// <param name="pType">type of script (screen, data etc)</param>
        public override void SetSectionLocation(string pType) {
            // Uses the first Node whose Type matches. With no match, the previous ScriptLocation
            // and DataLocation stay in effect.
            string xpath = String.Format(this.rootXPath + "[@Type='{0}']", pType);
            XmlNode nodeSection = this.ProcessorXML.SelectSingleNode(xpath);
            if (nodeSection == null)
                return;

            if (nodeSection.Name == "Node" || nodeSection.Name == "GeneralNode") {
                this.ScriptLocation = nodeSection.Attributes["ScriptLocation"].Value;
                this.DataLocation = nodeSection.Attributes["DataLocation"].Value;
            }
        }
    }

    class RegistrationProcessor : CoreProcessing {

        public RegistrationProcessor() {
        }

        public override string GetConfirmationText() {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Product Registration Process");
            sb.AppendLine("Customer Name  " + apps.GetSettingByKey("CustomerName"));
            sb.AppendLine("Customer Number  " + apps.GetSettingByKey("CustomerNumber"));
            sb.AppendLine("Customer Uid  " + apps.GetSettingByKey("CustomerUid"));
            sb.AppendLine("Database Name  " + apps.GetSettingByKey("DatabaseName"));
            sb.AppendLine("Registration URL  " + registrationServiceURL);
            // Compares against bool.TrueString exactly, so only "True" counts as a test license.
            if (apps.GetSettingByKey("CustomerLicenseIsTest") == bool.TrueString) {
                sb.AppendLine("This is a test license.");
            }
            return sb.ToString();
        }

        public override void ProcessTasks() {
            try {
                // Progress total is announced before any service call is made.
                NumberofTasksEventArgs ev = new NumberofTasksEventArgs(3);
                RaiseNumberofTasksChanged(ev);

                string sData = "";
                XmlDocument newLicense = new XmlDocument();
                string strCustomerUid = apps.GetSettingByKey("CustomerUid");
                // A missing or malformed CustomerUid does not stop registration; Guid.Empty is
                // sent in its place.
                Guid guidCustomerUid = Guid.Empty;
                try {
                    guidCustomerUid = new Guid(strCustomerUid);
                }
                catch (Exception) {
                    guidCustomerUid = Guid.Empty;
                }


                XmlDocument xmlDoc = new XmlDocument();
                XmlElement rootElement = xmlDoc.CreateElement("Root");
                xmlDoc.AppendChild(rootElement);

                XmlElement registerElement = xmlDoc.CreateElement("input");
                registerElement.SetAttribute("number", apps.GetSettingByKey("CustomerNumber"));
                registerElement.SetAttribute("name", apps.GetSettingByKey("CustomerName"));
                registerElement.SetAttribute("uid", guidCustomerUid.ToString());
                registerElement.SetAttribute("pswd", apps.GetSettingByKey("CustomerPassword"));
                // The instance attribute joins machine, server and database as
                // "machine::server::database".
                registerElement.SetAttribute("instance", String.Format("{0}::{1}::{2}", System.Environment.MachineName, apps.GetSettingByKey("SqlServerName"), apps.GetSettingByKey("DatabaseName")));
                registerElement.SetAttribute("test", apps.GetSettingByKey("CustomerLicenseIsTest"));
                rootElement.AppendChild(registerElement);

                RaiseTaskStarted(EventArgs.Empty, "Calling product registration service");

                // The endpoint configuration name is the IRegistration interface name, plus ".SSL"
                // when the URL starts with "https". The client is disposed after the single call.
                using (Registration.RegistrationClient ac = new Registration.RegistrationClient(typeof(Registration.IRegistration).Name + (registrationServiceURL.StartsWith("https") ? ".SSL" : ""), registrationServiceURL)) {
                    sData = ac.RegisterLicensing(xmlDoc.InnerXml.ToString());
                }

                RaiseTaskCompleted(EventArgs.Empty);

                // A parse failure or a License/Error element is rethrown as "Registration Error"
                // with the raw response appended, which lets the outer catch report it.
                try {
                    newLicense.LoadXml(sData);

                    XmlNode node = newLicense.SelectSingleNode("License/Error");
                    if (node != null) {
                        string exceptionMessage = node.Attributes["Exception"].Value;
                        throw new Exception("License Error: " + exceptionMessage);
                    }
                }
                catch (Exception xex) {
                    throw new Exception("Registration Error: " + (string.IsNullOrEmpty(sData) ? "" : sData), xex);
                }


                RaiseTaskStarted(EventArgs.Empty, "Calling GetLicense service");

                // No service call is made in this block. The response's License/Customer element
                // replaces the uid and number in settings, and its token is split on ';' into a
                // user name and password for the client's Windows credentials.
                using (Registration.RegistrationClient ac = new Registration.RegistrationClient(typeof(Registration.IRegistration).Name + (registrationServiceURL.StartsWith("https") ? ".SSL" : ""), registrationServiceURL)) {
                    System.Net.NetworkCredential sCredentials = new System.Net.NetworkCredential();
                    XmlNode node = newLicense.SelectSingleNode("License/Customer");
                    if (node != null) {
                        string sUid = node.Attributes["uid"].Value;
                        // This overwrites the uid that was sent, so the saved registration uses
                        // the value the service returned.
                        guidCustomerUid = new Guid(sUid);
                        apps.SetSettingByKey("CustomerUid", guidCustomerUid.ToString(), false);
                        string sNumber = node.Attributes["number"].Value;
                        apps.SetSettingByKey("CustomerNumber", sNumber, false);
                        string[] clientToken = node.Attributes["token"].Value.Split(new char[] { ';' });
                        sCredentials.UserName = clientToken[0];
                        sCredentials.Password = clientToken[1];
                    }
                    ac.ChannelFactory.Credentials.Windows.ClientCredential = sCredentials;
                }

                RaiseTaskCompleted(EventArgs.Empty);

                RaiseTaskStarted(EventArgs.Empty, "Saving Product Registration");
                // Saves through the RegistrationSaveSettings stored procedure. The raw response is
                // stored as the license, the uid is the one updated above, and the test flag
                // becomes 1 or 0 from the "True" comparison.
                using (SqlConnection sqlCnn = new SqlConnection(DatabaseCommon.SqlConnectionString.GetDefaultSqlConnectionString())) {
                    sqlCnn.Open();
                    using (SqlCommand lcmd = new SqlCommand("RegistrationSaveSettings", sqlCnn)) {
                        lcmd.Parameters.Add("@CustomerName", SqlDbType.NVarChar).Value = apps.GetSettingByKey("CustomerName");
                        lcmd.Parameters.Add("@CustomerNumber", SqlDbType.NVarChar).Value = apps.GetSettingByKey("CustomerNumber");
                        lcmd.Parameters.Add("@CustomerUid", SqlDbType.UniqueIdentifier).Value = guidCustomerUid;
                        lcmd.Parameters.Add("@CustomerLicense", SqlDbType.NText).Value = sData;
                        lcmd.Parameters.Add("@URL", SqlDbType.NVarChar).Value = apps.GetSettingByKey("RegistrationServiceURL");
                        lcmd.Parameters.Add("@TestLicense", SqlDbType.Bit).Value = apps.GetSettingByKey("CustomerLicenseIsTest") == bool.TrueString ? 1 : 0;
                        lcmd.CommandType = CommandType.StoredProcedure;
                        lcmd.ExecuteScalar();
                    }
                }

                if (AdvancedMode && !AnswerFileMode) {
                    // Replacing "/>" with "/>{0}" makes String.Format put a line break after each
                    // self-closing element, so the traced license is easier to read.
                    Trace.WriteLine(string.Format("New License:{0}" + sData.ToString().Replace("/>", "/>{0}") + "{0}", Environment.NewLine));
                }
                RaiseTaskCompleted(EventArgs.Empty);

                RaiseTaskStarted(EventArgs.Empty, "Processing License");
                // A failure here is only traced. Registration still completes, and the trace says
                // the appserver must be restarted to activate the license.
                try {
                    InstallationManager.CoreTask.RunCode(false,
                        "PrmAppServer",
                        "FrameworkBO.dll",
                        "FrameworkBO.WebServices.LicensedProducts",

                        "CallProcessLicense",
                        new string[] { "CONNECTIONSTRING", sData, apps.GetSettingByKey("CustomerLicense") });

                }
                catch (Exception cex1) {
                    Trace.WriteLine("Unable to activate license.  CallProcessLicense error: " + cex1.Message);
                    Trace.WriteLine("Restart the job engine appserver to activate the license.");
                }
                RaiseTaskCompleted(EventArgs.Empty);

                RaiseCompleted(EventArgs.Empty);
            }
            catch (Exception ex) {
                ExceptionWriter.WriteExceptions(ex);
                this.RaiseCompeletedWithErrors(new TaskCompletedEventArgs(ex));
            }
        }

        /// <summary>
        /// Returns early with a message for a test license or a replication client. Otherwise it
        /// sends each ';'-separated product code to the service separately and returns only the
        /// last result; for example, "A;B" makes two calls and returns B's answer.
        /// </summary>
        public string ActivateAsset(string ProductCodes) {
            if (new DatabaseCommon.DatabaseUtil("").GetRegistrationInfo().TestLicense)
                return "ActivateAsset canceled:  database has a test license";

            if (new DatabaseCommon.DatabaseUtil("").IsReplicationClient())
                return "ActivateAsset canceled:  database is on a replication client";
            DatabaseCommon.RegistrationInfo ri = new DatabaseCommon.DatabaseUtil("").GetRegistrationInfo();
            string strResult = "No product codes found to activate.";
            foreach (string sCode in ProductCodes.Split(new char[] { ';' })) {
                this.LocalTrace("ActivateAsset: Customer Number " + ri.CustomerNumber + " - product " + sCode, false);
                using (Registration.RegistrationClient ac = new Registration.RegistrationClient(typeof(Registration.IRegistration).Name + (registrationServiceURL.StartsWith("https") ? ".SSL" : ""), registrationServiceURL)) {
                    strResult = ac.ActivateAsset(ri.CustomerNumber, sCode);
                }
            }
            return strResult;
        }
    }

    class SignManifestProcessor : CoreProcessing {

        public SignManifestProcessor() {
        }

        /// <summary>
        /// Produces confirmation text only. The deploy service proxy is created just to read its
        /// Url and is disposed straight afterwards.
        /// </summary>
        public override string GetConfirmationText() {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Sign Manifest Process");
            sb.AppendLine("Deployment Manifest URL  " + apps.GetSettingByKey("DeploymentManifestURL"));
            sb.AppendLine("Deployment Manifest file path  " + apps.GetSettingByKey("DeploymentManifestPath"));
            using(ProxyDeployService.ProxyDeployService ps = new ProxyDeployService.ProxyDeployService()){
                sb.AppendLine("Service URL  " + ps.Url);
            }
            
            return sb.ToString();
        }
    }
}
