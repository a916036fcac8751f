/*
 * Restricts the name box of the inherited generic medication editor so typing accepts only numeric
 * characters, and hides or disables the instruction fields through layout settings.
 */
using System;
using System.Windows.Forms;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlMedicationGenericNumbersOnly : cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlMedicationGenericList
	{
		private System.ComponentModel.IContainer components;
		public ControlMedicationGenericNumbersOnly()
			: base() { InitializeComponent(); }
		private void _textBoxName_TextBoxKeyPress(object sender, KeyPressEventArgs e)
		{
			// Characters below 32 are control keys such as backspace, so they pass; Char.IsNumber
			// also admits Unicode numerals beyond 0-9.
			if(!Char.IsNumber(e.KeyChar) && e.KeyChar >= 32)
			{
				e.Handled = true;
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
				{
					this.components.Dispose();
				}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.textBoxWriteInstructions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxPatientInstructions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxProfessionalInstructions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDosesPerDay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
			SuspendLayout();
			// 
			// labelPrescriptionText
			// 
			this.labelPrescriptionText.Location = new System.Drawing.Point(4, 143);
			this.labelPrescriptionText.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.labelPrescriptionText.Visible = false;
			// 
			// textBoxWriteInstructions
			// 
			this.textBoxWriteInstructions.ColumnName = "";
			this.textBoxWriteInstructions.ControlContextKey = "";
			this.textBoxWriteInstructions.Enabled = false;
			this.textBoxWriteInstructions.Location = new System.Drawing.Point(132, 141);
			this.textBoxWriteInstructions.Margin = new System.Windows.Forms.Padding(3);
			this.textBoxWriteInstructions.Size = new System.Drawing.Size(273, 22);
			this.textBoxWriteInstructions.Visible = false;
			// 
			// textBoxPatientInstructions
			// 
			this.textBoxPatientInstructions.ColumnName = "";
			this.textBoxPatientInstructions.ControlContextKey = "";
			this.textBoxPatientInstructions.Enabled = false;
			this.textBoxPatientInstructions.Location = new System.Drawing.Point(132, 168);
			this.textBoxPatientInstructions.Margin = new System.Windows.Forms.Padding(3);
			this.textBoxPatientInstructions.Size = new System.Drawing.Size(273, 22);
			this.textBoxPatientInstructions.Visible = false;
			// 
			// labelPatient
			// 
			this.labelPatient.Location = new System.Drawing.Point(4, 170);
			this.labelPatient.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.labelPatient.Visible = false;
			// 
			// textBoxProfessionalInstructions
			// 
			this.textBoxProfessionalInstructions.ColumnName = "";
			this.textBoxProfessionalInstructions.ControlContextKey = "";
			this.textBoxProfessionalInstructions.Enabled = false;
			this.textBoxProfessionalInstructions.Location = new System.Drawing.Point(132, 221);
			this.textBoxProfessionalInstructions.Margin = new System.Windows.Forms.Padding(3);
			this.textBoxProfessionalInstructions.Size = new System.Drawing.Size(273, 22);
			// 
			// labelProfessionalInstructions
			// 
			this.labelProfessionalInstructions.Location = new System.Drawing.Point(4, 222);
			this.labelProfessionalInstructions.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			// 
			// labelDosesPerDay
			// 
			this.labelDosesPerDay.Location = new System.Drawing.Point(4, 197);
			this.labelDosesPerDay.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			// 
			// textBoxDosesPerDay
			// 
			this.textBoxDosesPerDay.Enabled = false;
			this.textBoxDosesPerDay.Location = new System.Drawing.Point(132, 195);
			this.textBoxDosesPerDay.Margin = new System.Windows.Forms.Padding(3);
			this.textBoxDosesPerDay.Size = new System.Drawing.Size(113, 22);
			// 
			// _textBoxName
			// 
			this._textBoxName.Location = new System.Drawing.Point(132, 32);
			this._textBoxName.Margin = new System.Windows.Forms.Padding(3);
			this._textBoxName.Size = new System.Drawing.Size(273, 20);
			this._textBoxName.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this._textBoxName_TextBoxKeyPress);
			// 
			// _labelName
			// 
			this._labelName.Location = new System.Drawing.Point(4, 32);
			this._labelName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			// 
			// _textExternalID
			// 
			this._textExternalID.Location = new System.Drawing.Point(132, 4);
			this._textExternalID.Margin = new System.Windows.Forms.Padding(3);
			this._textExternalID.Size = new System.Drawing.Size(90, 22);
			// 
			// _labelID
			// 
			this._labelID.Location = new System.Drawing.Point(4, 4);
			this._labelID.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			// 
			// _checkBoxInactive
			// 
			this._checkBoxInactive.Location = new System.Drawing.Point(6, 247);
			this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(3);
			// 
			// _textBoxNotes
			// 
			this._textBoxNotes.Location = new System.Drawing.Point(132, 60);
			this._textBoxNotes.Margin = new System.Windows.Forms.Padding(3);
			this._textBoxNotes.Size = new System.Drawing.Size(273, 73);
			// 
			// _labelNotes
			// 
			this._labelNotes.Location = new System.Drawing.Point(4, 60);
			this._labelNotes.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Location = new System.Drawing.Point(91, 248);
			this.checkUserDefined.Margin = new System.Windows.Forms.Padding(3);
			// 
			// buttonTranslate
			// 
			this.buttonTranslate.Location = new System.Drawing.Point(226, 26);
			this.buttonTranslate.Margin = new System.Windows.Forms.Padding(2);
			this.buttonTranslate.Size = new System.Drawing.Size(20, 18);
			// 
			// ControlMedicationGenericNumbersOnly
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Margin = new System.Windows.Forms.Padding(3);
			this.Name = "ControlMedicationGenericNumbersOnly";
			this.Size = new System.Drawing.Size(410, 272);
			((System.ComponentModel.ISupportInitialize)(this.textBoxWriteInstructions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxPatientInstructions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxProfessionalInstructions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDosesPerDay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
