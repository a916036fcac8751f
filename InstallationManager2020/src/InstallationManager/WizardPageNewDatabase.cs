/*
 * Wizard page that gathers the settings for creating a database: name, initial size in MB, data
 * and log file folders, and the common database it links to. OnLoad fills the controls from stored
 * settings read through apps and from server queries through DatabaseUtil. ValidatePage writes the
 * controls back to the same setting keys and then calls CanCreate. CanCreate checks the name
 * against the server, asks the user to confirm reusing an existing database, and creates missing
 * local folders. The browse buttons share BrowseForPath to pick folders.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data; 
using System.IO;
using DatabaseCommon; 

namespace InstallationManager 
{
    /// <summary>
    /// Wizard page that collects the name, initial size, data and log folders and common database
    /// for a new or common database.
    /// </summary>
    public class WizardPageNewDatabase : Wizard.WizardPage
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelDatabase;
        private Label label2;
        private TextBox txtbxDatabaseName;
        private Label label4;
        private NumericUpDown nudInitialSize;
        private Label label5;
        private TextBox textBoxMDFPath;
        private Button buttonMDFPath;
        private Label label3;
        private TextBox textBoxLDFPath;
        private Button buttonLDFPath;
        /// <summary>
        /// Holds the common database names read from the server in OnLoad; its text is saved as
        /// CommonDatabaseName.
        /// </summary>
        private ComboBox comboBoxCommonDB;
        private Label labelCommon;

        public WizardPageNewDatabase()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Restores the page from stored settings in this order: name and common list, the two
        /// folders, the size, and finally the browse buttons' enabled state.
        /// </summary>
        public override void OnLoad()
        {
            base.OnLoad();
            // The name box gets focus first, so typing on arrival goes into the name.
            txtbxDatabaseName.Focus();
            
            // In AdvancedMode, Next is enabled as soon as the page loads.
            if (AdvancedMode)
                SetControlEnable(this.ParentForm, "btnNext", true);

            // A common installation uses a fixed name and never fills the common database list.
            // ValidatePage still saves the list's text as CommonDatabaseName.
            if (Wizard.WizardNavigation.Instance.CurrentAction == "CommonInstallation")
            {
                labelDatabase.Text = "Create New Common Database";
                txtbxDatabaseName.Text = "PRM_Common";
                comboBoxCommonDB.Visible = false;
                labelCommon.Visible = false;
            }
            else
            {
                // Other installations start from the last saved NewDatabaseName.
                txtbxDatabaseName.Text = apps.GetSettingByKey("NewDatabaseName");

                //点击新建数据库时，检查共同的数据库是否存在，如果不存在的话，让用户先安装共同的数据库
                DataTable tableCommon = DatabaseUtil.GetCommonDatabaseList(apps.GetSettingByKey("SqlServerName"));
                // With no common database on the server, Next is disabled and the user cannot
                // leave this page forward.
                if (tableCommon.Rows.Count == 0)
                {
                    ShowMessageBox("A Common Database must be installed before installing a new database.");
                    SetControlEnable(this.ParentForm, "btnNext", false);
                }
                else
                {
                    // Clearing first means loading the page again rebuilds the list instead of
                    // appending the same names twice.
                    comboBoxCommonDB.Items.Clear();
                    foreach (DataRow row in tableCommon.Rows)
                    {
                        // A null Name becomes an empty entry through string.Format.
                        comboBoxCommonDB.Items.Add(string.Format("{0}",row["Name"] as string));
                    }
                    // The list is a DropDownList, so its text is always one of the names read from
                    // the server.
                    comboBoxCommonDB.SelectedIndex = 0;
                }
            }

            // Both boxes first take the stored folders; the two checks below may then replace
            // them.
            textBoxMDFPath.Text = apps.GetSettingByKey("NewDatabaseMDFPath");
            textBoxLDFPath.Text = apps.GetSettingByKey("NewDatabaseLDFPath");
            // Stored folders take priority. The server's database path is used only when no folder
            // is stored and a server name is known.
            if (string.IsNullOrEmpty(apps.GetSettingByKey("NewDatabaseMDFPath")) && 
                string.IsNullOrEmpty(apps.GetSettingByKey("SqlServerName")) == false)
                textBoxMDFPath.Text = DatabaseUtil.GetDatabasePath(apps.GetSettingByKey("SqlServerName"));
            
            // Same rule as for the data folder, so with neither folder stored both boxes get the
            // same server path.
            if (string.IsNullOrEmpty(apps.GetSettingByKey("NewDatabaseLDFPath")) && 
                string.IsNullOrEmpty(apps.GetSettingByKey("SqlServerName")) == false)
                textBoxLDFPath.Text = DatabaseUtil.GetDatabasePath(apps.GetSettingByKey("SqlServerName"));

            if (string.IsNullOrEmpty(apps.GetSettingByKey("NewDatabaseSize")) == false)
            {
                // NumericUpDown accepts only 150 to 1024. A stored size outside that range makes
                // this assignment throw.
                nudInitialSize.Value = Convert.ToInt32(apps.GetSettingByKey("NewDatabaseSize")); 
            }
            
            // Browsing opens a folder dialog on this machine, so the buttons are enabled only for
            // a local install.
            buttonMDFPath.Enabled = buttonLDFPath.Enabled = apps.LocalInstall;
        }

        /// <summary>
        /// Returns true only when every setting is saved and CanCreate passes. Any exception,
        /// including from the server checks or folder creation, is shown to the user and returns
        /// false, so the wizard stays on this page.
        /// </summary>
        public override bool ValidatePage()
        {
            try 
            {
                // Settings are saved before CanCreate runs, so they persist even when validation
                // then fails.
                apps.SetSettingByKey("NewDatabaseName", txtbxDatabaseName.Text, true);
                apps.SetSettingByKey("NewDatabaseMDFPath", textBoxMDFPath.Text, true);
                apps.SetSettingByKey("NewDatabaseLDFPath", textBoxLDFPath.Text, true);
                apps.SetSettingByKey("NewDatabaseSize", nudInitialSize.Value.ToString(), true);

                apps.SetSettingByKey("CommonDatabaseName", comboBoxCommonDB.Text, true);

                return CanCreate();
            }
            catch (Exception ex)
            {
                ShowMessageBox("The following error occured while trying to validate the Installation settings:\r\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Only an empty name is rejected outright. An existing name passes once the user confirms
        /// with OK.
        /// </summary>
        bool CanCreate()
        {
            // The comparison is exact: a name of only spaces is not empty here and goes on to the
            // server check.
            if (txtbxDatabaseName.Text != "")
            {
                // The server comes from the SqlServerName setting, not from a control on this
                // page.
                if (DatabaseUtil.DatabaseExists(apps.GetSettingByKey("SqlServerName"), txtbxDatabaseName.Text))
                {
                    //是共同的数据库
                    string details = "";
                    string message = "";
                    // details is filled by IsCommonDatabase and shown in the message.
                    if (DatabaseUtil.IsCommonDatabase(apps.GetSettingByKey("SqlServerName"), txtbxDatabaseName.Text, out details))
                    {
                        // The wording depends on whether the existing database is a common one, so
                        // replacing a common database is flagged separately.
                        message = "A Common database with the name " + txtbxDatabaseName.Text + " already exists." + Environment.NewLine + details + Environment.NewLine + Environment.NewLine
                            + "If you want to replace this database, press OK to continue." + Environment.NewLine
                            + "Otherwise, press Cancel and choose a different database name.";
                    }
                    else
                    {
                        message = "A database with the name " + txtbxDatabaseName.Text + " already exists." + Environment.NewLine + Environment.NewLine
                            + "If you are attempting to rerun a New Install, press OK to continue." + Environment.NewLine
                            + "Otherwise, press Cancel and choose a different database name.";
                    }

                    // Cancel is the default button, so Enter does not confirm reusing the existing
                    // database.
                    if (ShowMessageBox(message, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                    {
                        // Returning focus to the name box lets the user type a different name
                        // straight away.
                        txtbxDatabaseName.Focus();
                        return false;
                    }
                }
            }
            else
            {
                ShowMessageBox("Please enter a database name.");
                txtbxDatabaseName.Focus();
                return false;
            }

            // Reached only when the name is non-empty and either new on the server or confirmed
            // with OK.
            String MDFPath = textBoxMDFPath.Text;
            // Folders are created only for a local install. Other paths are left as typed.
            if (!String.IsNullOrEmpty(MDFPath) && apps.LocalInstall && !Directory.Exists(MDFPath))
            {
                Directory.CreateDirectory(MDFPath);
            }

            String LDFPath = textBoxLDFPath.Text;
            // When both folders are the same path, the data folder step has already created it, so
            // Directory.Exists is true here and nothing more is created.
            if (!String.IsNullOrEmpty(LDFPath) && apps.LocalInstall && !Directory.Exists(LDFPath))
            {
                Directory.CreateDirectory(LDFPath);
            }
            return true;
        }

        /// <summary>
        /// If the dialog is cancelled, BrowseForPath returns the current data folder, and that
        /// value is still copied into the log folder box.
        /// </summary>
        private void buttonMDFPath_Click(object sender, EventArgs e)
        {
            textBoxMDFPath.Text = BrowseForPath(textBoxMDFPath.Text);
            // Picking a data folder also overwrites the log folder. A separate log folder must be
            // chosen afterwards.
            textBoxLDFPath.Text = textBoxMDFPath.Text;
        }

        private void buttonLDFPath_Click(object sender, EventArgs e)
        {
            textBoxLDFPath.Text = BrowseForPath(textBoxLDFPath.Text);
        }

        /// <summary>
        /// Opens a folder dialog at the given path and returns the folder the user picks, or the
        /// given path unchanged.
        /// </summary>
        private string BrowseForPath(string path)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // Starting at the current text lets the user adjust a folder already shown instead
                // of browsing from the top.
                dialog.SelectedPath = path;
                // The New Folder button lets the user create the target folder from inside the
                // dialog.
                dialog.ShowNewFolderButton = true;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return dialog.SelectedPath;
                }
            }
            // Cancelling the dialog returns the path passed in, so the text box is unchanged.
            return path;
        }

        /// <summary>
        /// Releases the components container when disposing explicitly, then hands off to the base
        /// page.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls. The size box runs from 150 to 1024 in steps of 25 and
        /// starts at 250, so one click up gives 275. Each SetChildIndex call with 0 moves that
        /// control to the front of the z-order, so the last control named ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelDatabase = new Label();
            this.label2 = new Label();
            this.txtbxDatabaseName = new TextBox();
            this.label4 = new Label();
            this.nudInitialSize = new NumericUpDown();
            this.label5 = new Label();
            this.textBoxMDFPath = new TextBox();
            this.buttonMDFPath = new Button();
            this.label3 = new Label();
            this.textBoxLDFPath = new TextBox();
            this.buttonLDFPath = new Button();
            this.comboBoxCommonDB = new ComboBox();
            this.labelCommon = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudInitialSize)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDatabase
            // 
            this.labelDatabase.AutoSize = true;
            this.labelDatabase.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelDatabase.Location = new Point(12, 16);
            this.labelDatabase.Name = "labelDatabase";
            this.labelDatabase.Size = new Size(146, 20);
            this.labelDatabase.TabIndex = 2;
            this.labelDatabase.Text = "Create Database";
            this.labelDatabase.TextAlign = ContentAlignment.BottomLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(13, 48);
            this.label2.Name = "label2";
            this.label2.Size = new Size(108, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Database Name";
            this.label2.TextAlign = ContentAlignment.BottomLeft;
            // 
            // txtbxDatabaseName
            // 
            this.txtbxDatabaseName.Location = new Point(16, 67);
            this.txtbxDatabaseName.Name = "txtbxDatabaseName";
            this.txtbxDatabaseName.Size = new Size(355, 21);
            this.txtbxDatabaseName.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(427, 48);
            this.label4.Name = "label4";
            this.label4.Size = new Size(115, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Initial Size (MB)";
            this.label4.TextAlign = ContentAlignment.BottomLeft;
            // 
            // nudInitialSize
            // 
            this.nudInitialSize.Increment = 25;
            this.nudInitialSize.Location = new Point(430, 70);
            this.nudInitialSize.Maximum = 1024;
            this.nudInitialSize.Minimum = 150;
            this.nudInitialSize.Name = "nudInitialSize";
            this.nudInitialSize.Size = new Size(93, 21);
            this.nudInitialSize.TabIndex = 4;
            this.nudInitialSize.Value = 250;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label5.Location = new Point(13, 118);
            this.label5.Name = "label5";
            this.label5.Size = new Size(94, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = "MDF file folder";
            this.label5.TextAlign = ContentAlignment.BottomLeft;
            // 
            // textBoxMDFPath
            // 
            this.textBoxMDFPath.Location = new Point(16, 137);
            this.textBoxMDFPath.Name = "textBoxMDFPath";
            this.textBoxMDFPath.Size = new Size(420, 21);
            this.textBoxMDFPath.TabIndex = 1;
            // 
            // buttonMDFPath
            // 
            this.buttonMDFPath.Location = new Point(495, 134);
            this.buttonMDFPath.Name = "buttonMDFPath";
            this.buttonMDFPath.Size = new Size(28, 27);
            this.buttonMDFPath.TabIndex = 28;
            this.buttonMDFPath.Text = "...";
            this.buttonMDFPath.UseVisualStyleBackColor = true;
            this.buttonMDFPath.Click += new EventHandler(this.buttonMDFPath_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(13, 174);
            this.label3.Name = "label3";
            this.label3.Size = new Size(90, 16);
            this.label3.TabIndex = 29;
            this.label3.Text = "LDF file folder";
            this.label3.TextAlign = ContentAlignment.BottomLeft;
            // 
            // textBoxLDFPath
            // 
            this.textBoxLDFPath.Location = new Point(16, 193);
            this.textBoxLDFPath.Name = "textBoxLDFPath";
            this.textBoxLDFPath.Size = new Size(420, 21);
            this.textBoxLDFPath.TabIndex = 30;
            // 
            // buttonLDFPath
            // 
            this.buttonLDFPath.Location = new Point(495, 190);
            this.buttonLDFPath.Name = "buttonLDFPath";
            this.buttonLDFPath.Size = new Size(28, 27);
            this.buttonLDFPath.TabIndex = 31;
            this.buttonLDFPath.Text = "...";
            this.buttonLDFPath.UseVisualStyleBackColor = true;
            this.buttonLDFPath.Click += new EventHandler(this.buttonLDFPath_Click);
            // 
            // comboBoxCommonDB
            // 
            this.comboBoxCommonDB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxCommonDB.FormattingEnabled = true;
            this.comboBoxCommonDB.Location = new Point(16, 273);
            this.comboBoxCommonDB.Name = "comboBoxCommonDB";
            this.comboBoxCommonDB.Size = new Size(273, 23);
            this.comboBoxCommonDB.TabIndex = 32;
            // 
            // labelCommon
            // 
            this.labelCommon.AutoSize = true;
            this.labelCommon.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelCommon.Location = new Point(13, 254);
            this.labelCommon.Name = "labelCommon";
            this.labelCommon.Size = new Size(125, 16);
            this.labelCommon.TabIndex = 33;
            this.labelCommon.Text = "Common Database";
            this.labelCommon.TextAlign = ContentAlignment.BottomLeft;
            // 
            // WizardPageNewDatabase
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelCommon);
            this.Controls.Add(this.comboBoxCommonDB);
            this.Controls.Add(this.buttonLDFPath);
            this.Controls.Add(this.textBoxLDFPath);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonMDFPath);
            this.Controls.Add(this.textBoxMDFPath);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nudInitialSize);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtbxDatabaseName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelDatabase);
            this.Name = "WizardPageNewDatabase";
            this.Size = new Size(689, 513);
            this.Controls.SetChildIndex(this.ButtonNext, 0);
            this.Controls.SetChildIndex(this.labelDatabase, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtbxDatabaseName, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.nudInitialSize, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.textBoxMDFPath, 0);
            this.Controls.SetChildIndex(this.buttonMDFPath, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.textBoxLDFPath, 0);
            this.Controls.SetChildIndex(this.buttonLDFPath, 0);
            this.Controls.SetChildIndex(this.comboBoxCommonDB, 0);
            this.Controls.SetChildIndex(this.labelCommon, 0);
            ((System.ComponentModel.ISupportInitialize)(this.nudInitialSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
