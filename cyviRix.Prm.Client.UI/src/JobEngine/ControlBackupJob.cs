/*
 * Holds the settings panel for a database backup job: where the backup goes, which databases it
 * covers, how many days of old backups to keep, and a SQL Server timeout in minutes. The two
 * location radio buttons share one handler, which turns the directory text box on and marks it
 * required only when a server directory is chosen. OnLoad runs that handler once so the text box
 * matches the starting choice. SaveDataString checks a custom directory on the server before it
 * defers to the base save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Database;
namespace cyviRix.Prm.Client.UI.JobEngine
{
    public class ControlBackupJob : PrmDOUserControl
    {
        private PrmGroupBox groupBackupLocation;
        private PrmRadioButton radioDefaultLocation;
        private PrmRadioButton radioServerDirectory;
        private PrmTextBox textServerDirectory;
        private PrmGroupBox groupBackupType;
        private PrmRadioButton radioDatabaseAll;
        private PrmRadioButton radioDatabasePrimary;
        private PrmLabel labelRemoveBackup;
        /// <summary>
        /// Limited to 1–31 and set to 5 at startup.
        /// </summary>
        private PrmNumericUpDown numericDays;
        private PrmLabel labelDays;
        private PrmLabel labelMinutes;
        /// <summary>
        /// Steps by 10 between 1 and 72000 and starts at 120; the nearby label reads minutes.
        /// </summary>
        private PrmNumericUpDown numTimeout;
        private PrmLabel labelTimeout;
        private PrmRadioButton radioDatabaseAttachment;
        private System.ComponentModel.IContainer components;

        public ControlBackupJob()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.groupBackupLocation = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.textServerDirectory = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.radioServerDirectory = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioDefaultLocation = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.groupBackupType = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioDatabaseAttachment = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioDatabasePrimary = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioDatabaseAll = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.labelRemoveBackup = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.numericDays = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.labelDays = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelMinutes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.numTimeout = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.labelTimeout = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.groupBackupLocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textServerDirectory)).BeginInit();
            this.groupBackupType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeout)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBackupLocation
            // 
            this.groupBackupLocation.Controls.Add(this.textServerDirectory);
            this.groupBackupLocation.Controls.Add(this.radioServerDirectory);
            this.groupBackupLocation.Controls.Add(this.radioDefaultLocation);
            this.groupBackupLocation.Location = new System.Drawing.Point(0, 0);
            this.groupBackupLocation.Name = "groupBackupLocation";
            this.groupBackupLocation.Size = new System.Drawing.Size(494, 88);
            this.groupBackupLocation.TabIndex = 0;
            this.groupBackupLocation.TabStop = false;
            this.groupBackupLocation.Text = "Backup Location";
            // 
            // textServerDirectory
            // 
            this.textServerDirectory.ColumnName = null;
            this.textServerDirectory.ControlContextKey = null;
            this.textServerDirectory.Label = null;
            this.textServerDirectory.Location = new System.Drawing.Point(121, 56);
            this.textServerDirectory.Mask = null;
            this.textServerDirectory.Name = "textServerDirectory";
            this.textServerDirectory.OnEnterValue = null;
            this.textServerDirectory.Size = new System.Drawing.Size(357, 20);
            this.textServerDirectory.TabIndex = 2;
            // 
            // radioServerDirectory
            // 
            this.radioServerDirectory.AutoUseParentDataObject = false;
            this.radioServerDirectory.ColumnName = null;
            this.radioServerDirectory.ColumnValue = null;
            this.radioServerDirectory.ControlContextKey = null;
            this.radioServerDirectory.Location = new System.Drawing.Point(6, 56);
            this.radioServerDirectory.Name = "radioServerDirectory";
            this.radioServerDirectory.Size = new System.Drawing.Size(116, 24);
            this.radioServerDirectory.TabIndex = 1;
            this.radioServerDirectory.Text = "Server Directory";
            this.radioServerDirectory.CheckedChanged += new System.EventHandler(this.radioBackupLocation_CheckedChanged);
            // 
            // radioDefaultLocation
            // 
            this.radioDefaultLocation.AutoUseParentDataObject = false;
            this.radioDefaultLocation.Checked = true;
            this.radioDefaultLocation.ColumnName = null;
            this.radioDefaultLocation.ColumnValue = null;
            this.radioDefaultLocation.ControlContextKey = null;
            this.radioDefaultLocation.Location = new System.Drawing.Point(6, 21);
            this.radioDefaultLocation.Name = "radioDefaultLocation";
            this.radioDefaultLocation.Size = new System.Drawing.Size(249, 24);
            this.radioDefaultLocation.TabIndex = 0;
            this.radioDefaultLocation.TabStop = true;
            this.radioDefaultLocation.Text = "Default Location for this SQL Server";
            this.radioDefaultLocation.CheckedChanged += new System.EventHandler(this.radioBackupLocation_CheckedChanged);
            // 
            // groupBackupType
            // 
            this.groupBackupType.Controls.Add(this.radioDatabaseAttachment);
            this.groupBackupType.Controls.Add(this.radioDatabasePrimary);
            this.groupBackupType.Controls.Add(this.radioDatabaseAll);
            this.groupBackupType.Location = new System.Drawing.Point(0, 96);
            this.groupBackupType.Name = "groupBackupType";
            this.groupBackupType.Size = new System.Drawing.Size(154, 113);
            this.groupBackupType.TabIndex = 1;
            this.groupBackupType.TabStop = false;
            this.groupBackupType.Text = "Backup Type";
            // 
            // radioDatabaseAttachment
            // 
            this.radioDatabaseAttachment.AutoUseParentDataObject = false;
            this.radioDatabaseAttachment.ColumnName = null;
            this.radioDatabaseAttachment.ColumnValue = null;
            this.radioDatabaseAttachment.ControlContextKey = null;
            this.radioDatabaseAttachment.Location = new System.Drawing.Point(6, 81);
            this.radioDatabaseAttachment.Name = "radioDatabaseAttachment";
            this.radioDatabaseAttachment.Size = new System.Drawing.Size(140, 24);
            this.radioDatabaseAttachment.TabIndex = 2;
            this.radioDatabaseAttachment.Text = "Attachment only";
            // 
            // radioDatabasePrimary
            // 
            this.radioDatabasePrimary.AutoUseParentDataObject = false;
            this.radioDatabasePrimary.ColumnName = null;
            this.radioDatabasePrimary.ColumnValue = null;
            this.radioDatabasePrimary.ControlContextKey = null;
            this.radioDatabasePrimary.Location = new System.Drawing.Point(6, 51);
            this.radioDatabasePrimary.Name = "radioDatabasePrimary";
            this.radioDatabasePrimary.Size = new System.Drawing.Size(140, 24);
            this.radioDatabasePrimary.TabIndex = 1;
            this.radioDatabasePrimary.Text = "Primary only";
            // 
            // radioDatabaseAll
            // 
            this.radioDatabaseAll.AutoUseParentDataObject = false;
            this.radioDatabaseAll.Checked = true;
            this.radioDatabaseAll.ColumnName = null;
            this.radioDatabaseAll.ColumnValue = null;
            this.radioDatabaseAll.ControlContextKey = null;
            this.radioDatabaseAll.Location = new System.Drawing.Point(6, 21);
            this.radioDatabaseAll.Name = "radioDatabaseAll";
            this.radioDatabaseAll.Size = new System.Drawing.Size(140, 24);
            this.radioDatabaseAll.TabIndex = 0;
            this.radioDatabaseAll.TabStop = true;
            this.radioDatabaseAll.Text = "All Databases";
            // 
            // labelRemoveBackup
            // 
            this.labelRemoveBackup.Location = new System.Drawing.Point(189, 104);
            this.labelRemoveBackup.Name = "labelRemoveBackup";
            this.labelRemoveBackup.Size = new System.Drawing.Size(154, 20);
            this.labelRemoveBackup.TabIndex = 2;
            this.labelRemoveBackup.Text = "Remove backup older than ";
            this.labelRemoveBackup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericDays
            // 
            this.numericDays.ColumnName = null;
            this.numericDays.ControlContextKey = null;
            this.numericDays.Label = this.labelRemoveBackup;
            this.numericDays.Location = new System.Drawing.Point(367, 102);
            this.numericDays.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numericDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericDays.Name = "numericDays";
            this.numericDays.Size = new System.Drawing.Size(56, 20);
            this.numericDays.TabIndex = 3;
            this.numericDays.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // labelDays
            // 
            this.labelDays.Location = new System.Drawing.Point(429, 104);
            this.labelDays.Name = "labelDays";
            this.labelDays.Size = new System.Drawing.Size(40, 20);
            this.labelDays.TabIndex = 4;
            this.labelDays.Text = "days";
            this.labelDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMinutes
            // 
            this.labelMinutes.AutoSize = true;
            this.labelMinutes.Location = new System.Drawing.Point(429, 132);
            this.labelMinutes.Name = "labelMinutes";
            this.labelMinutes.Size = new System.Drawing.Size(43, 13);
            this.labelMinutes.TabIndex = 12;
            this.labelMinutes.Text = "minutes";
            this.labelMinutes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTimeout
            // 
            this.numTimeout.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numTimeout.Location = new System.Drawing.Point(367, 132);
            this.numTimeout.Maximum = new decimal(new int[] {
            72000,
            0,
            0,
            0});
            this.numTimeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTimeout.Name = "numTimeout";
            this.numTimeout.Size = new System.Drawing.Size(56, 20);
            this.numTimeout.TabIndex = 11;
            this.numTimeout.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            // 
            // labelTimeout
            // 
            this.labelTimeout.Location = new System.Drawing.Point(189, 132);
            this.labelTimeout.Name = "labelTimeout";
            this.labelTimeout.Size = new System.Drawing.Size(154, 20);
            this.labelTimeout.TabIndex = 10;
            this.labelTimeout.Text = "SQL Server Timeout";
            this.labelTimeout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlBackupJob
            // 
            this.Controls.Add(this.labelMinutes);
            this.Controls.Add(this.numTimeout);
            this.Controls.Add(this.labelTimeout);
            this.Controls.Add(this.labelDays);
            this.Controls.Add(this.numericDays);
            this.Controls.Add(this.labelRemoveBackup);
            this.Controls.Add(this.groupBackupType);
            this.Controls.Add(this.groupBackupLocation);
            this.Name = "ControlBackupJob";
            this.Size = new System.Drawing.Size(500, 242);
            this.groupBackupLocation.ResumeLayout(false);
            this.groupBackupLocation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textServerDirectory)).EndInit();
            this.groupBackupType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#region Override of AbstractControl methods

		public override void LoadData()
		{
        }
		/// <summary>
		/// Save data
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			return true;
		}

        public override bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
            // The default-location choice needs no path, so the server is only asked about a
            // directory the user typed.
            if (!this.radioDefaultLocation.Checked)
            {
                //Need to validate the directory they gave us
                strData = "";
                DbObjectContextCommand checkCommand = new DbObjectContextCommand("PRMDatabaseBackup");
                checkCommand.AddParameter("@databaseName", "blank");
                checkCommand.AddParameter("@backupDirectory", textServerDirectory.Text);
                checkCommand.AddParameter("@checkPath", 1);
                // The scalar result goes through "as bool?", so a non-boolean value, such as an
                // integer 1, becomes null.
                bool? checkResult = this.ParentDOForm.ObjectContext.ExecuteScalar(checkCommand) as bool?;
                // A null or false result counts as an invalid directory: the user sees an error
                // and the save is refused.
                if (!checkResult.HasValue || !checkResult.Value)
                {
                    MessageBox.Show("Please verify the server directory is valid on the SQL Server file system.", "Backup Location", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // A valid directory, or the default location, falls through to the base save, which
            // fills strData.
            return base.SaveDataString(bBypassRequiredCheck, out strData);
        }
        #endregion

        #region IDocument Members

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The handler is called directly because the default-location radio is checked during
            // initialization. Without this call the text box would stay enabled until the user
            // changes the choice.
            radioBackupLocation_CheckedChanged(null, EventArgs.Empty);
        }

        #endregion

        /// <summary>
        /// Both radios raise this handler when they are checked or unchecked, so one change may run
        /// it twice. The outcome depends only on radioDefaultLocation, so running it twice does no
        /// harm.
        /// </summary>
        private void radioBackupLocation_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioDefaultLocation.Checked)
            {
                this.textServerDirectory.Enabled = false;
                this.textServerDirectory.Required = false;
            }
            else
            {
                this.textServerDirectory.Enabled = true;
                this.textServerDirectory.Required = true;
            }

        }

    }

}
