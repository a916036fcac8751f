using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Spread;

namespace cyviRix.Prm.Client.UI.Scheduler
{
    partial class ControlGroupPatients
    {
        /// <summary> 
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        
        /// <summary> 
        ///  Required method for Designer support - do not modify 
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.spdMain = PrmSpread.CreateSpread();
            this.spdMain_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.prmLabelAppointmentStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlAppointmentStatus = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextControlPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmGroupBoxAddPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmButtonSaveAsGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmButtonSaveGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.findTextControlPatientSubList = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelPatientSubList = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmButtonAppointmentStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmButtonPrint = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.spdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdMain_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlAppointmentStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPatient)).BeginInit();
            this.prmGroupBoxAddPatient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPatientSubList)).BeginInit();
            this.SuspendLayout();
            // 
            // spdMain
            // 
            this.spdMain.AccessibleDescription = "";
            this.spdMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spdMain.EditModePermanent = true;
            this.spdMain.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.spdMain.Location = new System.Drawing.Point(3, 3);
            this.spdMain.Name = "spdMain";
            this.spdMain.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.spdMain.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
                                                                         this.spdMain_Sheet1});
            this.spdMain.Size = new System.Drawing.Size(520, 302);
            this.spdMain.SortList = true;
            this.spdMain.TabIndex = 0;
            this.spdMain.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.spdMain.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.spdMain.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdMain_CellClick);
            // 
            // spdMain_Sheet1
            // 
            this.spdMain_Sheet1.Reset();
            this.spdMain_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spdMain_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spdMain_Sheet1.ColumnCount = 0;
            this.spdMain_Sheet1.RowCount = 0;
            this.spdMain_Sheet1.ActiveColumnIndex = -1;
            this.spdMain_Sheet1.ActiveRowIndex = -1;
            this.spdMain_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // prmLabelAppointmentStatus
            // 
            this.prmLabelAppointmentStatus.AutoSize = true;
            this.prmLabelAppointmentStatus.Location = new System.Drawing.Point(17, 28);
            this.prmLabelAppointmentStatus.Name = "prmLabelAppointmentStatus";
            this.prmLabelAppointmentStatus.Size = new System.Drawing.Size(179, 17);
            this.prmLabelAppointmentStatus.TabIndex = 0;
            this.prmLabelAppointmentStatus.Text = "Patient Appointment Status";
            this.prmLabelAppointmentStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelPatient
            // 
            this.prmLabelPatient.AutoSize = true;
            this.prmLabelPatient.Location = new System.Drawing.Point(17, 83);
            this.prmLabelPatient.Name = "prmLabelPatient";
            this.prmLabelPatient.Size = new System.Drawing.Size(52, 17);
            this.prmLabelPatient.TabIndex = 5;
            this.prmLabelPatient.Text = "Patient";
            this.prmLabelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlAppointmentStatus
            // 
            this.findTextControlAppointmentStatus.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlAppointmentStatus.FindTableName = "ListAppointmentStatus";
            this.findTextControlAppointmentStatus.Label = this.prmLabelAppointmentStatus;
            this.findTextControlAppointmentStatus.Location = new System.Drawing.Point(154, 25);
            this.findTextControlAppointmentStatus.Name = "findTextControlAppointmentStatus";
            this.findTextControlAppointmentStatus.Size = new System.Drawing.Size(252, 24);
            this.findTextControlAppointmentStatus.TabIndex = 1;
            this.findTextControlAppointmentStatus.ToolTipText = "";
            // 
            // findTextControlPatient
            // 
            this.findTextControlPatient.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlPatient.FindTableName = "ViewFindPatient";
            this.findTextControlPatient.Label = this.prmLabelPatient;
            this.findTextControlPatient.Location = new System.Drawing.Point(154, 83);
            this.findTextControlPatient.MultiSelect = true;
            this.findTextControlPatient.Name = "findTextControlPatient";
            this.findTextControlPatient.Size = new System.Drawing.Size(252, 24);
            this.findTextControlPatient.TabIndex = 6;
            this.findTextControlPatient.ToolTipText = "";
            this.findTextControlPatient.SelectionChanged += new System.EventHandler(this.findTextControlPatient_SelectionChanged);
            // 
            // prmGroupBoxAddPatient
            // 
            this.prmGroupBoxAddPatient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBoxAddPatient.Controls.Add(this.prmButtonSaveAsGroup);
            this.prmGroupBoxAddPatient.Controls.Add(this.prmButtonSaveGroup);
            this.prmGroupBoxAddPatient.Controls.Add(this.findTextControlPatientSubList);
            this.prmGroupBoxAddPatient.Controls.Add(this.prmLabelPatientSubList);
            this.prmGroupBoxAddPatient.Controls.Add(this.prmButtonAppointmentStatus);
            this.prmGroupBoxAddPatient.Controls.Add(this.findTextControlAppointmentStatus);
            this.prmGroupBoxAddPatient.Controls.Add(this.prmLabelAppointmentStatus);
            this.prmGroupBoxAddPatient.Controls.Add(this.findTextControlPatient);
            this.prmGroupBoxAddPatient.Controls.Add(this.prmLabelPatient);
            this.prmGroupBoxAddPatient.Location = new System.Drawing.Point(3, 311);
            this.prmGroupBoxAddPatient.Name = "prmGroupBoxAddPatient";
            this.prmGroupBoxAddPatient.Size = new System.Drawing.Size(520, 115);
            this.prmGroupBoxAddPatient.TabIndex = 1;
            this.prmGroupBoxAddPatient.TabStop = false;
            this.prmGroupBoxAddPatient.Text = "Add Patients To Group Appointment";
            // 
            // prmButtonSaveAsGroup
            // 
            this.prmButtonSaveAsGroup.Location = new System.Drawing.Point(424, 83);
            this.prmButtonSaveAsGroup.Name = "prmButtonSaveAsGroup";
            this.prmButtonSaveAsGroup.Size = new System.Drawing.Size(85, 22);
            this.prmButtonSaveAsGroup.TabIndex = 8;
            this.prmButtonSaveAsGroup.Text = "Save As Group";
            this.prmButtonSaveAsGroup.UseVisualStyleBackColor = true;
            this.prmButtonSaveAsGroup.Click += new System.EventHandler(this.prmButtonSaveAsGroup_Click);
            // 
            // prmButtonSaveGroup
            // 
            this.prmButtonSaveGroup.Location = new System.Drawing.Point(424, 54);
            this.prmButtonSaveGroup.Name = "prmButtonSaveGroup";
            this.prmButtonSaveGroup.Size = new System.Drawing.Size(85, 22);
            this.prmButtonSaveGroup.TabIndex = 7;
            this.prmButtonSaveGroup.Text = "Update Group";
            this.prmButtonSaveGroup.UseVisualStyleBackColor = true;
            this.prmButtonSaveGroup.Click += new System.EventHandler(this.prmButtonSaveGroup_Click);
            // 
            // findTextControlPatientSubList
            // 
            this.findTextControlPatientSubList.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlPatientSubList.ColumnName = "PatientGroupUid";
            this.findTextControlPatientSubList.ControlContextKey = "PatientGroupUid";
            this.findTextControlPatientSubList.FindTableName = "SubFindTable";
            this.findTextControlPatientSubList.Label = this.prmLabelPatient;
            this.findTextControlPatientSubList.Location = new System.Drawing.Point(154, 54);
            this.findTextControlPatientSubList.Name = "findTextControlPatientSubList";
            this.findTextControlPatientSubList.Size = new System.Drawing.Size(252, 24);
            this.findTextControlPatientSubList.TabIndex = 4;
            this.findTextControlPatientSubList.ToolTipText = "";
            this.findTextControlPatientSubList.SelectionChanged += new System.EventHandler(this.findTextControlPatientSubList_SelectionChanged);
            // 
            // prmLabelPatientSubList
            // 
            this.prmLabelPatientSubList.AutoSize = true;
            this.prmLabelPatientSubList.Location = new System.Drawing.Point(17, 54);
            this.prmLabelPatientSubList.Name = "prmLabelPatientSubList";
            this.prmLabelPatientSubList.Size = new System.Drawing.Size(96, 17);
            this.prmLabelPatientSubList.TabIndex = 3;
            this.prmLabelPatientSubList.Text = "Patient Group";
            this.prmLabelPatientSubList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmButtonAppointmentStatus
            // 
            this.prmButtonAppointmentStatus.Location = new System.Drawing.Point(424, 25);
            this.prmButtonAppointmentStatus.Name = "prmButtonAppointmentStatus";
            this.prmButtonAppointmentStatus.Size = new System.Drawing.Size(85, 22);
            this.prmButtonAppointmentStatus.TabIndex = 2;
            this.prmButtonAppointmentStatus.Text = "Set Status - All";
            this.prmButtonAppointmentStatus.UseVisualStyleBackColor = true;
            this.prmButtonAppointmentStatus.Click += new System.EventHandler(this.prmButtonAppointmentStatus_Click);
            // 
            // prmButtonPrint
            // 
            this.prmButtonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.prmButtonPrint.Location = new System.Drawing.Point(3, 432);
            this.prmButtonPrint.Name = "prmButtonPrint";
            this.prmButtonPrint.Size = new System.Drawing.Size(75, 22);
            this.prmButtonPrint.TabIndex = 2;
            this.prmButtonPrint.Text = "Print";
            this.prmButtonPrint.UseVisualStyleBackColor = true;
            this.prmButtonPrint.Click += new System.EventHandler(this.prmButtonPrint_Click);
            // 
            // ControlGroupPatients
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.prmButtonPrint);
            this.Controls.Add(this.prmGroupBoxAddPatient);
            this.Controls.Add(this.spdMain);
            this.Name = "ControlGroupPatients";
            this.Size = new System.Drawing.Size(526, 466);
            ((System.ComponentModel.ISupportInitialize)(this.spdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdMain_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlAppointmentStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPatient)).EndInit();
            this.prmGroupBoxAddPatient.ResumeLayout(false);
            this.prmGroupBoxAddPatient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPatientSubList)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Variables
        private cyviRix.Prm.BusinessObject.Appointment _appointment;
        private PrmColumnFindControl _findAppointmentStatus;
        private Neo.Core.ObjectContext childContext;

        private PrmSpread spdMain;
        private FarPoint.Win.Spread.SheetView spdMain_Sheet1;
        private PrmLabel prmLabelAppointmentStatus;
        private PrmLabel prmLabelPatient;
        private FindTextControl findTextControlAppointmentStatus;
        private FindTextControl findTextControlPatient;
        private PrmGroupBox prmGroupBoxAddPatient;
        private PrmButton prmButtonAppointmentStatus;
        private FindTextControl findTextControlPatientSubList;
        private PrmLabel prmLabelPatientSubList;
        private PrmButton prmButtonSaveAsGroup;
        private PrmButton prmButtonSaveGroup;
        private PrmButton prmButtonPrint;
        #endregion
    }
}
