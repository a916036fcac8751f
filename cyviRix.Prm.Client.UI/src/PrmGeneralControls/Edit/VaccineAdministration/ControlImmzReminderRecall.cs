/*
 * Reuses the generic list editor layout: the inherited name box binds the Code column, a required
 * multiline box labelled Description binds Name, and inherited fields move below it.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration
{
	public class ControlImmzReminderRecall : ControlGenericList
	{
		private System.ComponentModel.IContainer components;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBox1;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelDescr;

		public ControlImmzReminderRecall()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.prmTextBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.prmLabelDescr = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)this._textBoxName).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._textExternalID).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._textBoxNotes).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.prmTextBox1).BeginInit();
			base.SuspendLayout();
			this._textBoxName.ColumnName = "Code";
			this._textBoxName.ControlContextKey = "Code";
			this._textBoxName.Location = new System.Drawing.Point(70, 32);
			this._textBoxName.Size = new System.Drawing.Size(430, 20);
			this._labelName.Size = new System.Drawing.Size(32, 13);
			this._labelName.Text = "Code";
			this._textExternalID.Location = new System.Drawing.Point(70, 4);
			this._checkBoxInactive.Location = new System.Drawing.Point(4, 256);
			this._textBoxNotes.Location = new System.Drawing.Point(70, 157);
			this._textBoxNotes.Size = new System.Drawing.Size(430, 80);
			this._labelNotes.Location = new System.Drawing.Point(4, 157);
			this.checkUserDefined.Location = new System.Drawing.Point(112, 256);
			this.prmTextBox1.ColumnName = "Name";
			this.prmTextBox1.ControlContextKey = "Name";
			this.prmTextBox1.Label = this.prmLabelDescr;
			this.prmTextBox1.Location = new System.Drawing.Point(70, 60);
			this.prmTextBox1.Multiline = true;
			this.prmTextBox1.Name = "prmTextBox1";
			this.prmTextBox1.Required = true;
			this.prmTextBox1.Size = new System.Drawing.Size(430, 91);
			this.prmTextBox1.TabIndex = 14;
			this.prmLabelDescr.AutoSize = true;
			this.prmLabelDescr.Location = new System.Drawing.Point(4, 60);
			this.prmLabelDescr.Name = "prmLabelDescr";
			this.prmLabelDescr.Size = new System.Drawing.Size(60, 13);
			this.prmLabelDescr.TabIndex = 15;
			this.prmLabelDescr.Text = "Description";
			this.prmLabelDescr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			base.Controls.Add(this.prmLabelDescr);
			base.Controls.Add(this.prmTextBox1);
			base.Name = "ControlImmzReminder";
			base.Size = new System.Drawing.Size(504, 277);
			base.Controls.SetChildIndex(this._labelID, 0);
			base.Controls.SetChildIndex(this._textExternalID, 0);
			base.Controls.SetChildIndex(this._labelName, 0);
			base.Controls.SetChildIndex(this._textBoxName, 0);
			base.Controls.SetChildIndex(this._labelNotes, 0);
			base.Controls.SetChildIndex(this._textBoxNotes, 0);
			base.Controls.SetChildIndex(this._checkBoxInactive, 0);
			base.Controls.SetChildIndex(this.checkUserDefined, 0);
			base.Controls.SetChildIndex(this.prmTextBox1, 0);
			base.Controls.SetChildIndex(this.prmLabelDescr, 0);
			((System.ComponentModel.ISupportInitialize)this._textBoxName).EndInit();
			((System.ComponentModel.ISupportInitialize)this._textExternalID).EndInit();
			((System.ComponentModel.ISupportInitialize)this._textBoxNotes).EndInit();
			((System.ComponentModel.ISupportInitialize)this.prmTextBox1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
