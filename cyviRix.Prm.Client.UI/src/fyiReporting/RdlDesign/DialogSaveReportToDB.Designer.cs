using System;
using System.Text;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;

namespace fyiReporting.RdlDesign
{
    public class DialogSaveReportToDB : Form
    {
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Gets the Report Folder entered by user.  This property is available after user has clicked the OK button only.
        /// </summary>
        public string ReportFolderName
        {
            get { return _folderName; }
        }
        private string _folderName = string.Empty;

        /// <summary>
        /// Gets the Report Folder Unique ID entered by the user.  This property is available after user has clicked the OK button only.
        /// </summary>
        public Guid ReportFolderGUID
        {
            get { return _folderGuid; }
        }
        private Guid _folderGuid = Guid.Empty;

        /// <summary>
        /// Gets or sets the Report Name.  The Report Name is required.
        /// </summary>
        public string ReportName
        {
            get { return _reportName; }
            set 
            {
                _reportName = value;
                this.textBoxName.Text = _reportName.Trim();
                _reportName = this.textBoxName.Text;
            }
        }
        private string _reportName = string.Empty;

        /// <summary>
        /// Gets the Report External ID entered by the user.  External ID value is optional.
        /// This property is available after user has clicked the OK button only.
        /// </summary>
        public string ReportExternalID
        {
            get { return _externalID; }
        }
        private string _externalID = string.Empty;

        /// <summary>
        /// Gets the Report Notes entered by the user.  Notes value is optional.
        /// This property is available after user has clicked the OK button only.
        /// </summary>
        public string ReportNotes
        {
            get { return _notes; }
        }
        private string _notes = string.Empty;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DialogSaveReportToDB()
        {
            InitializeComponent();
            
            this.InitializeDialogValues();

            // Save button must be disabled if there is no data.
            this.bSave.Enabled = false;
        }

        #region Send name change to parent

