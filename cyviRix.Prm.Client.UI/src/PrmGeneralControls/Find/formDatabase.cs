using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Framework.Util;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// Edits one database connection of Database.xml (a configuration element keyed by its
    /// section guid: name, sqlserver, serverdatabase, inactive); OK writes the file. An empty or
    /// unknown guid adds a new connection.
    /// </summary>
    public class formDatabase : Form
    {
        private readonly XmlDoc xmlDoc;
        private XmlElement configuration;
        private TextBox textName;
        private TextBox textServer;
        private TextBox textDatabase;
        private CheckBox checkInactive;

        public formDatabase(Guid guid, XmlDoc xmlDoc)
        {
            this.xmlDoc = xmlDoc;
            Guid = guid;
            InitializeComponent();

            XmlElement root = xmlDoc.GetRootNode();
            if (root != null && guid != Guid.Empty)
            {
                foreach (XmlNode node in root.ChildNodes)
                {
                    XmlElement element = node as XmlElement;
                    if (element != null && element.Name == "configuration" && element.GetAttribute("section") == guid.ToString())
                    {
                        configuration = element;
                        break;
                    }
                }
            }
            if (configuration != null)
            {
                textName.Text = configuration.GetAttribute("name");
                textServer.Text = configuration.GetAttribute("sqlserver");
                textDatabase.Text = configuration.GetAttribute("serverdatabase");
                bool inactive;
                checkInactive.Checked = bool.TryParse(configuration.GetAttribute("inactive"), out inactive) && inactive;
            }
        }

        /// <summary>
        /// The section guid of the connection edited (a new one for an added connection).
        /// </summary>
        public Guid Guid { get; private set; }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (textName.Text.Trim().Length == 0 || textServer.Text.Trim().Length == 0 || textDatabase.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Name, server and database are required.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.None;
                return;
            }

            if (configuration == null)
            {
                if (xmlDoc.GetRootNode() == null)
                    xmlDoc.Create("root");
                configuration = xmlDoc.Add("configuration");
                Guid = Guid.NewGuid();
                configuration.SetAttribute("section", Guid.ToString());
            }
            configuration.SetAttribute("name", textName.Text.Trim());
            configuration.SetAttribute("sqlserver", textServer.Text.Trim());
            configuration.SetAttribute("serverdatabase", textDatabase.Text.Trim());
            configuration.SetAttribute("inactive", checkInactive.Checked ? "true" : "false");
            CommonStorageLib.SaveXml("Database.xml", xmlDoc);
        }

        private void InitializeComponent()
        {
            Label labelName = new Label { Text = "Name", Location = new Point(12, 15), AutoSize = true };
            Label labelServer = new Label { Text = "Server", Location = new Point(12, 43), AutoSize = true };
            Label labelDatabase = new Label { Text = "Database", Location = new Point(12, 71), AutoSize = true };
            textName = new TextBox { Name = "textName", Location = new Point(90, 12), Size = new Size(260, 20), TabIndex = 0 };
            textServer = new TextBox { Name = "textServer", Location = new Point(90, 40), Size = new Size(260, 20), TabIndex = 1 };
            textDatabase = new TextBox { Name = "textDatabase", Location = new Point(90, 68), Size = new Size(260, 20), TabIndex = 2 };
            checkInactive = new CheckBox { Name = "checkInactive", Text = "Inactive", Location = new Point(90, 96), AutoSize = true, TabIndex = 3 };
            Button buttonOK = new Button { Name = "buttonOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(194, 126), Size = new Size(75, 23), TabIndex = 4 };
            Button buttonCancel = new Button { Name = "buttonCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(275, 126), Size = new Size(75, 23), TabIndex = 5 };
            buttonOK.Click += buttonOK_Click;

            Controls.AddRange(new Control[] { labelName, labelServer, labelDatabase, textName, textServer, textDatabase, checkInactive, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            Text = "Database";
            ClientSize = new Size(364, 161);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
        }
    }
}
