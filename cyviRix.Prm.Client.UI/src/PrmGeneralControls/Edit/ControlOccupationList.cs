/*
 * Extends the generic list editor with a Code label and text box bound to the OccupationCode
 * column and context key, placed top right and tabbed before the name box. Each SetChildIndex call
 * moves its control to index 0, so the code text box ends up frontmost.
 */
using cyviRix.Prm.Client.UI.BaseControls;
using System.ComponentModel;
using System.Windows.Forms;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlOccupationList : cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlGenericList
	{
		private System.ComponentModel.IContainer components;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelCode;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxCode;
		public ControlOccupationList()
			: base() { InitializeComponent();}
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._labelCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textBoxCode = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxCode)).BeginInit();
			this.SuspendLayout();
			// 
			// _textBoxName
			// 
			this._textBoxName.TabIndex = 2;
			// 
			// _labelCode
			// 
			this._labelCode.AutoSize = true;
			this._labelCode.Location = new System.Drawing.Point(187, 4);
			this._labelCode.Name = "_labelCode";
			this._labelCode.Size = new System.Drawing.Size(32, 13);
			this._labelCode.TabIndex = 13;
			this._labelCode.Text = "Code";
			this._labelCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textBoxCode
			// 
			this._textBoxCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._textBoxCode.ColumnName = "OccupationCode";
			this._textBoxCode.ControlContextKey = "OccupationCode";
			this._textBoxCode.Label = this._labelCode;
			this._textBoxCode.Location = new System.Drawing.Point(240, 4);
			this._textBoxCode.Name = "_textBoxCode";
			this._textBoxCode.Size = new System.Drawing.Size(87, 20);
			this._textBoxCode.TabIndex = 1;
			// 
			// ControlOccupationList
			// 
			this.Controls.Add(this._textBoxCode);
			this.Controls.Add(this._labelCode);
			this.Name = "ControlOccupationList";
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this._labelID, 0);
			this.Controls.SetChildIndex(this._textExternalID, 0);
			this.Controls.SetChildIndex(this._labelName, 0);
			this.Controls.SetChildIndex(this._textBoxName, 0);
			this.Controls.SetChildIndex(this._labelNotes, 0);
			this.Controls.SetChildIndex(this._textBoxNotes, 0);
			this.Controls.SetChildIndex(this._checkBoxInactive, 0);
			this.Controls.SetChildIndex(this._labelCode, 0);
			this.Controls.SetChildIndex(this._textBoxCode, 0);
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxCode)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
