namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlCareManagementGUIDE
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.findControlConsent = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findControlPatientTier = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findControlDiagnosis = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.notesLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.notesTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findControlProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findControlStatus = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findControlPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.patientLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.expirationDateLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.expirationDateBox = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.effectiveDateLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.effectiveDateBox = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.findControlConsent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlPatientTier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlDiagnosis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlPatient)).BeginInit();
            this.SuspendLayout();
            // 
            // findControlConsent
            // 
            this.findControlConsent.ActionStateData = null;
            this.findControlConsent.ActionStates = null;
            this.findControlConsent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findControlConsent.BackColor = System.Drawing.Color.White;
            this.findControlConsent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findControlConsent.ColumnName = "ConsentUid";
            this.findControlConsent.ControlContextKey = "ConsentUid";
            this.findControlConsent.FindTableName = "ListMisc";
            this.findControlConsent.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findControlConsent.LabelText = "Consent";
            this.findControlConsent.LeftSideOffset = 166;
            this.findControlConsent.Location = new System.Drawing.Point(21, 90);
            this.findControlConsent.Name = "findControlConsent";
            this.findControlConsent.Required = false;
            this.findControlConsent.SearchButtonToolTipText = "Press to search";
            this.findControlConsent.Size = new System.Drawing.Size(445, 23);
            this.findControlConsent.TabIndex = 40;
            this.findControlConsent.ToolTipText = "";
            // 
            // findControlPatientTier
            // 
            this.findControlPatientTier.ActionStateData = null;
            this.findControlPatientTier.ActionStates = null;
            this.findControlPatientTier.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findControlPatientTier.BackColor = System.Drawing.Color.White;
            this.findControlPatientTier.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findControlPatientTier.ColumnName = "APCMLevelUid";
            this.findControlPatientTier.ControlContextKey = "APCMLevelUid";
            this.findControlPatientTier.FindTableName = "GUIDEPatientTier";
            this.findControlPatientTier.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findControlPatientTier.LabelText = "Patient Tier";
            this.findControlPatientTier.LeftSideOffset = 166;
            this.findControlPatientTier.Location = new System.Drawing.Point(19, 275);
            this.findControlPatientTier.Name = "findControlPatientTier";
            this.findControlPatientTier.Size = new System.Drawing.Size(445, 25);
            this.findControlPatientTier.TabIndex = 39;
            this.findControlPatientTier.ToolTipText = "";
            // 
            // findControlDiagnosis
            // 
            this.findControlDiagnosis.ActionStateData = null;
            this.findControlDiagnosis.ActionStates = null;
            this.findControlDiagnosis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findControlDiagnosis.BackColor = System.Drawing.Color.White;
            this.findControlDiagnosis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findControlDiagnosis.ColumnName = "";
            this.findControlDiagnosis.ControlContextKey = "";
            this.findControlDiagnosis.FindTableName = "PatientDXHistory";
            this.findControlDiagnosis.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findControlDiagnosis.LabelText = "Diagnosis";
            this.findControlDiagnosis.LeftSideOffset = 166;
            this.findControlDiagnosis.Location = new System.Drawing.Point(19, 245);
            this.findControlDiagnosis.MultiSelect = true;
            this.findControlDiagnosis.Name = "findControlDiagnosis";
            this.findControlDiagnosis.Size = new System.Drawing.Size(445, 25);
            this.findControlDiagnosis.TabIndex = 38;
            this.findControlDiagnosis.ToolTipText = "";
            // 
            // notesLabel
            // 
            this.notesLabel.ActionStateData = null;
            this.notesLabel.ActionStates = null;
            this.notesLabel.AutoSize = true;
            this.notesLabel.Location = new System.Drawing.Point(19, 182);
            this.notesLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.notesLabel.Name = "notesLabel";
            this.notesLabel.Size = new System.Drawing.Size(45, 17);
            this.notesLabel.TabIndex = 37;
            this.notesLabel.Text = "Notes";
            this.notesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // notesTextBox
            // 
            this.notesTextBox.ActionStateData = null;
            this.notesTextBox.ActionStates = null;
            this.notesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.notesTextBox.ColumnName = "Notes";
            this.notesTextBox.ControlContextKey = "Notes";
            this.notesTextBox.Label = this.notesLabel;
            this.notesTextBox.Location = new System.Drawing.Point(186, 182);
            this.notesTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.notesTextBox.MaximumSize = new System.Drawing.Size(40000, 40000);
            this.notesTextBox.Multiline = true;
            this.notesTextBox.Name = "notesTextBox";
            this.notesTextBox.Padding = new System.Windows.Forms.Padding(4);
            this.notesTextBox.Size = new System.Drawing.Size(273, 52);
            this.notesTextBox.TabIndex = 36;
            // 
            // findControlProvider
            // 
            this.findControlProvider.ActionStateData = null;
            this.findControlProvider.ActionStates = null;
            this.findControlProvider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findControlProvider.BackColor = System.Drawing.Color.White;
            this.findControlProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findControlProvider.ColumnName = "ProviderUid";
            this.findControlProvider.ControlContextKey = "ProviderUid";
            this.findControlProvider.FindTableName = "ViewProvider";
            this.findControlProvider.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findControlProvider.LabelText = "Provider";
            this.findControlProvider.LeftSideOffset = 166;
            this.findControlProvider.Location = new System.Drawing.Point(21, 150);
            this.findControlProvider.Name = "findControlProvider";
            this.findControlProvider.Required = true;
            this.findControlProvider.Size = new System.Drawing.Size(445, 25);
            this.findControlProvider.TabIndex = 35;
            this.findControlProvider.ToolTipText = "";
            // 
            // findControlStatus
            // 
            this.findControlStatus.ActionStateData = null;
            this.findControlStatus.ActionStates = null;
            this.findControlStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findControlStatus.BackColor = System.Drawing.Color.White;
            this.findControlStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findControlStatus.ColumnName = "StatusUid";
            this.findControlStatus.ControlContextKey = "StatusUid";
            this.findControlStatus.FindTableName = "ListPatientCareManagementStatus";
            this.findControlStatus.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findControlStatus.LabelText = "Status";
            this.findControlStatus.LeftSideOffset = 166;
            this.findControlStatus.Location = new System.Drawing.Point(21, 120);
            this.findControlStatus.Name = "findControlStatus";
            this.findControlStatus.Required = true;
            this.findControlStatus.Size = new System.Drawing.Size(445, 25);
            this.findControlStatus.TabIndex = 34;
            this.findControlStatus.ToolTipText = "";
            // 
            // findControlPatient
            // 
            this.findControlPatient.ActionStateData = null;
            this.findControlPatient.ActionStates = null;
            this.findControlPatient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findControlPatient.BackColor = System.Drawing.Color.White;
            this.findControlPatient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findControlPatient.ColumnName = "PatientUid";
            this.findControlPatient.ControlContextKey = "PatientUid";
            this.findControlPatient.FindTableName = "ViewFindPatient";
            this.findControlPatient.Location = new System.Drawing.Point(187, 4);
            this.findControlPatient.Name = "findControlPatient";
            this.findControlPatient.Size = new System.Drawing.Size(270, 22);
            this.findControlPatient.TabIndex = 33;
            this.findControlPatient.ToolTipText = "";
            // 
            // patientLabel
            // 
            this.patientLabel.ActionStateData = null;
            this.patientLabel.ActionStates = null;
            this.patientLabel.AutoSize = true;
            this.patientLabel.Location = new System.Drawing.Point(19, 9);
            this.patientLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.patientLabel.Name = "patientLabel";
            this.patientLabel.Size = new System.Drawing.Size(52, 17);
            this.patientLabel.TabIndex = 32;
            this.patientLabel.Text = "Patient";
            this.patientLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // expirationDateLabel
            // 
            this.expirationDateLabel.ActionStateData = null;
            this.expirationDateLabel.ActionStates = null;
            this.expirationDateLabel.AutoSize = true;
            this.expirationDateLabel.Location = new System.Drawing.Point(19, 63);
            this.expirationDateLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.expirationDateLabel.Name = "expirationDateLabel";
            this.expirationDateLabel.Size = new System.Drawing.Size(79, 13);
            this.expirationDateLabel.TabIndex = 31;
            this.expirationDateLabel.Text = "Expiration Date";
            this.expirationDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // expirationDateBox
            // 
            this.expirationDateBox.ActionStateData = null;
            this.expirationDateBox.ActionStates = null;
            this.expirationDateBox.BackColor = System.Drawing.Color.White;
            this.expirationDateBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.expirationDateBox.ColumnName = "ExpirationDate";
            this.expirationDateBox.ControlContextKey = "ExpirationDate";
            this.expirationDateBox.Location = new System.Drawing.Point(189, 61);
            this.expirationDateBox.Margin = new System.Windows.Forms.Padding(2);
            this.expirationDateBox.Name = "expirationDateBox";
            this.expirationDateBox.Size = new System.Drawing.Size(135, 23);
            this.expirationDateBox.TabIndex = 30;
            // 
            // effectiveDateLabel
            // 
            this.effectiveDateLabel.ActionStateData = null;
            this.effectiveDateLabel.ActionStates = null;
            this.effectiveDateLabel.AutoSize = true;
            this.effectiveDateLabel.Location = new System.Drawing.Point(19, 34);
            this.effectiveDateLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.effectiveDateLabel.Name = "effectiveDateLabel";
            this.effectiveDateLabel.Size = new System.Drawing.Size(96, 17);
            this.effectiveDateLabel.TabIndex = 29;
            this.effectiveDateLabel.Text = "Effective Date";
            this.effectiveDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // effectiveDateBox
            // 
            this.effectiveDateBox.ActionStateData = null;
            this.effectiveDateBox.ActionStates = null;
            this.effectiveDateBox.BackColor = System.Drawing.Color.White;
            this.effectiveDateBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.effectiveDateBox.ColumnName = "EffectiveDate";
            this.effectiveDateBox.ControlContextKey = "EffectiveDate";
            this.effectiveDateBox.Label = this.effectiveDateLabel;
            this.effectiveDateBox.Location = new System.Drawing.Point(189, 33);
            this.effectiveDateBox.Margin = new System.Windows.Forms.Padding(2);
            this.effectiveDateBox.Name = "effectiveDateBox";
            this.effectiveDateBox.Required = true;
            this.effectiveDateBox.Size = new System.Drawing.Size(135, 23);
            this.effectiveDateBox.TabIndex = 28;
            // 
            // ControlCareManagementGUIDE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.findControlConsent);
            this.Controls.Add(this.findControlPatientTier);
            this.Controls.Add(this.findControlDiagnosis);
            this.Controls.Add(this.notesLabel);
            this.Controls.Add(this.notesTextBox);
            this.Controls.Add(this.findControlProvider);
            this.Controls.Add(this.findControlStatus);
            this.Controls.Add(this.findControlPatient);
            this.Controls.Add(this.patientLabel);
            this.Controls.Add(this.expirationDateLabel);
            this.Controls.Add(this.expirationDateBox);
            this.Controls.Add(this.effectiveDateLabel);
            this.Controls.Add(this.effectiveDateBox);
            this.IsFormResizable = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlCareManagementGUIDE";
            this.Size = new System.Drawing.Size(489, 327);
            ((System.ComponentModel.ISupportInitialize)(this.findControlConsent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlPatientTier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlDiagnosis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlPatient)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findControlConsent;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findControlPatientTier;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findControlDiagnosis;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel notesLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox notesTextBox;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findControlProvider;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findControlStatus;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findControlPatient;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel patientLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel expirationDateLabel;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox expirationDateBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel effectiveDateLabel;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox effectiveDateBox;
    }
}
