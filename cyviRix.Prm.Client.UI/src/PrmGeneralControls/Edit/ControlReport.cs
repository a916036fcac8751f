/*
 * Edit panel for a report record, built by designer code: each text box, check box and lookup sets
 * a ColumnName and ControlContextKey that bind it to a data column. The base edit control reaches
 * the name box through NameTextBox. Every control field stays null until the constructor runs
 * InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlReport : PrmDOFormEditControl
    {
        #region Public Properties


        public override PrmTextBox NameTextBox
        {
            // Returns the Name box, which the designer code marks Required.
            get { return this.txtName; }
        }


        public override PrmCheckBox UserDefinedCheckBox
        {
            // Always null, so this panel gives the base control no user-defined check box.
            get { return null; }
        }

        #endregion

        #region Constructor/Destructor

        public ControlReport()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal, but base.Dispose runs
            // in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region UserControl
        /// <summary>
        /// Nothing in InitializeComponent assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblReportFolder;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblID;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtID;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtName;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblName;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtNotes;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblNotes;
        protected PrmCheckBox chkInactive;
        protected PrmTextBox txtReportDefinition;
        protected PrmLabel lblReportDefinition;
        protected PrmCheckBox chkContextReport;
        protected PrmLabel labelContextReportType;
        /// <summary>
        /// Multi-select lookup that stores its choices through a relation table and is tied to
        /// labelContextReportType.
        /// </summary>
        private FindTextControl findContextReportType;
        private FindTextControl findReportFolder;
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.findReportFolder = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblReportFolder = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.txtName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.chkInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.txtReportDefinition = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblReportDefinition = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.chkContextReport = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.labelContextReportType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findContextReportType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.findReportFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findContextReportType)).BeginInit();
            this.SuspendLayout();
            // 
            // findReportFolder
            // 
            this.findReportFolder.BackColor = System.Drawing.SystemColors.Control;
            this.findReportFolder.ColumnName = "ReportFolderUid";
            this.findReportFolder.ControlContextKey = "ReportFolderUid";
            this.findReportFolder.FindTableName = "ListReportFolder";
            this.findReportFolder.Location = new System.Drawing.Point(115, 152);
            this.findReportFolder.Name = "findReportFolder";
            this.findReportFolder.NameColumnName = "ReportFolder.Name";
            this.findReportFolder.RelationStoredProcedure = null;
            this.findReportFolder.RelationTable = null;
            this.findReportFolder.Size = new System.Drawing.Size(277, 20);
            this.findReportFolder.TabIndex = 0;
            // 
            // lblReportFolder
            // 
            this.lblReportFolder.Location = new System.Drawing.Point(0, 152);
            this.lblReportFolder.Name = "lblReportFolder";
            this.lblReportFolder.Size = new System.Drawing.Size(96, 20);
            this.lblReportFolder.TabIndex = 24;
            this.lblReportFolder.Text = "Report Folder";
            this.lblReportFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblID
            // 
            this.lblID.Location = new System.Drawing.Point(0, 0);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(96, 20);
            this.lblID.TabIndex = 25;
            this.lblID.Text = "ID";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtID
            // 
            this.txtID.ColumnName = "ExternalID";
            this.txtID.ControlContextKey = "ExternalID";
            this.txtID.Location = new System.Drawing.Point(115, 0);
            this.txtID.Mask = null;
            this.txtID.Name = "txtID";
            this.txtID.OnEnterValue = null;
            this.txtID.Size = new System.Drawing.Size(89, 20);
            this.txtID.TabIndex = 26;
            // 
            // txtName
            // 
            this.txtName.ColumnName = "Name";
            this.txtName.ControlContextKey = "Name";
            this.txtName.Location = new System.Drawing.Point(115, 32);
            this.txtName.Mask = null;
            this.txtName.Name = "txtName";
            this.txtName.OnEnterValue = null;
            this.txtName.Required = true;
            this.txtName.Size = new System.Drawing.Size(277, 20);
            this.txtName.TabIndex = 27;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(0, 32);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(96, 20);
            this.lblName.TabIndex = 28;
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNotes
            // 
            this.txtNotes.ColumnName = "Notes";
            this.txtNotes.ControlContextKey = "Notes";
            this.txtNotes.Location = new System.Drawing.Point(115, 64);
            this.txtNotes.Mask = null;
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.OnEnterValue = null;
            this.txtNotes.Size = new System.Drawing.Size(277, 48);
            this.txtNotes.TabIndex = 29;
            // 
            // lblNotes
            // 
            this.lblNotes.Location = new System.Drawing.Point(0, 72);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(96, 20);
            this.lblNotes.TabIndex = 30;
            this.lblNotes.Text = "Notes";
            this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkInactive
            // 
            this.chkInactive.ColumnName = "Inactive";
            this.chkInactive.ControlContextKey = "Inactive";
            this.chkInactive.Location = new System.Drawing.Point(115, 118);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(104, 20);
            this.chkInactive.TabIndex = 31;
            this.chkInactive.Text = "Inactive";
            // 
            // txtReportDefinition
            // 
            this.txtReportDefinition.ColumnName = "ReportDefinition";
            this.txtReportDefinition.ControlContextKey = "ReportDefinition";
            this.txtReportDefinition.Location = new System.Drawing.Point(115, 184);
            this.txtReportDefinition.Mask = null;
            this.txtReportDefinition.Multiline = true;
            this.txtReportDefinition.Name = "txtReportDefinition";
            this.txtReportDefinition.OnEnterValue = null;
            this.txtReportDefinition.Size = new System.Drawing.Size(277, 48);
            this.txtReportDefinition.TabIndex = 32;
            // 
            // lblReportDefinition
            // 
            this.lblReportDefinition.Location = new System.Drawing.Point(0, 184);
            this.lblReportDefinition.Name = "lblReportDefinition";
            this.lblReportDefinition.Size = new System.Drawing.Size(96, 20);
            this.lblReportDefinition.TabIndex = 33;
            this.lblReportDefinition.Text = "Report Definition";
            this.lblReportDefinition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkContextReport
            // 
            this.chkContextReport.ColumnName = "ContextReport";
            this.chkContextReport.ControlContextKey = "ContextReport";
            this.chkContextReport.Location = new System.Drawing.Point(115, 240);
            this.chkContextReport.Name = "chkContextReport";
            this.chkContextReport.Size = new System.Drawing.Size(104, 20);
            this.chkContextReport.TabIndex = 34;
            this.chkContextReport.Text = "Context Report";
            // 
            // labelContextReportType
            // 
            this.labelContextReportType.Location = new System.Drawing.Point(0, 266);
            this.labelContextReportType.Name = "labelContextReportType";
            this.labelContextReportType.Size = new System.Drawing.Size(109, 20);
            this.labelContextReportType.TabIndex = 36;
            this.labelContextReportType.Text = "Context Report Type";
            this.labelContextReportType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findContextReportType
            // 
            this.findContextReportType.BackColor = System.Drawing.SystemColors.Control;
            this.findContextReportType.ColumnName = "ContextReportTypeUid";
            this.findContextReportType.ControlContextKey = "ContextReportTypeUid";
            this.findContextReportType.FindTableName = "ListContextReportType";
            this.findContextReportType.Label = this.labelContextReportType;
            this.findContextReportType.Location = new System.Drawing.Point(115, 266);
            this.findContextReportType.MultiSelect = true;
            this.findContextReportType.Name = "findContextReportType";
            this.findContextReportType.RelationStoredProcedure = null;
            this.findContextReportType.RelationTable = "RelReporRelReportContextReportTypeReport";
            this.findContextReportType.Size = new System.Drawing.Size(277, 20);
            this.findContextReportType.TabIndex = 35;
            // 
            // ControlReport
            // 
            this.Controls.Add(this.labelContextReportType);
            this.Controls.Add(this.findContextReportType);
            this.Controls.Add(this.chkContextReport);
            this.Controls.Add(this.lblReportDefinition);
            this.Controls.Add(this.txtReportDefinition);
            this.Controls.Add(this.chkInactive);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.lblReportFolder);
            this.Controls.Add(this.findReportFolder);
            this.Name = "ControlReport";
            this.Size = new System.Drawing.Size(400, 298);
            ((System.ComponentModel.ISupportInitialize)(this.findReportFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findContextReportType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion



    }
}
