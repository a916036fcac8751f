/*
 * Extends the generic list editor with a required ANSI Code text box that is limited to two
 * characters and bound to the ANSICode column. The SetChildIndex calls reorder the inherited
 * controls together with the new label and box.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlAccountType : ControlGenericList
	{
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelANSI;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxANSI;
		private IContainer components;

		public ControlAccountType()
		{
			InitializeComponent();
		}

		#region Dispose Methods

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		private void InitializeComponent()
		{
			this._labelANSI = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textBoxANSI = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxANSI)).BeginInit();
			this.SuspendLayout();
			// 
			// _textBoxName
			// 
			this._textBoxName.TabIndex = 2;
			// 
			// _labelANSI
			// 
			this._labelANSI.AutoSize = true;
			this._labelANSI.Location = new System.Drawing.Point(156, 4);
			this._labelANSI.Name = "_labelANSI";
			this._labelANSI.Size = new System.Drawing.Size(60, 13);
			this._labelANSI.TabIndex = 13;
			this._labelANSI.Text = "ANSI Code";
			this._labelANSI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textBoxANSI
			// 
			this._textBoxANSI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._textBoxANSI.ColumnName = "ANSICode";
			this._textBoxANSI.ControlContextKey = "ANSICode";
			this._textBoxANSI.Label = this._labelANSI;
			this._textBoxANSI.Location = new System.Drawing.Point(240, 4);
			this._textBoxANSI.MaxLength = 2;
			this._textBoxANSI.Name = "_textBoxANSI";
			this._textBoxANSI.Required = true;
			this._textBoxANSI.Size = new System.Drawing.Size(87, 20);
			this._textBoxANSI.TabIndex = 1;
			// 
			// ControlAccountType
			// 
			this.Controls.Add(this._textBoxANSI);
			this.Controls.Add(this._labelANSI);
			this.Name = "ControlAccountType";
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this._labelID, 0);
			this.Controls.SetChildIndex(this._textExternalID, 0);
			this.Controls.SetChildIndex(this._labelName, 0);
			this.Controls.SetChildIndex(this._textBoxName, 0);
			this.Controls.SetChildIndex(this._labelNotes, 0);
			this.Controls.SetChildIndex(this._textBoxNotes, 0);
			this.Controls.SetChildIndex(this._checkBoxInactive, 0);
			this.Controls.SetChildIndex(this._labelANSI, 0);
			this.Controls.SetChildIndex(this._textBoxANSI, 0);
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxANSI)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
