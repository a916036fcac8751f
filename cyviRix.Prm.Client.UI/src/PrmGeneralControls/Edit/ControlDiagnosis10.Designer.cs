namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlDiagnosis10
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

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelICD9Code;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxICD9Code;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelICD10Code;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxICD10Code;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findSnomedConceptId;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkIncludeInPatientDiagnosis;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkBillable;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblDSMAxis;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _txtDSMAxis;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelSnomedConceptId;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._labelICD9Code = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxICD9Code = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._textBoxICD10Code = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelICD10Code = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findSnomedConceptId = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.checkIncludeInPatientDiagnosis = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkBillable = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._lblDSMAxis = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._txtDSMAxis = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelSnomedConceptId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxICD9Code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxICD10Code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedConceptId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDSMAxis)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.ColumnName = "CodeDescription";
            this._textBoxName.Location = new System.Drawing.Point(124, 92);
            this._textBoxName.Size = new System.Drawing.Size(364, 20);
            this._textBoxName.TabIndex = 4;
            // 
            // _labelName
            // 
            this._labelName.Location = new System.Drawing.Point(4, 92);
            this._labelName.Size = new System.Drawing.Size(88, 13);
            this._labelName.Text = "Short Description";
            // 
            // _textExternalID
            // 
            this._textExternalID.ColumnName = "";
            this._textExternalID.ControlContextKey = "";
            this._textExternalID.Location = new System.Drawing.Point(8, 147);
            this._textExternalID.Visible = false;
            // 
            // _labelID
            // 
            this._labelID.Location = new System.Drawing.Point(53, 153);
            this._labelID.Visible = false;
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this._checkBoxInactive.ColumnName = "";
            this._checkBoxInactive.ControlContextKey = "";
            this._checkBoxInactive.Location = new System.Drawing.Point(7, 151);
            this._checkBoxInactive.TabIndex = 7;
            this._checkBoxInactive.Visible = false;
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.ColumnName = "";
            this._textBoxNotes.ControlContextKey = "";
            this._textBoxNotes.Location = new System.Drawing.Point(124, 118);
            this._textBoxNotes.Size = new System.Drawing.Size(366, 67);
            this._textBoxNotes.TabIndex = 6;
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(4, 118);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.checkUserDefined.Location = new System.Drawing.Point(8, 152);
            // 
            // _labelICD9Code
            // 
            this._labelICD9Code.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._labelICD9Code.Location = new System.Drawing.Point(283, 15);
            this._labelICD9Code.Name = "_labelICD9Code";
            this._labelICD9Code.Size = new System.Drawing.Size(76, 20);
            this._labelICD9Code.TabIndex = 13;
            this._labelICD9Code.Text = "ICD-9 Code";
            this._labelICD9Code.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxICD9Code
            // 
            this._textBoxICD9Code.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxICD9Code.ColumnName = "";
            this._textBoxICD9Code.ControlContextKey = "";
            this._textBoxICD9Code.Label = this._labelICD9Code;
            this._textBoxICD9Code.Location = new System.Drawing.Point(368, 15);
            this._textBoxICD9Code.Mask = null;
            this._textBoxICD9Code.Name = "_textBoxICD9Code";
            this._textBoxICD9Code.OnEnterValue = null;
            this._textBoxICD9Code.Required = true;
            this._textBoxICD9Code.Size = new System.Drawing.Size(122, 20);
            this._textBoxICD9Code.TabIndex = 1;
            // 
            // _textBoxICD10Code
            // 
            this._textBoxICD10Code.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxICD10Code.ColumnName = "";
            this._textBoxICD10Code.ControlContextKey = "";
            this._textBoxICD10Code.Label = this._labelICD10Code;
            this._textBoxICD10Code.Location = new System.Drawing.Point(124, 16);
            this._textBoxICD10Code.Mask = null;
            this._textBoxICD10Code.Name = "_textBoxICD10Code";
            this._textBoxICD10Code.OnEnterValue = null;
            this._textBoxICD10Code.Required = true;
            this._textBoxICD10Code.Size = new System.Drawing.Size(121, 20);
            this._textBoxICD10Code.TabIndex = 2;
            // 
            // _labelICD10Code
            // 
            this._labelICD10Code.Location = new System.Drawing.Point(4, 16);
            this._labelICD10Code.Name = "_labelICD10Code";
            this._labelICD10Code.Size = new System.Drawing.Size(92, 20);
            this._labelICD10Code.TabIndex = 19;
            this._labelICD10Code.Text = "ICD-10 Code";
            this._labelICD10Code.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findSnomedConceptId
            // 
            this.findSnomedConceptId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findSnomedConceptId.BackColor = System.Drawing.SystemColors.Control;
            this.findSnomedConceptId.ColumnName = "";
            this.findSnomedConceptId.ControlContextKey = "";
            this.findSnomedConceptId.FindTableName = "FindSnomedConceptId";
            this.findSnomedConceptId.LabelText = "SNOMED concept ID";
            this.findSnomedConceptId.Location = new System.Drawing.Point(124, 191);
            this.findSnomedConceptId.Name = "findSnomedConceptId";
            this.findSnomedConceptId.NameColumnName = "";
            this.findSnomedConceptId.Size = new System.Drawing.Size(366, 24);
            this.findSnomedConceptId.TabIndex = 57;
            this.findSnomedConceptId.ToolTipText = "";
            this.findSnomedConceptId.SelectionChanged += new System.EventHandler(this.findSnomedConceptId_SelectionChanged);
            // 
            // checkIncludeInPatientDiagnosis
            // 
            this.checkIncludeInPatientDiagnosis.AutoSize = true;
            this.checkIncludeInPatientDiagnosis.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkIncludeInPatientDiagnosis.Location = new System.Drawing.Point(124, 42);
            this.checkIncludeInPatientDiagnosis.Name = "checkIncludeInPatientDiagnosis";
            this.checkIncludeInPatientDiagnosis.Size = new System.Drawing.Size(158, 17);
            this.checkIncludeInPatientDiagnosis.TabIndex = 58;
            this.checkIncludeInPatientDiagnosis.Text = "Include In Patient Diagnosis";
            this.checkIncludeInPatientDiagnosis.UseVisualStyleBackColor = true;
            // 
            // checkBillable
            // 
            this.checkBillable.AutoSize = true;
            this.checkBillable.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBillable.Location = new System.Drawing.Point(369, 42);
            this.checkBillable.Name = "checkBillable";
            this.checkBillable.Size = new System.Drawing.Size(59, 17);
            this.checkBillable.TabIndex = 59;
            this.checkBillable.Text = "Billable";
            this.checkBillable.UseVisualStyleBackColor = true;
            // 
            // _lblDSMAxis
            // 
            this._lblDSMAxis.AutoSize = true;
            this._lblDSMAxis.Location = new System.Drawing.Point(4, 65);
            this._lblDSMAxis.Name = "_lblDSMAxis";
            this._lblDSMAxis.Size = new System.Drawing.Size(53, 13);
            this._lblDSMAxis.TabIndex = 61;
            this._lblDSMAxis.Text = "DSM Axis";
            this._lblDSMAxis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _txtDSMAxis
            // 
            this._txtDSMAxis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txtDSMAxis.Enabled = false;
            this._txtDSMAxis.Location = new System.Drawing.Point(124, 65);
            this._txtDSMAxis.Name = "_txtDSMAxis";
            this._txtDSMAxis.Size = new System.Drawing.Size(366, 23);
            this._txtDSMAxis.TabIndex = 60;
            // 
            // _labelSnomedConceptId
            // 
            this._labelSnomedConceptId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._labelSnomedConceptId.AutoSize = true;
            this._labelSnomedConceptId.Location = new System.Drawing.Point(3, 191);
            this._labelSnomedConceptId.Name = "prmLabel1";
            this._labelSnomedConceptId.Size = new System.Drawing.Size(111, 13);
            this._labelSnomedConceptId.TabIndex = 62;
            this._labelSnomedConceptId.Text = "SNOMED Concept ID";
            this._labelSnomedConceptId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlDiagnosis10
            // 
            this.Controls.Add(this._labelSnomedConceptId);
            this.Controls.Add(this._lblDSMAxis);
            this.Controls.Add(this._txtDSMAxis);
            this.Controls.Add(this.checkBillable);
            this.Controls.Add(this.checkIncludeInPatientDiagnosis);
            this.Controls.Add(this.findSnomedConceptId);
            this.Controls.Add(this._textBoxICD10Code);
            this.Controls.Add(this._labelICD10Code);
            this.Controls.Add(this._textBoxICD9Code);
            this.Controls.Add(this._labelICD9Code);
            this.Name = "ControlDiagnosis10";
            this.Size = new System.Drawing.Size(500, 222);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._labelICD9Code, 0);
            this.Controls.SetChildIndex(this._textBoxICD9Code, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this._labelICD10Code, 0);
            this.Controls.SetChildIndex(this._textBoxICD10Code, 0);
            this.Controls.SetChildIndex(this.findSnomedConceptId, 0);
            this.Controls.SetChildIndex(this.checkIncludeInPatientDiagnosis, 0);
            this.Controls.SetChildIndex(this.checkBillable, 0);
            this.Controls.SetChildIndex(this._txtDSMAxis, 0);
            this.Controls.SetChildIndex(this._lblDSMAxis, 0);
            this.Controls.SetChildIndex(this._labelSnomedConceptId, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxICD9Code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxICD10Code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedConceptId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDSMAxis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
