namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ParameterEditors.DataEditors {
    partial class ControlParmEditMedSummary {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.radioCurrentMed = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioPrescribedToday = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioDiscontinuedToday = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.SuspendLayout();
            // 
            // radioCurrentMed
            // 
            this.radioCurrentMed.Actions = null;
            this.radioCurrentMed.AutoSize = true;
            this.radioCurrentMed.AutoUseParentDataObject = false;
            this.radioCurrentMed.Location = new System.Drawing.Point(3, 3);
            this.radioCurrentMed.Name = "radioCurrentMed";
            this.radioCurrentMed.Size = new System.Drawing.Size(120, 18);
            this.radioCurrentMed.TabIndex = 0;
            this.radioCurrentMed.TabStop = true;
            this.radioCurrentMed.Text = "Current Medication";
            this.radioCurrentMed.UseVisualStyleBackColor = true;
            // 
            // radioPrescribedToday
            // 
            this.radioPrescribedToday.Actions = null;
            this.radioPrescribedToday.AutoSize = true;
            this.radioPrescribedToday.AutoUseParentDataObject = false;
            this.radioPrescribedToday.Location = new System.Drawing.Point(3, 27);
            this.radioPrescribedToday.Name = "radioPrescribedToday";
            this.radioPrescribedToday.Size = new System.Drawing.Size(114, 18);
            this.radioPrescribedToday.TabIndex = 1;
            this.radioPrescribedToday.TabStop = true;
            this.radioPrescribedToday.Text = "Prescribed Today";
            this.radioPrescribedToday.UseVisualStyleBackColor = true;
            // 
            // radioDiscontinuedToday
            // 
            this.radioDiscontinuedToday.Actions = null;
            this.radioDiscontinuedToday.AutoSize = true;
            this.radioDiscontinuedToday.AutoUseParentDataObject = false;
            this.radioDiscontinuedToday.Location = new System.Drawing.Point(3, 51);
            this.radioDiscontinuedToday.Name = "radioDiscontinuedToday";
            this.radioDiscontinuedToday.Size = new System.Drawing.Size(126, 18);
            this.radioDiscontinuedToday.TabIndex = 2;
            this.radioDiscontinuedToday.TabStop = true;
            this.radioDiscontinuedToday.Text = "Discontinued Today";
            this.radioDiscontinuedToday.UseVisualStyleBackColor = true;
            // 
            // ControlParmEditMedSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radioDiscontinuedToday);
            this.Controls.Add(this.radioPrescribedToday);
            this.Controls.Add(this.radioCurrentMed);
            this.Name = "ControlParmEditMedSummary";
            this.Size = new System.Drawing.Size(126, 79);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioCurrentMed;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioPrescribedToday;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioDiscontinuedToday;
    }
}