        private void bSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textBoxName.Text.Trim()) == true)
            {
                MessageBox.Show(this, "Please enter a Report Name.", "Required Field cannot be Empty",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.textBoxName.Focus();
                return;
            }

            if (string.IsNullOrEmpty(this.findFolder.SelectedName.Trim()) == true || this.findFolder.SelectedGuid == Guid.Empty)
            {
                MessageBox.Show(this, "Please select a Report Folder Name.", "Required Field cannot be Empty",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.findFolder.Focus();
                return;
            }


            StringBuilder message = new StringBuilder();

            // Verify the entered report name does not exist for other reports in the database.
            ListReportFactory listReportFactory = null;
            IEntityObjectList<ListReport> listReportObjList = null;
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                listReportFactory = new ListReportFactory(objectContext);
                listReportObjList = listReportFactory.Find("(Name = {0})", this.textBoxName.Text.Trim());
                if (listReportObjList != null && listReportObjList.Count > 0)
                {
                    message.AppendFormat("The report name '{0}' already exists.  Please enter a unique report name.", this.textBoxName.Text.Trim());
                }
            }

            // Set these to null so memory can be freed quicker.
            listReportFactory = null;
            listReportObjList = null;


            if (message.Length > 0)
            {
                MessageBox.Show(this, message.ToString(), "Report Name Must be Unique",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.textBoxName.Focus();
                return;
            }


            this._folderName = this.findFolder.SelectedName.Trim();
            this._folderGuid = this.findFolder.SelectedGuid;
            this._reportName = this.textBoxName.Text.Trim();
            this._externalID = this.textBoxExternalID.Text.Trim();
            this._notes = this.txtNotes.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

        #region Disregard updates entered

        // Restore original data since this is the Cancel event.
        private void bCancel_Click(object sender, EventArgs e)
        {
            this.InitializeDialogValues();
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Initialize the dialog fields.
        /// NOTE: Don't need to restore variables here.  Will use ReportName property after OK button has been clicked.
        /// </summary>
        private void InitializeDialogValues()
        {
            this.textBoxExternalID.Text = string.Empty;
            this.textBoxName.Text = string.Empty;
            this.txtNotes.Text = string.Empty;

            this._folderName = string.Empty;
            this._folderGuid = Guid.Empty;
            this._reportName = string.Empty;
            this._externalID = string.Empty;
            this._notes = string.Empty;
        }

        #endregion

        private void textBoxExternalID_TextBoxChanged(object sender, EventArgs e)
        {
            this.UpdateSaveButtonStatus();
        }

        private void textBoxName_TextBoxChanged(object sender, EventArgs e)
        {
            this.UpdateSaveButtonStatus();
        }

        private void findFolder_SelectionChanged(object sender, EventArgs e)
        {
            this.UpdateSaveButtonStatus();
        }

        private void txtNotes_TextBoxChanged(object sender, EventArgs e)
        {
            this.UpdateSaveButtonStatus();
        }

        private void UpdateSaveButtonStatus()
        {
            if ((string.IsNullOrEmpty(this.textBoxName.Text) == true) ||
                (string.IsNullOrEmpty(this.findFolder.Text) == true) ||
                (this.findFolder.SelectedGuid == Guid.Empty))
            {
                this.bSave.Enabled = false;
            }
            else
            {
                this.bSave.Enabled = true;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.lblNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findFolder = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelFolder = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textBoxName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).BeginInit();
            this.SuspendLayout();
            // 
            // bSave
            // 
            this.bSave.Location = new System.Drawing.Point(416, 178);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(75, 23);
            this.bSave.TabIndex = 5;
            this.bSave.Text = "Save";
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bCancel
            // 
            this.bCancel.CausesValidation = false;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(496, 178);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 6;
            this.bCancel.Text = "Cancel";
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // prmPanel1
            // 
            this.prmPanel1.Controls.Add(this.lblNotes);
            this.prmPanel1.Controls.Add(this.txtNotes);
            this.prmPanel1.Controls.Add(this.findFolder);
            this.prmPanel1.Controls.Add(this.labelExternalID);
            this.prmPanel1.Controls.Add(this.textBoxExternalID);
            this.prmPanel1.Controls.Add(this.textBoxName);
            this.prmPanel1.Controls.Add(this.labelName);
            this.prmPanel1.Controls.Add(this.labelFolder);
            this.prmPanel1.Location = new System.Drawing.Point(4, 6);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(568, 164);
            this.prmPanel1.TabIndex = 0;
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Location = new System.Drawing.Point(12, 89);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(38, 13);
            this.lblNotes.TabIndex = 17;
            this.lblNotes.Text = "Notes:";
            this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNotes
            // 
            this.txtNotes.ColumnName = "Notes";
            this.txtNotes.ControlContextKey = "Notes";
            this.txtNotes.Location = new System.Drawing.Point(12, 104);
            this.txtNotes.Mask = null;
            this.txtNotes.MaxLength = 500;
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.OnEnterValue = null;
            this.txtNotes.Size = new System.Drawing.Size(540, 47);
            this.txtNotes.TabIndex = 16;
            this.txtNotes.TextBoxChanged += new System.EventHandler(this.txtNotes_TextBoxChanged);
            // 
            // findFolder
            // 
            this.findFolder.BackColor = System.Drawing.SystemColors.Control;
            this.findFolder.ColumnName = "ReportFolderUid";
            this.findFolder.ControlContextKey = "ReportFolderUid";
            this.findFolder.FindTableName = "ListReportFolder";
            this.findFolder.Label = this.labelFolder;
            this.findFolder.Location = new System.Drawing.Point(76, 62);
            this.findFolder.Name = "findFolder";
            this.findFolder.NameColumnName = "ReportFolder.Name";
            this.findFolder.RelationStoredProcedure = null;
            this.findFolder.RelationTable = null;
            this.findFolder.Required = true;
            this.findFolder.Size = new System.Drawing.Size(176, 20);
            this.findFolder.TabIndex = 11;
            this.findFolder.ToolTipText = "Search for report folder";
            this.findFolder.SelectionChanged += new System.EventHandler(this.findFolder_SelectionChanged);
            // 
            // labelFolder
            // 
            this.labelFolder.Location = new System.Drawing.Point(12, 57);
            this.labelFolder.Name = "labelFolder";
            this.labelFolder.Size = new System.Drawing.Size(64, 23);
            this.labelFolder.TabIndex = 10;
            this.labelFolder.Text = "&Folder";
            this.labelFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelExternalID
            // 
            this.labelExternalID.Location = new System.Drawing.Point(12, 9);
            this.labelExternalID.Name = "labelExternalID";
            this.labelExternalID.Size = new System.Drawing.Size(64, 23);
            this.labelExternalID.TabIndex = 6;
            this.labelExternalID.Text = "&External ID";
            this.labelExternalID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxExternalID
            // 
            this.textBoxExternalID.ColumnName = "ExternalID";
            this.textBoxExternalID.ControlContextKey = "ExternalID";
            this.textBoxExternalID.Label = this.labelExternalID;
            this.textBoxExternalID.Location = new System.Drawing.Point(76, 9);
            this.textBoxExternalID.Mask = null;
            this.textBoxExternalID.MaxLength = 25;
            this.textBoxExternalID.Name = "textBoxExternalID";
            this.textBoxExternalID.OnEnterValue = null;
            this.textBoxExternalID.Size = new System.Drawing.Size(176, 20);
            this.textBoxExternalID.TabIndex = 7;
            this.textBoxExternalID.ToolTipText = "External ID";
            this.textBoxExternalID.TextBoxChanged += new System.EventHandler(this.textBoxExternalID_TextBoxChanged);
            // 
            // textBoxName
            // 
            this.textBoxName.ColumnName = "Name";
            this.textBoxName.ControlContextKey = "Name";
            this.textBoxName.Label = this.labelName;
            this.textBoxName.Location = new System.Drawing.Point(76, 36);
            this.textBoxName.Mask = null;
            this.textBoxName.MaxLength = 100;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.OnEnterValue = null;
            this.textBoxName.Required = true;
            this.textBoxName.Size = new System.Drawing.Size(176, 20);
            this.textBoxName.TabIndex = 9;
            this.textBoxName.ToolTipText = "Name";
            this.textBoxName.TextBoxChanged += new System.EventHandler(this.textBoxName_TextBoxChanged);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(12, 34);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(64, 23);
            this.labelName.TabIndex = 8;
            this.labelName.Text = "&Name";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DialogSaveReportToDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 206);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.prmPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogSaveReportToDB";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save Report To PRM Database";
            this.prmPanel1.ResumeLayout(false);
            this.prmPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanel1;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bCancel;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findFolder;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelFolder;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelExternalID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textBoxExternalID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textBoxName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblNotes;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtNotes;
    }
}
