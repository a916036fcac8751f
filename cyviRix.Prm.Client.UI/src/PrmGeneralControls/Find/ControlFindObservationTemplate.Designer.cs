namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    partial class ControlFindObservationTemplate
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // UserControl overrides dispose to clean up the component list.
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
            this.components = new System.ComponentModel.Container();
            this.groupObservationTypeID = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioVitals = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioLab = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioCases = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioDemographics = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioUserDefined = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioVitalHistory = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioAssessmentForm = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.groupObservationTypeID.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(9, 137);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(210, 137);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(210, 157);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(8, 157);
            // 
            // groupObservationTypeID
            // 
            this.groupObservationTypeID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupObservationTypeID.Controls.Add(this.radioAssessmentForm);
            this.groupObservationTypeID.Controls.Add(this.radioUserDefined);
            this.groupObservationTypeID.Controls.Add(this.radioVitalHistory);
            this.groupObservationTypeID.Controls.Add(this.radioCases);
            this.groupObservationTypeID.Controls.Add(this.radioDemographics);
            this.groupObservationTypeID.Controls.Add(this.radioLab);
            this.groupObservationTypeID.Controls.Add(this.radioVitals);
            this.groupObservationTypeID.Location = new System.Drawing.Point(11, 58);
            this.groupObservationTypeID.Name = "groupObservationTypeID";
            this.groupObservationTypeID.Size = new System.Drawing.Size(417, 69);
            this.groupObservationTypeID.TabIndex = 7;
            this.groupObservationTypeID.TabStop = false;
            this.groupObservationTypeID.Text = "Observation Type";
            // 
            // radioVitals
            // 
            this.radioVitals.AutoSize = true;
            this.radioVitals.AutoUseParentDataObject = false;
            this.radioVitals.ColumnName = "ObservationTypeID";
            this.radioVitals.ColumnValue = "1";
            this.radioVitals.ControlContextKey = "ObservationTypeID";
            this.radioVitals.Location = new System.Drawing.Point(19, 19);
            this.radioVitals.Name = "radioVitals";
            this.radioVitals.Size = new System.Drawing.Size(56, 18);
            this.radioVitals.TabIndex = 0;
            this.radioVitals.Text = "Vitals";
            this.radioVitals.UseVisualStyleBackColor = true;
            // 
            // radioLab
            // 
            this.radioLab.AutoSize = true;
            this.radioLab.AutoUseParentDataObject = false;
            this.radioLab.Checked = true;
            this.radioLab.ColumnName = "ObservationTypeID";
            this.radioLab.ColumnValue = "2";
            this.radioLab.ControlContextKey = "ObservationTypeID";
            this.radioLab.Location = new System.Drawing.Point(19, 43);
            this.radioLab.Name = "radioLab";
            this.radioLab.Size = new System.Drawing.Size(49, 18);
            this.radioLab.TabIndex = 1;
            this.radioLab.TabStop = true;
            this.radioLab.Text = "Lab";
            this.radioLab.UseVisualStyleBackColor = true;
            // 
            // radioCases
            // 
            this.radioCases.AutoSize = true;
            this.radioCases.AutoUseParentDataObject = false;
            this.radioCases.ColumnName = "ObservationTypeID";
            this.radioCases.ColumnValue = "4";
            this.radioCases.ControlContextKey = "ObservationTypeID";
            this.radioCases.Location = new System.Drawing.Point(96, 43);
            this.radioCases.Name = "radioCases";
            this.radioCases.Size = new System.Drawing.Size(55, 18);
            this.radioCases.TabIndex = 3;
            this.radioCases.Text = "Case";
            this.radioCases.UseVisualStyleBackColor = true;
            // 
            // radioDemographics
            // 
            this.radioDemographics.AutoSize = true;
            this.radioDemographics.AutoUseParentDataObject = false;
            this.radioDemographics.ColumnName = "ObservationTypeID";
            this.radioDemographics.ColumnValue = "3";
            this.radioDemographics.ControlContextKey = "ObservationTypeID";
            this.radioDemographics.Location = new System.Drawing.Point(96, 19);
            this.radioDemographics.Name = "radioDemographics";
            this.radioDemographics.Size = new System.Drawing.Size(99, 18);
            this.radioDemographics.TabIndex = 2;
            this.radioDemographics.Text = "Demographics";
            this.radioDemographics.UseVisualStyleBackColor = true;
            // 
            // radioUserDefined
            // 
            this.radioUserDefined.AutoSize = true;
            this.radioUserDefined.AutoUseParentDataObject = false;
            this.radioUserDefined.ColumnName = "ObservationTypeID";
            this.radioUserDefined.ColumnValue = "6";
            this.radioUserDefined.ControlContextKey = "ObservationTypeID";
            this.radioUserDefined.Location = new System.Drawing.Point(201, 43);
            this.radioUserDefined.Name = "radioUserDefined";
            this.radioUserDefined.Size = new System.Drawing.Size(93, 18);
            this.radioUserDefined.TabIndex = 5;
            this.radioUserDefined.Text = "User Defined";
            this.radioUserDefined.UseVisualStyleBackColor = true;
            // 
            // radioVitalHistory
            // 
            this.radioVitalHistory.AutoSize = true;
            this.radioVitalHistory.AutoUseParentDataObject = false;
            this.radioVitalHistory.ColumnName = "ObservationTypeID";
            this.radioVitalHistory.ColumnValue = "5";
            this.radioVitalHistory.ControlContextKey = "ObservationTypeID";
            this.radioVitalHistory.Location = new System.Drawing.Point(201, 19);
            this.radioVitalHistory.Name = "radioVitalHistory";
            this.radioVitalHistory.Size = new System.Drawing.Size(86, 18);
            this.radioVitalHistory.TabIndex = 4;
            this.radioVitalHistory.Text = "Vital History";
            this.radioVitalHistory.UseVisualStyleBackColor = true;
            // 
            // radioAssessmentForm
            // 
            this.radioAssessmentForm.AutoSize = true;
            this.radioAssessmentForm.AutoUseParentDataObject = false;
            this.radioAssessmentForm.ColumnName = "ObservationTypeID";
            this.radioAssessmentForm.ColumnValue = "7";
            this.radioAssessmentForm.ControlContextKey = "ObservationTypeID";
            this.radioAssessmentForm.Location = new System.Drawing.Point(293, 19);
            this.radioAssessmentForm.Name = "radioAssessmentForm";
            this.radioAssessmentForm.Size = new System.Drawing.Size(118, 18);
            this.radioAssessmentForm.TabIndex = 7;
            this.radioAssessmentForm.Text = "Assessment Forms";
            this.radioAssessmentForm.UseVisualStyleBackColor = true;
            // 
            // ControlFindObservationTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupObservationTypeID);
            this.Name = "ControlFindObservationTemplate";
            this.Size = new System.Drawing.Size(431, 180);
            this.Controls.SetChildIndex(this.groupObservationTypeID, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.groupObservationTypeID.ResumeLayout(false);
            this.groupObservationTypeID.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupObservationTypeID;
        private BaseControls.PrmRadioButton radioAssessmentForm;
        private BaseControls.PrmRadioButton radioUserDefined;
        private BaseControls.PrmRadioButton radioVitalHistory;
        private BaseControls.PrmRadioButton radioCases;
        private BaseControls.PrmRadioButton radioDemographics;
        private BaseControls.PrmRadioButton radioLab;
        private BaseControls.PrmRadioButton radioVitals;
    }
}
