/*
 * Edits the Application Server settings held in a PRM.config document and passes the changed
 * document on through apps.PRMConfigDoc. OnLoad reuses a document already stored there, so moving
 * back and forth keeps earlier edits; otherwise it loads PRM.config from the current folder under
 * ApplicationPath. ValidatePage checks the fields and writes them back as attributes under the
 * configuration element. It then lets AppServerProcessor.ConvertPRMConfig extend the document and
 * stores the document and three settings. The static helpers read a PRM.config directly from a
 * folder and do not use the page at all.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DatabaseCommon;

namespace InstallationManager
{
    /// <summary>
    /// Settings of a new Application Server: its service name and port, and the SQL Server and
    /// database it serves. They are written into the PRM.config that comes with the Application
    /// Server files, which AppServerProcessor saves into the install folder. Only an Add shows this
    /// page; Update and Remove keep the PRM.config of the installed server.
    /// </summary>
    public class WizardPagePRMConfig : Wizard.WizardPage
    {
        private Label LabelTitle;
        private Label LabelServiceName;
        private TextBox TextBoxServiceName;
        private Label LabelPort;
        private TextBox TextBoxPort;
        private Label LabelSqlServer;
        private TextBox TextBoxSqlServer;
        private Label LabelDatabase;
        private TextBox TextBoxDatabase;
        private CheckBox CheckBoxJobEngine;
        /// <summary>
        /// The document being edited, set on every OnLoad; this page never saves it to disk.
        /// </summary>
        private ConfigXmlDocument configDoc;

        public WizardPagePRMConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The service name in folder\PRM.config, or "" when there is none.
        /// </summary>
        public static string GetServiceName(string folder)
        {
            return GetConfigValue(folder, "configuration/service", "name");
        }

        /// <summary>
        /// The version in folder\PRM.config, or "" when there is none.
        /// </summary>
        public static string GetVersion(string folder)
        {
            return GetConfigValue(folder, "configuration/version", "Version");
        }

        private static string GetConfigValue(string folder, string xpath, string attribute)
        {
            string file = Path.Combine(folder, "PRM.config");
            // A missing file gives "" instead of throwing, but a file with malformed XML still
            // throws from Load.
            if (!File.Exists(file))
            {
                return "";
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            // The path is relative to the document, so "configuration/service" matches a service
            // child of the root configuration element; a missing element or attribute gives "".
            XmlElement element = (XmlElement)doc.SelectSingleNode(xpath);
            return element == null ? "" : element.GetAttribute(attribute);
        }

        public override bool CanSkip()
        {
            // Any AppServerAction other than exactly "Add" skips the page.
            return apps.GetSettingByKey("AppServerAction") != "Add";
        }

        public override void OnLoad()
        {
            base.OnLoad();
            SetStatusText("Please enter the Application Server settings.", true, 0);

            // A document kept from an earlier pass wins over the file, so edits survive going
            // back.
            configDoc = apps.PRMConfigDoc;
            if (configDoc == null)
            {
                string folder = Wizard.WizardNavigation.Instance.CurrentFolder;
                configDoc = new ConfigXmlDocument();
                // With no current folder, this loads <ApplicationPath>\PRMAppServer\PRM.config.
                configDoc.Load(Path.Combine(apps.GetSettingByKey("ApplicationPath"), string.IsNullOrEmpty(folder) ? "PRMAppServer" : folder, "PRM.config"));
            }

            TextBoxServiceName.Text = GetAttribute("service", "name");
            TextBoxPort.Text = GetAttribute("serverendpoint", "Port");
            // Values saved as settings on an earlier pass take priority; an empty setting falls
            // back to the dbconnection attribute in the document.
            TextBoxSqlServer.Text = apps.GetSettingByKey("SqlServerName") != "" ? apps.GetSettingByKey("SqlServerName") : GetAttribute("dbconnection", "SQLServer");
            TextBoxDatabase.Text = apps.GetSettingByKey("DatabaseName") != "" ? apps.GetSettingByKey("DatabaseName") : GetAttribute("dbconnection", "Database");
            // The comparison is case-sensitive, so only "True" checks the box and "true" leaves it
            // clear.
            CheckBoxJobEngine.Checked = GetAttribute("jobEngine", "enabled") == bool.TrueString;
        }

        public override bool ValidatePage()
        {
            int port;
            // Whitespace-only fields fail because of Trim. The port must parse as an int above
            // zero, so "8080" passes and "0", "-5" or "abc" are refused.
            if (TextBoxServiceName.Text.Trim() == "" || !int.TryParse(TextBoxPort.Text, out port) || port <= 0
                || TextBoxSqlServer.Text.Trim() == "" || TextBoxDatabase.Text.Trim() == "")
            {
                ShowMessageBox("Please enter the service name, a port number, the SQL Server and the database.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Nothing is written until every field is valid, so a refused page leaves the document
            // unchanged.
            SetAttribute("version", "Version", apps.GetUpdatedVersion());
            SetAttribute("service", "name", TextBoxServiceName.Text.Trim());
            SetAttribute("serverendpoint", "Port", port.ToString());
            SetAttribute("dbconnection", "SQLServer", TextBoxSqlServer.Text.Trim());
            SetAttribute("dbconnection", "Database", TextBoxDatabase.Text.Trim());
            SetAttribute("jobEngine", "enabled", CheckBoxJobEngine.Checked ? bool.TrueString : bool.FalseString);
            // Adds the startup tasks the Application Server of this version runs.
            AppServerProcessor.ConvertPRMConfig(configDoc, apps);

            // Storing the document back is what lets OnLoad reuse it instead of reading the file
            // again.
            apps.PRMConfigDoc = configDoc;
            apps.SetSettingByKey("AppServiceName", TextBoxServiceName.Text.Trim(), true);
            apps.SetSettingByKey("SqlServerName", TextBoxSqlServer.Text.Trim(), true);
            apps.SetSettingByKey("DatabaseName", TextBoxDatabase.Text.Trim(), true);
            return base.ValidatePage();
        }

        private string GetAttribute(string element, string attribute)
        {
            XmlElement node = (XmlElement)configDoc.SelectSingleNode("configuration/" + element);
            return node == null ? "" : node.GetAttribute(attribute);
        }

        private void SetAttribute(string element, string attribute, string value)
        {
            XmlElement node = (XmlElement)configDoc.SelectSingleNode("configuration/" + element);
            // A missing element is created and appended as the last child of the root, so writing
            // "enabled" with no jobEngine element adds <jobEngine enabled="False"/>.
            if (node == null)
            {
                node = configDoc.CreateElement(element);
                configDoc.DocumentElement.AppendChild(node);
            }
            node.SetAttribute(attribute, value);
        }

        private void InitializeComponent()
        {
            this.LabelTitle = new System.Windows.Forms.Label();
            this.LabelServiceName = new System.Windows.Forms.Label();
            this.TextBoxServiceName = new System.Windows.Forms.TextBox();
            this.LabelPort = new System.Windows.Forms.Label();
            this.TextBoxPort = new System.Windows.Forms.TextBox();
            this.LabelSqlServer = new System.Windows.Forms.Label();
            this.TextBoxSqlServer = new System.Windows.Forms.TextBox();
            this.LabelDatabase = new System.Windows.Forms.Label();
            this.TextBoxDatabase = new System.Windows.Forms.TextBox();
            this.CheckBoxJobEngine = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // LabelTitle
            // 
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.LabelTitle.Location = new System.Drawing.Point(16, 16);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Text = "Application Server Settings";
            // 
            // LabelServiceName
            // 
            this.LabelServiceName.AutoSize = true;
            this.LabelServiceName.Location = new System.Drawing.Point(16, 64);
            this.LabelServiceName.Name = "LabelServiceName";
            this.LabelServiceName.Text = "Service Name";
            // 
            // TextBoxServiceName
            // 
            this.TextBoxServiceName.Location = new System.Drawing.Point(160, 61);
            this.TextBoxServiceName.Name = "TextBoxServiceName";
            this.TextBoxServiceName.Size = new System.Drawing.Size(300, 21);
            this.TextBoxServiceName.TabIndex = 1;
            // 
            // LabelPort
            // 
            this.LabelPort.AutoSize = true;
            this.LabelPort.Location = new System.Drawing.Point(16, 100);
            this.LabelPort.Name = "LabelPort";
            this.LabelPort.Text = "Port";
            // 
            // TextBoxPort
            // 
            this.TextBoxPort.Location = new System.Drawing.Point(160, 97);
            this.TextBoxPort.Name = "TextBoxPort";
            this.TextBoxPort.Size = new System.Drawing.Size(100, 21);
            this.TextBoxPort.TabIndex = 2;
            // 
            // LabelSqlServer
            // 
            this.LabelSqlServer.AutoSize = true;
            this.LabelSqlServer.Location = new System.Drawing.Point(16, 136);
            this.LabelSqlServer.Name = "LabelSqlServer";
            this.LabelSqlServer.Text = "SQL Server";
            // 
            // TextBoxSqlServer
            // 
            this.TextBoxSqlServer.Location = new System.Drawing.Point(160, 133);
            this.TextBoxSqlServer.Name = "TextBoxSqlServer";
            this.TextBoxSqlServer.Size = new System.Drawing.Size(300, 21);
            this.TextBoxSqlServer.TabIndex = 3;
            // 
            // LabelDatabase
            // 
            this.LabelDatabase.AutoSize = true;
            this.LabelDatabase.Location = new System.Drawing.Point(16, 172);
            this.LabelDatabase.Name = "LabelDatabase";
            this.LabelDatabase.Text = "Database";
            // 
            // TextBoxDatabase
            // 
            this.TextBoxDatabase.Location = new System.Drawing.Point(160, 169);
            this.TextBoxDatabase.Name = "TextBoxDatabase";
            this.TextBoxDatabase.Size = new System.Drawing.Size(300, 21);
            this.TextBoxDatabase.TabIndex = 4;
            // 
            // CheckBoxJobEngine
            // 
            this.CheckBoxJobEngine.AutoSize = true;
            this.CheckBoxJobEngine.Location = new System.Drawing.Point(160, 205);
            this.CheckBoxJobEngine.Name = "CheckBoxJobEngine";
            this.CheckBoxJobEngine.TabIndex = 5;
            this.CheckBoxJobEngine.Text = "Run the job engine on this Application Server";
            // 
            // WizardPagePRMConfig
            // 
            this.Controls.Add(this.LabelTitle);
            this.Controls.Add(this.LabelServiceName);
            this.Controls.Add(this.TextBoxServiceName);
            this.Controls.Add(this.LabelPort);
            this.Controls.Add(this.TextBoxPort);
            this.Controls.Add(this.LabelSqlServer);
            this.Controls.Add(this.TextBoxSqlServer);
            this.Controls.Add(this.LabelDatabase);
            this.Controls.Add(this.TextBoxDatabase);
            this.Controls.Add(this.CheckBoxJobEngine);
            this.Name = "WizardPagePRMConfig";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
