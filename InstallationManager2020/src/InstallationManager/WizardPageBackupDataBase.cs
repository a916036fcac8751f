/*
 * Lets the user choose whether to back up the configured database and an attachment database, and
 * where to put the backups. OnLoad reads settings from apps, fetches the last backup date and
 * default backup path, and fills the labels, check boxes and free-space text. ValidatePage writes
 * the choices back: it sets the Backup flag on matching prmDatabases rows and stores three
 * settings. The check box handlers share EnableLocationBox, which keeps the location controls
 * usable only while at least one backup is chosen.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DatabaseCommon; 

namespace InstallationManager 
{
    public class WizardPageBackupDataBase : Wizard.WizardPage
    {
        private string DBName = null;

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private CheckBox CheckBoxPRM;
        private Label LabelMessage;
        private Label label3;
        private TextBox TextBoxBackupLocation;
        private Button ButtonBrowse;
        private CheckBox CheckBoxAttachment;
        private Label LabelBackupMsg;
        private Label labelSkipMsg;
        private Panel PanelAttachment;
        private Label LabelFreeSpace;

        public WizardPageBackupDataBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Filled in OnLoad and reused in ValidatePage's no-backup warning, so OnLoad must run
        /// first.
        /// </summary>
        string LastBackup = null;

        public override void OnLoad()
        {
            DBName = apps.GetSettingByKey("DatabaseName");
            LastBackup = DatabaseUtil.GetLastBackupDate(apps.GetSettingByKey("SqlServerName"), DBName); 

            base.OnLoad();

            // The designer texts hold the placeholder "PRM", which is replaced with the configured
            // database name.
            LabelMessage.Text = LabelMessage.Text.Replace("PRM", DBName);
            
            CheckBoxPRM.Checked = true;
            CheckBoxPRM.Text = CheckBoxPRM.Text.Replace("PRM", DBName) + " - Last Backup " + LastBackup;
            LocalTrace(CheckBoxPRM.Text);

            // In basic mode the panel is hidden, so this default stands without the user seeing
            // it.
            CheckBoxAttachment.Checked = !apps.CanSkipBackup("Attachment");

            PanelAttachment.Visible = AdvancedMode;
            String backupPath = DatabaseUtil.GetBackupPath(apps.GetSettingByKey("SqlServerName"));
            TextBoxBackupLocation.Text = backupPath;
            // Free space comes from the drive of the backup path's directory; integer division
            // truncates, e.g. 5,905,580,032 bytes gives 5 GB.
            DriveInfo inf = new DriveInfo(Path.GetDirectoryName(backupPath));
            LabelFreeSpace.Text = String.Format("Available Backup Space: {0} GB", inf.AvailableFreeSpace / 1024/1024/1024);
            LocalTrace(LabelFreeSpace.Text);
            SetStatusText("Please Verify the Database Backup Information", true);

            // Called explicitly because CheckedChanged does not fire if setting Checked above left
            // a box's value unchanged.
            EnableLocationBox();
        }

        public override bool ValidatePage()
        {
            try 
            {
                String backupLocation = TextBoxBackupLocation.Text;

                // The folder is created only on a local install; otherwise the typed path is
                // stored unchecked.
                if (apps.LocalInstall && !Directory.Exists(backupLocation))
                {
                    Directory.CreateDirectory(backupLocation);
                }

                // Cancel is the default button, and choosing it keeps the user on this page.
                if (!CheckBoxPRM.Checked && !CheckBoxAttachment.Checked)       
                {
                    if (ShowMessageBox("The " + DBName + " database will not be backed up." + Environment.NewLine + 
                        "The last backup was made on " + LastBackup + Environment.NewLine +
                        Environment.NewLine +
                        "Press OK to continue with no backup." + Environment.NewLine +
                        "Press Cancel to change the selection." + Environment.NewLine + " ",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                        return false;
                }

                foreach(DataRow row in apps.prmDatabases.Rows)
                {
                    // Rows whose Select is DBNull are skipped before the cast, and only the
                    // selected row named DBName gets its Backup flag.
                    if ((row["Select"] != DBNull.Value) && ((bool) row["Select"] == true) 
                        && ((string) row["Database Name"] == DBName))
                        row["Backup"] = CheckBoxPRM.Checked;
                }

                apps.SetSettingByKey("BackupLocation", backupLocation, false);

                // Stored as the strings "true" or "false".
                apps.SetSettingByKey("BackupPrmDatabase",  CheckBoxPRM.Checked ? "true" : "false", false);
                apps.SetSettingByKey("BackupAttachmentDatabase", CheckBoxAttachment.Checked ? "true" : "false", false);

                SetStatusText("Database Backup Location: " + TextBoxBackupLocation.Text, true);
                SetStatusText("Database Backup Information Accepted", true);
                SetActionList(true);

                return base.ValidatePage();
            }
            catch (Exception e)
            {
                // Any failure, such as CreateDirectory throwing, is shown to the user and leaves
                // the page invalid.
                ShowMessageBox("The following validation error occured.", e);

                return false;
            }
        }

        private void EnableLocationBox()
        {
            if (!CheckBoxPRM.Checked && !CheckBoxAttachment.Checked)
            {
                TextBoxBackupLocation.Enabled = false;
                ButtonBrowse.Enabled = false;
            }
            else
            {
                TextBoxBackupLocation.Enabled = true;
                // Browse depends on LocalInstall as well, since the folder dialog lists this
                // machine's folders.
                ButtonBrowse.Enabled = apps.LocalInstall;
            }
        }  

        private void ButtonBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // The dialog opens at the current path; cancelling leaves the text as it was.
                dialog.SelectedPath = TextBoxBackupLocation.Text;
                dialog.ShowNewFolderButton = true;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    TextBoxBackupLocation.Text = dialog.SelectedPath;
                }
            }
        }

        private void CheckBoxPRM_CheckedChanged(object sender, EventArgs e)
        {
            EnableLocationBox();
        }

        private void CheckBoxAttachment_CheckedChanged(object sender, EventArgs e)
        {
            EnableLocationBox();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex(…, 0) moves a control to the front, so LabelFreeSpace, set last, ends
        /// topmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.CheckBoxPRM = new CheckBox();
            this.LabelMessage = new Label();
            this.label3 = new Label();
            this.TextBoxBackupLocation = new TextBox();
            this.ButtonBrowse = new Button();
            this.CheckBoxAttachment = new CheckBox();
            this.LabelBackupMsg = new Label();
            this.labelSkipMsg = new Label();
            this.PanelAttachment = new Panel();
            this.LabelFreeSpace = new Label();
            this.PanelAttachment.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(132, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "Backup Database";
            this.label1.TextAlign = ContentAlignment.BottomLeft;
            // 
            // CheckBoxPRM
            // 
            this.CheckBoxPRM.AutoSize = true;
            this.CheckBoxPRM.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.CheckBoxPRM.Location = new Point(19, 77);
            this.CheckBoxPRM.Name = "CheckBoxPRM";
            this.CheckBoxPRM.Size = new Size(169, 20);
            this.CheckBoxPRM.TabIndex = 12;
            this.CheckBoxPRM.Text = "Backup PRM Database";
            this.CheckBoxPRM.UseVisualStyleBackColor = true;
            this.CheckBoxPRM.CheckedChanged += new EventHandler(this.CheckBoxPRM_CheckedChanged);
            // 
            // LabelMessage
            // 
            this.LabelMessage.AutoSize = true;
            this.LabelMessage.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LabelMessage.Location = new Point(16, 45);
            this.LabelMessage.Name = "LabelMessage";
            this.LabelMessage.Size = new Size(492, 16);
            this.LabelMessage.TabIndex = 15;
            this.LabelMessage.Text = "The PRM Database Must Be Backed Up Prior to Running the Database Migration.\r\n";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(16, 156);
            this.label3.Name = "label3";
            this.label3.Size = new Size(108, 16);
            this.label3.TabIndex = 16;
            this.label3.Text = "Backup Location";
            // 
            // TextBoxBackupLocation
            // 
            this.TextBoxBackupLocation.Location = new Point(19, 175);
            this.TextBoxBackupLocation.Name = "TextBoxBackupLocation";
            this.TextBoxBackupLocation.Size = new Size(510, 21);
            this.TextBoxBackupLocation.TabIndex = 17;
            // 
            // ButtonBrowse
            // 
            this.ButtonBrowse.Location = new Point(535, 172);
            this.ButtonBrowse.Name = "ButtonBrowse";
            this.ButtonBrowse.Size = new Size(28, 27);
            this.ButtonBrowse.TabIndex = 27;
            this.ButtonBrowse.Text = "...";
            this.ButtonBrowse.UseVisualStyleBackColor = true;
            this.ButtonBrowse.Click += new EventHandler(this.ButtonBrowse_Click);
            // 
            // CheckBoxAttachment
            // 
            this.CheckBoxAttachment.AutoSize = true;
            this.CheckBoxAttachment.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.CheckBoxAttachment.Location = new Point(19, 3);
            this.CheckBoxAttachment.Name = "CheckBoxAttachment";
            this.CheckBoxAttachment.Size = new Size(205, 20);
            this.CheckBoxAttachment.TabIndex = 29;
            this.CheckBoxAttachment.Text = "Backup Attachment Database";
            this.CheckBoxAttachment.UseVisualStyleBackColor = true;
            this.CheckBoxAttachment.CheckedChanged += new EventHandler(this.CheckBoxAttachment_CheckedChanged);
            // 
            // LabelBackupMsg
            // 
            this.LabelBackupMsg.AutoSize = true;
            this.LabelBackupMsg.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LabelBackupMsg.Location = new Point(230, 4);
            this.LabelBackupMsg.Name = "LabelBackupMsg";
            this.LabelBackupMsg.Size = new Size(158, 16);
            this.LabelBackupMsg.TabIndex = 31;
            this.LabelBackupMsg.Text = "Backup can be skipped *";
            // 
            // labelSkipMsg
            // 
            this.labelSkipMsg.AutoSize = true;
            this.labelSkipMsg.Location = new Point(16, 26);
            this.labelSkipMsg.Name = "labelSkipMsg";
            this.labelSkipMsg.Size = new Size(494, 15);
            this.labelSkipMsg.TabIndex = 32;
            this.labelSkipMsg.Text = "* There are no changes to this database during this migration, the backup can be skipped.";
            // 
            // PanelAttachment
            // 
            this.PanelAttachment.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.PanelAttachment.Controls.Add(this.CheckBoxAttachment);
            this.PanelAttachment.Controls.Add(this.LabelBackupMsg);
            this.PanelAttachment.Controls.Add(this.labelSkipMsg);
            this.PanelAttachment.Location = new Point(0, 103);
            this.PanelAttachment.Name = "PanelAttachment";
            this.PanelAttachment.Size = new Size(593, 50);
            this.PanelAttachment.TabIndex = 33;
            // 
            // LabelFreeSpace
            // 
            this.LabelFreeSpace.AutoSize = true;
            this.LabelFreeSpace.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LabelFreeSpace.Location = new Point(16, 210);
            this.LabelFreeSpace.Name = "LabelFreeSpace";
            this.LabelFreeSpace.Size = new Size(79, 16);
            this.LabelFreeSpace.TabIndex = 33;
            this.LabelFreeSpace.Text = "Free Space";
            // 
            // WizardPageBackupDataBase
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.LabelFreeSpace);
            this.Controls.Add(this.PanelAttachment);
            this.Controls.Add(this.ButtonBrowse);
            this.Controls.Add(this.TextBoxBackupLocation);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.LabelMessage);
            this.Controls.Add(this.CheckBoxPRM);
            this.Controls.Add(this.label1);
            this.Name = "WizardPageBackupDataBase";
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.CheckBoxPRM, 0);
            this.Controls.SetChildIndex(this.LabelMessage, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.TextBoxBackupLocation, 0);
            this.Controls.SetChildIndex(this.ButtonBrowse, 0);
            this.Controls.SetChildIndex(this.PanelAttachment, 0);
            this.Controls.SetChildIndex(this.LabelFreeSpace, 0);
            this.PanelAttachment.ResumeLayout(false);
            this.PanelAttachment.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
