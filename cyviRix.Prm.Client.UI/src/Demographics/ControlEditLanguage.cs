/*
 * Edits a language list entry. It extends the generic list editor with a required Code text box
 * and keeps that box enabled only when the entry is user-defined.
 */
using System.ComponentModel;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

namespace cyviRix.Prm.Client.UI.Demographics
{
	public class ControlEditLanguage : ControlGenericList
	{
		#region Variables
		// Container for designer
		private IContainer components = null;
		private PrmTextBox prmTextBoxCode;
		private PrmLabel prmLabelCode;
		#endregion

		public ControlEditLanguage()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Runs after the base control loads the entry, so the User Defined checkbox already
		/// reflects it when the Code box's enabled state is set.
		/// </summary>
		public override void LoadData()
		{
			base.LoadData();
			prmTextBoxCode.Enabled = checkUserDefined.Checked;
		}

		#region Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.prmTextBoxCode = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.prmLabelCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCode)).BeginInit();
			this.SuspendLayout();
			// 
			// _textBoxName
			// 
			this._textBoxName.Size = new System.Drawing.Size(351, 20);
			// 
			// _checkBoxInactive
			// 
			this._checkBoxInactive.Location = new System.Drawing.Point(6, 257);
			// 
			// _textBoxNotes
			// 
			this._textBoxNotes.Location = new System.Drawing.Point(54, 103);
			this._textBoxNotes.Size = new System.Drawing.Size(351, 143);
			// 
			// _labelNotes
			// 
			this._labelNotes.Location = new System.Drawing.Point(4, 103);
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Location = new System.Drawing.Point(112, 257);
			// 
			// prmTextBoxCode
			// 
			this.prmTextBoxCode.ColumnName = "Code";
			this.prmTextBoxCode.ControlContextKey = "Code";
			this.prmTextBoxCode.Label = this.prmLabelCode;
			this.prmTextBoxCode.Location = new System.Drawing.Point(54, 58);
			this.prmTextBoxCode.Name = "prmTextBoxCode";
			this.prmTextBoxCode.Required = true;
			this.prmTextBoxCode.Size = new System.Drawing.Size(103, 27);
			this.prmTextBoxCode.TabIndex = 14;
			this.prmTextBoxCode.ToolTipText = "Alpha-3 Language Code";
			// 
			// prmLabelCode
			// 
			this.prmLabelCode.AutoSize = true;
			this.prmLabelCode.Location = new System.Drawing.Point(4, 58);
			this.prmLabelCode.Name = "prmLabelCode";
			this.prmLabelCode.Size = new System.Drawing.Size(32, 13);
			this.prmLabelCode.TabIndex = 15;
			this.prmLabelCode.Text = "Code";
			this.prmLabelCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ControlEditLanguage
			// 
			this.Controls.Add(this.prmLabelCode);
			this.Controls.Add(this.prmTextBoxCode);
			this.Name = "ControlEditLanguage";
			this.Size = new System.Drawing.Size(409, 278);
			this.Controls.SetChildIndex(this._labelID, 0);
			this.Controls.SetChildIndex(this._textExternalID, 0);
			this.Controls.SetChildIndex(this._labelName, 0);
			this.Controls.SetChildIndex(this._textBoxName, 0);
			this.Controls.SetChildIndex(this._labelNotes, 0);
			this.Controls.SetChildIndex(this._textBoxNotes, 0);
			this.Controls.SetChildIndex(this._checkBoxInactive, 0);
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this.prmTextBoxCode, 0);
			this.Controls.SetChildIndex(this.prmLabelCode, 0);
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCode)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
