namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.PatientTrackingEvent
{
    partial class ControlPatientEventTracking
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
            this.findPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmNote1 = new cyviRix.Prm.Client.UI.BaseControls.PrmSpellCheckNote();
            this.labelTrackingEventType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTrackingEventType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.checkBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.labelEventDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findEventDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNote1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTrackingEventType)).BeginInit();
            this.SuspendLayout();
            // 
            // findPatient
            // 
            this.findPatient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findPatient.BackColor = System.Drawing.Color.White;
            this.findPatient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findPatient.ColumnName = "PatientUid";
            this.findPatient.ControlContextKey = "PatientUid";
            this.findPatient.FindTableName = "ViewFindPatient";
            this.findPatient.Label = this.labelPatient;
            this.findPatient.Location = new System.Drawing.Point(130, 5);
            this.findPatient.Name = "findPatient";
            this.findPatient.NameColumnName = "Patient.Person.FullName";
            this.findPatient.Required = true;
            this.findPatient.Size = new System.Drawing.Size(304, 22);
            this.findPatient.TabIndex = 0;
            this.findPatient.ToolTipText = "";
            // 
            // labelPatient
            // 
            this.labelPatient.AutoSize = true;
            this.labelPatient.Location = new System.Drawing.Point(6, 9);
            this.labelPatient.Name = "labelPatient";
            this.labelPatient.Size = new System.Drawing.Size(40, 13);
            this.labelPatient.TabIndex = 1;
            this.labelPatient.Text = "Patient";
            this.labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmNote1
            // 
            this.prmNote1.AcceptsReturn = true;
            this.prmNote1.AllowHorizontalScroll = false;
            this.prmNote1.AllowModifiedEvent = true;
            this.prmNote1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmNote1.BackColor = System.Drawing.Color.White;
            this.prmNote1.ColumnName = "Notes";
            this.prmNote1.ControlContextKey = null;
            this.prmNote1.FindTableName = "ListGeneralNote";
            this.prmNote1.Label = "Note";
            this.prmNote1.Location = new System.Drawing.Point(10, 110);
            this.prmNote1.LoginName = null;
            this.prmNote1.Modified = false;
            this.prmNote1.Name = "prmNote1";
            this.prmNote1.NoteMaxLength = 32767;
            this.prmNote1.NoteType = "Patient_Events";
            this.prmNote1.Required = true;
            this.prmNote1.Rtf = "";
            this.prmNote1.Size = new System.Drawing.Size(424, 113);
            this.prmNote1.TabIndex = 2;
            this.prmNote1.UseExpandButton = false;
            // 
            // labelTrackingEventType
            // 
            this.labelTrackingEventType.AutoSize = true;
            this.labelTrackingEventType.Location = new System.Drawing.Point(6, 34);
            this.labelTrackingEventType.Name = "labelTrackingEventType";
            this.labelTrackingEventType.Size = new System.Drawing.Size(107, 13);
            this.labelTrackingEventType.TabIndex = 4;
            this.labelTrackingEventType.Text = "Tracking Event Type";
            this.labelTrackingEventType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTrackingEventType
            // 
            this.findTrackingEventType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTrackingEventType.BackColor = System.Drawing.Color.White;
            this.findTrackingEventType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTrackingEventType.ColumnName = "PatientTrackingEventTypeUid";
            this.findTrackingEventType.ControlContextKey = "PatientTrackingEventTypeUid";
            this.findTrackingEventType.DisplayOrderColumn = null;
            this.findTrackingEventType.FindTableName = "PatientTrackingEventType";
            this.findTrackingEventType.Label = this.labelTrackingEventType;
            this.findTrackingEventType.Location = new System.Drawing.Point(130, 30);
            this.findTrackingEventType.Name = "findTrackingEventType";
            this.findTrackingEventType.NameColumnName = "PatientTrackingEventType.Name";
            this.findTrackingEventType.Required = true;
            this.findTrackingEventType.Size = new System.Drawing.Size(304, 23);
            this.findTrackingEventType.TabIndex = 3;
            this.findTrackingEventType.ToolTipText = "";
            // 
            // checkBoxInactive
            // 
            this.checkBoxInactive.Actions = null;
            this.checkBoxInactive.AutoSize = true;
            this.checkBoxInactive.ColumnName = "Inactive";
            this.checkBoxInactive.ControlContextKey = "Inactive";
            this.checkBoxInactive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxInactive.Location = new System.Drawing.Point(10, 85);
            this.checkBoxInactive.Name = "checkBoxInactive";
            this.checkBoxInactive.Size = new System.Drawing.Size(61, 17);
            this.checkBoxInactive.TabIndex = 5;
            this.checkBoxInactive.Text = "Inactive";
            this.checkBoxInactive.UseVisualStyleBackColor = true;
            // 
            // labelEventDate
            // 
            this.labelEventDate.AutoSize = true;
            this.labelEventDate.Location = new System.Drawing.Point(6, 62);
            this.labelEventDate.Name = "labelEventDate";
            this.labelEventDate.Size = new System.Drawing.Size(61, 13);
            this.labelEventDate.TabIndex = 7;
            this.labelEventDate.Text = "Event Date";
            this.labelEventDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findEventDate
            // 
            this.findEventDate.BackColor = System.Drawing.Color.White;
            this.findEventDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findEventDate.ColumnName = "EventDate";
            this.findEventDate.ControlContextKey = "EventDate";
            this.findEventDate.Location = new System.Drawing.Point(130, 62);
            this.findEventDate.Name = "findEventDate";
            this.findEventDate.Required = true;
            this.findEventDate.Size = new System.Drawing.Size(191, 23);
            this.findEventDate.TabIndex = 8;
            // 
            // ControlPatientEventTracking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ControlContextKey = "Inactive";
            this.Controls.Add(this.findEventDate);
            this.Controls.Add(this.labelEventDate);
            this.Controls.Add(this.checkBoxInactive);
            this.Controls.Add(this.labelTrackingEventType);
            this.Controls.Add(this.findTrackingEventType);
            this.Controls.Add(this.prmNote1);
            this.Controls.Add(this.labelPatient);
            this.Controls.Add(this.findPatient);
            this.Name = "ControlPatientEventTracking";
            this.Size = new System.Drawing.Size(445, 234);
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNote1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTrackingEventType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BaseControls.FindTextControl findPatient;
        private BaseControls.PrmLabel labelPatient;
        private BaseControls.PrmSpellCheckNote prmNote1;
        private BaseControls.PrmLabel labelTrackingEventType;
        private BaseControls.FindTextControl findTrackingEventType;
        private BaseControls.PrmCheckBox checkBoxInactive;
        private BaseControls.PrmLabel labelEventDate;
        private BaseControls.FindDateBox findEventDate;
    }
}
