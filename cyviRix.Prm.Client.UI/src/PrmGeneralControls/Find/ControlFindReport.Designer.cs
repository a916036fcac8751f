namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find {
	partial class ControlFindReport {
		private System.ComponentModel.IContainer components;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkBoxPatientReport;

		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.checkBoxPatientReport = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.find)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			this.SuspendLayout();
			this.checkIncludeInactive.Location = new System.Drawing.Point(8, 108);
			this.checkIncludeHidden.Location = new System.Drawing.Point(163, 108);
			this.checkOnlyUserDefined.Location = new System.Drawing.Point(163, 128);
			this.checkUserDefined.Location = new System.Drawing.Point(7, 128);
			this.checkBoxPatientReport.AutoSize = true;
			this.checkBoxPatientReport.ColumnName = "PatientReport";
			this.checkBoxPatientReport.ControlContextKey = "PatientReport";
			this.checkBoxPatientReport.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.checkBoxPatientReport.Location = new System.Drawing.Point(8, 84);
			this.checkBoxPatientReport.Name = "checkBoxPatientReport";
			this.checkBoxPatientReport.Size = new System.Drawing.Size(94, 17);
			this.checkBoxPatientReport.TabIndex = 9;
			this.checkBoxPatientReport.Text = "Patient Report";
			this.checkBoxPatientReport.UseVisualStyleBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkBoxPatientReport);
			this.Name = "ControlFindReport";
			this.Size = new System.Drawing.Size(348, 159);
			this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
			this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
			this.Controls.SetChildIndex(this.textExternalId, 0);
			this.Controls.SetChildIndex(this.labelFind, 0);
			this.Controls.SetChildIndex(this.find, 0);
			this.Controls.SetChildIndex(this.labelExternalId, 0);
			this.Controls.SetChildIndex(this.labelName, 0);
			this.Controls.SetChildIndex(this.textName, 0);
			this.Controls.SetChildIndex(this.checkBoxPatientReport, 0);
			((System.ComponentModel.ISupportInitialize)(this.find)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
