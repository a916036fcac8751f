using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.BatchProcessing
{
    partial class ControlBehavioralHealthEnrollmentCriteria
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private PrmGroupBox groupDemographics;
        private FindTextControl findInsurancePlan;
        private FindTextControl findInsurancePayer;
        private PrmTextBox textPatientNameTo;
        private PrmLabel labelPatientNameTo;
        private PrmTextBox textPatientNameFrom;
        private PrmLabel labelPatientName;
        private TableLayoutPanel PatientNameLayoutPanel;
        private FindTextControl findProvider;
        private FindTextControl findServiceSite;
        private PrmGroupBox prmGroupBoxIntakeDate;
        private PrmLabel prmLabelIntakeDate;
        private ControlTimespan SearchTimeSpan;
        private PrmGroupBox prmGroupBoxEOCStatus;
        private FindTextControl findTextControlEOCStatus;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupDemographics = new PrmGroupBox(this.components);
            this.PatientNameLayoutPanel = new TableLayoutPanel();
            this.textPatientNameFrom = new PrmTextBox();
            this.labelPatientNameTo = new PrmLabel();
            this.textPatientNameTo = new PrmTextBox();
            this.findInsurancePlan = new FindTextControl();
            this.findInsurancePayer = new FindTextControl();
            this.labelPatientName = new PrmLabel();
            this.findProvider = new FindTextControl();
            this.findServiceSite = new FindTextControl();
            this.prmGroupBoxIntakeDate = new PrmGroupBox(this.components);
            this.prmLabelIntakeDate = new PrmLabel();
            this.SearchTimeSpan = new ControlTimespan();
            this.prmGroupBoxEOCStatus = new PrmGroupBox(this.components);
            this.findTextControlEOCStatus = new FindTextControl();
            this.groupDemographics.SuspendLayout();
            this.PatientNameLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPatientNameFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPatientNameTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findInsurancePlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findInsurancePayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findServiceSite)).BeginInit();
            this.prmGroupBoxIntakeDate.SuspendLayout();
            this.prmGroupBoxEOCStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlEOCStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // groupDemographics
            // 
            this.groupDemographics.Controls.Add(this.PatientNameLayoutPanel);
            this.groupDemographics.Controls.Add(this.findInsurancePlan);
            this.groupDemographics.Controls.Add(this.findInsurancePayer);
            this.groupDemographics.Controls.Add(this.labelPatientName);
            this.groupDemographics.Dock = DockStyle.Top;
            this.groupDemographics.Location = new System.Drawing.Point(0, 0);
            this.groupDemographics.Margin = new Padding(2);
            this.groupDemographics.Name = "groupDemographics";
            this.groupDemographics.Padding = new Padding(2);
            this.groupDemographics.Size = new System.Drawing.Size(438, 110);
            this.groupDemographics.TabIndex = 1;
            this.groupDemographics.TabStop = false;
            this.groupDemographics.Text = "Demographics";
            // 
            // PatientNameLayoutPanel
            // 
            this.PatientNameLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.PatientNameLayoutPanel.ColumnCount = 3;
            this.PatientNameLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.PatientNameLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.PatientNameLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.PatientNameLayoutPanel.Controls.Add(this.textPatientNameFrom, 0, 0);
            this.PatientNameLayoutPanel.Controls.Add(this.labelPatientNameTo, 1, 0);
            this.PatientNameLayoutPanel.Controls.Add(this.textPatientNameTo, 2, 0);
            this.PatientNameLayoutPanel.Location = new System.Drawing.Point(122, 24);
            this.PatientNameLayoutPanel.Margin = new Padding(0);
            this.PatientNameLayoutPanel.Name = "PatientNameLayoutPanel";
            this.PatientNameLayoutPanel.RowCount = 1;
            this.PatientNameLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.PatientNameLayoutPanel.Size = new System.Drawing.Size(312, 22);
            this.PatientNameLayoutPanel.TabIndex = 10;
            // 
            // textPatientNameFrom
            // 
            this.textPatientNameFrom.Dock = DockStyle.Fill;
            this.textPatientNameFrom.Location = new System.Drawing.Point(0, 0);
            this.textPatientNameFrom.Margin = new Padding(0);
            this.textPatientNameFrom.Name = "textPatientNameFrom";
            this.textPatientNameFrom.Size = new System.Drawing.Size(144, 22);
            this.textPatientNameFrom.TabIndex = 2;
            // 
            // labelPatientNameTo
            // 
            this.labelPatientNameTo.AutoSize = true;
            this.labelPatientNameTo.Dock = DockStyle.Fill;
            this.labelPatientNameTo.Location = new System.Drawing.Point(146, 0);
            this.labelPatientNameTo.Margin = new Padding(2, 0, 2, 0);
            this.labelPatientNameTo.Name = "labelPatientNameTo";
            this.labelPatientNameTo.Size = new System.Drawing.Size(20, 22);
            this.labelPatientNameTo.TabIndex = 3;
            this.labelPatientNameTo.Text = "To";
            this.labelPatientNameTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textPatientNameTo
            // 
            this.textPatientNameTo.Dock = DockStyle.Fill;
            this.textPatientNameTo.Location = new System.Drawing.Point(168, 0);
            this.textPatientNameTo.Margin = new Padding(0);
            this.textPatientNameTo.Name = "textPatientNameTo";
            this.textPatientNameTo.Size = new System.Drawing.Size(144, 22);
            this.textPatientNameTo.TabIndex = 4;
            // 
            // findInsurancePlan
            // 
            this.findInsurancePlan.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.findInsurancePlan.BackColor = System.Drawing.SystemColors.Control;
            this.findInsurancePlan.FindTableName = "ViewPayerPlan";
            this.findInsurancePlan.LabelPosition = FindControlLabelPosition.LabelLeft;
            this.findInsurancePlan.LabelText = "Insurance Plan";
            this.findInsurancePlan.LeftSideOffset = 105;
            this.findInsurancePlan.Location = new System.Drawing.Point(8, 72);
            this.findInsurancePlan.Margin = new Padding(2);
            this.findInsurancePlan.MultiSelect = true;
            this.findInsurancePlan.Name = "findInsurancePlan";
            this.findInsurancePlan.Size = new System.Drawing.Size(418, 20);
            this.findInsurancePlan.TabIndex = 6;
            this.findInsurancePlan.ToolTipText = "";
            // 
            // findInsurancePayer
            // 
            this.findInsurancePayer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.findInsurancePayer.BackColor = System.Drawing.SystemColors.Control;
            this.findInsurancePayer.FindTableName = "ViewInsuranceCarrier";
            this.findInsurancePayer.LabelPosition = FindControlLabelPosition.LabelLeft;
            this.findInsurancePayer.LabelText = "Insurance Payer";
            this.findInsurancePayer.LeftSideOffset = 105;
            this.findInsurancePayer.Location = new System.Drawing.Point(8, 48);
            this.findInsurancePayer.Margin = new Padding(2);
            this.findInsurancePayer.MultiSelect = true;
            this.findInsurancePayer.Name = "findInsurancePayer";
            this.findInsurancePayer.Size = new System.Drawing.Size(418, 20);
            this.findInsurancePayer.TabIndex = 5;
            this.findInsurancePayer.ToolTipText = "";
            // 
            // labelPatientName
            // 
            this.labelPatientName.AutoSize = true;
            this.labelPatientName.Location = new System.Drawing.Point(5, 24);
            this.labelPatientName.Margin = new Padding(2, 0, 2, 0);
            this.labelPatientName.Name = "labelPatientName";
            this.labelPatientName.Size = new System.Drawing.Size(102, 13);
            this.labelPatientName.TabIndex = 1;
            this.labelPatientName.Text = "Patient Names From";
            this.labelPatientName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findProvider
            // 
            this.findProvider.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.findProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findProvider.ColumnName = "";
            this.findProvider.ControlContextKey = "";
            this.findProvider.FindTableName = "ViewProvider";
            this.findProvider.LabelPosition = FindControlLabelPosition.LabelLeft;
            this.findProvider.LabelText = "";
            this.findProvider.LeftSideOffset = 8;
            this.findProvider.Location = new System.Drawing.Point(112, 91);
            this.findProvider.Margin = new Padding(2);
            this.findProvider.MultiSelect = true;
            this.findProvider.Name = "findProvider";
            this.findProvider.Size = new System.Drawing.Size(322, 22);
            this.findProvider.TabIndex = 12;
            this.findProvider.ToolTipText = "";
            // 
            // findServiceSite
            // 
            this.findServiceSite.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.findServiceSite.BackColor = System.Drawing.SystemColors.Control;
            this.findServiceSite.ColumnName = "";
            this.findServiceSite.ControlContextKey = "";
            this.findServiceSite.FindTableName = "ListServiceSite";
            this.findServiceSite.LabelPosition = FindControlLabelPosition.LabelLeft;
            this.findServiceSite.LabelText = "Service Site";
            this.findServiceSite.LeftSideOffset = 105;
            this.findServiceSite.Location = new System.Drawing.Point(16, 114);
            this.findServiceSite.Margin = new Padding(2);
            this.findServiceSite.MultiSelect = true;
            this.findServiceSite.Name = "findServiceSite";
            this.findServiceSite.Size = new System.Drawing.Size(418, 22);
            this.findServiceSite.TabIndex = 15;
            this.findServiceSite.ToolTipText = "";
            // 
            // prmGroupBoxIntakeDate
            // 
            this.prmGroupBoxIntakeDate.Controls.Add(this.prmLabelIntakeDate);
            this.prmGroupBoxIntakeDate.Controls.Add(this.SearchTimeSpan);
            this.prmGroupBoxIntakeDate.Dock = DockStyle.Top;
            this.prmGroupBoxIntakeDate.Location = new System.Drawing.Point(0, 110);
            this.prmGroupBoxIntakeDate.Margin = new Padding(2);
            this.prmGroupBoxIntakeDate.Name = "prmGroupBoxIntakeDate";
            this.prmGroupBoxIntakeDate.Padding = new Padding(2);
            this.prmGroupBoxIntakeDate.Size = new System.Drawing.Size(438, 63);
            this.prmGroupBoxIntakeDate.TabIndex = 4;
            this.prmGroupBoxIntakeDate.TabStop = false;
            this.prmGroupBoxIntakeDate.Text = "SearchDate";
            this.prmGroupBoxIntakeDate.Enter += new System.EventHandler(this.prmGroupBox2_Enter);
            // 
            // prmLabelIntakeDate
            // 
            this.prmLabelIntakeDate.Location = new System.Drawing.Point(13, 16);
            this.prmLabelIntakeDate.Name = "prmLabelIntakeDate";
            this.prmLabelIntakeDate.Size = new System.Drawing.Size(102, 23);
            this.prmLabelIntakeDate.TabIndex = 474;
            this.prmLabelIntakeDate.Text = "Search Date Range";
            this.prmLabelIntakeDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SearchTimeSpan
            // 
            this.SearchTimeSpan.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.SearchTimeSpan.DateColumnName = null;
            this.SearchTimeSpan.LabelPosition = FindControlLabelPosition.NoLabel;
            this.SearchTimeSpan.LabelText = "";
            this.SearchTimeSpan.Location = new System.Drawing.Point(115, 19);
            this.SearchTimeSpan.Margin = new Padding(4);
            this.SearchTimeSpan.Name = "SearchTimeSpan";
            this.SearchTimeSpan.Required = false;
            this.SearchTimeSpan.ShowDates = false;
            this.SearchTimeSpan.Size = new System.Drawing.Size(318, 20);
            this.SearchTimeSpan.TabIndex = 11;
            // 
            // prmGroupBoxEOCStatus
            // 
            this.prmGroupBoxEOCStatus.Controls.Add(this.findTextControlEOCStatus);
            this.prmGroupBoxEOCStatus.Dock = DockStyle.Top;
            this.prmGroupBoxEOCStatus.Location = new System.Drawing.Point(0, 173);
            this.prmGroupBoxEOCStatus.Margin = new Padding(2);
            this.prmGroupBoxEOCStatus.Name = "prmGroupBoxEOCStatus";
            this.prmGroupBoxEOCStatus.Padding = new Padding(2);
            this.prmGroupBoxEOCStatus.Size = new System.Drawing.Size(438, 67);
            this.prmGroupBoxEOCStatus.TabIndex = 5;
            this.prmGroupBoxEOCStatus.TabStop = false;
            this.prmGroupBoxEOCStatus.Text = "EOC Status";
            // 
            // findTextControlEOCStatus
            // 
            this.findTextControlEOCStatus.AccessibleRole = AccessibleRole.PageTabList;
            this.findTextControlEOCStatus.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.findTextControlEOCStatus.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlEOCStatus.FindTableName = "Reason_for_submission";
            this.findTextControlEOCStatus.LabelPosition = FindControlLabelPosition.LabelLeft;
            this.findTextControlEOCStatus.LabelText = "EOC Status           ";
            this.findTextControlEOCStatus.LeftSideOffset = 103;
            this.findTextControlEOCStatus.Location = new System.Drawing.Point(10, 23);
            this.findTextControlEOCStatus.Margin = new Padding(2);
            this.findTextControlEOCStatus.MultiSelect = true;
            this.findTextControlEOCStatus.Name = "findTextControlEOCStatus";
            this.findTextControlEOCStatus.Size = new System.Drawing.Size(418, 20);
            this.findTextControlEOCStatus.TabIndex = 6;
            this.findTextControlEOCStatus.ToolTipText = "";
            // 
            // ControlBehavioralHealthEnrollmentCriteria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.prmGroupBoxEOCStatus);
            this.Controls.Add(this.prmGroupBoxIntakeDate);
            this.Controls.Add(this.groupDemographics);
            this.Margin = new Padding(2);
            this.Name = "ControlBehavioralHealthEnrollmentCriteria";
            this.Size = new System.Drawing.Size(438, 557);
            this.groupDemographics.ResumeLayout(false);
            this.groupDemographics.PerformLayout();
            this.PatientNameLayoutPanel.ResumeLayout(false);
            this.PatientNameLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPatientNameFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPatientNameTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findInsurancePlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findInsurancePayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findServiceSite)).EndInit();
            this.prmGroupBoxIntakeDate.ResumeLayout(false);
            this.prmGroupBoxEOCStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlEOCStatus)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
