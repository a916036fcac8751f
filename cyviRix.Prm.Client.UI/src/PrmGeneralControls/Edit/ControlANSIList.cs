/*
 * Extends ControlGenericList with an ANSI code text box, bound to column "ANSICode", and its
 * caption label, placed beside the inherited name, ID, notes and inactive controls.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// Summary description for ControlANSIList.
	/// </summary>
	public class ControlANSIList : cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlGenericList
	{
		#region Windows UserControl designer supplied fields

		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelANSI;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxANSI;
		private System.ComponentModel.IContainer components;
		#endregion

		public ControlANSIList()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#region Component Designer generated code
		
		/// <summary>
		/// Sets the ANSI box's TabIndex to 1 and the inherited name box's to 2, and links the box
		/// to its caption through its Label property.
		/// </summary>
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
			this._labelANSI.Size = new System.Drawing.Size(76, 17);
			this._labelANSI.TabIndex = 13;
			this._labelANSI.Text = "ANSI Code";
			this._labelANSI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textBoxANSI
			// 
			this._textBoxANSI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._textBoxANSI.ColumnName = "ANSICode";
			this._textBoxANSI.ControlContextKey = "ANSICode";
			this._textBoxANSI.Label = this._labelANSI;
			this._textBoxANSI.Location = new System.Drawing.Point(240, 4);
			this._textBoxANSI.Name = "_textBoxANSI";
			this._textBoxANSI.Size = new System.Drawing.Size(87, 20);
			this._textBoxANSI.TabIndex = 1;
			// 
			// ControlANSIList
			// 
			this.Controls.Add(this._textBoxANSI);
			this.Controls.Add(this._labelANSI);
			this.Name = "ControlANSIList";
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
		#endregion
	}
}
