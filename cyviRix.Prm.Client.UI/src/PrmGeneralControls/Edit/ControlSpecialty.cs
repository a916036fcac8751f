/*
 * Edits a specialty record with the generic list editor plus a Code text box bound to the ANSICode
 * column, placed with its label in the top row.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// Summary description for ControlSpecialty
	/// </summary>
	public class ControlSpecialty : ControlGenericList
	{	
        /// <summary>
        /// Code field bound to the ANSICode column and paired with _labelCode. The name, ID, notes
        /// and inactive fields are inherited from ControlGenericList and only renamed here.
        /// </summary>
        private PrmTextBox _textBoxANSI;
		private PrmLabel _labelCode;

		private System.ComponentModel.IContainer components = null;

		public ControlSpecialty() : base()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		
		/// <summary>
		/// Each SetChildIndex(…, 0) moves a control to the front, so the last call wins and
		/// _textBoxANSI ends frontmost; its TabIndex 1 puts it before the name box at 2.
		/// </summary>
		private void InitializeComponent()
		{
            this._labelCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxANSI = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxANSI)).BeginInit();
            this.SuspendLayout();
            this._textBoxName.Name = "_textBoxName";
            this._textBoxName.TabIndex = 2;
            this._labelName.Name = "_labelName";
            this._textExternalID.Name = "_textExternalID";
            this._labelID.Name = "_labelID";
            this._checkBoxInactive.Name = "_checkBoxInactive";
            this._textBoxNotes.Name = "_textBoxNotes";
            this._labelNotes.Name = "_labelNotes";
            // 
            // _labelCode
            // 
            this._labelCode.Location = new System.Drawing.Point(156, 4);
            this._labelCode.Name = "_labelCode";
            this._labelCode.Size = new System.Drawing.Size(64, 20);
            this._labelCode.TabIndex = 13;
            this._labelCode.Text = "Code";
            this._labelCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxANSI
            // 
            this._textBoxANSI.AcceptsReturn = false;
            this._textBoxANSI.AllowModifiedEvent = true;
            this._textBoxANSI.AutoSize = true;
            this._textBoxANSI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._textBoxANSI.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this._textBoxANSI.ColumnName = "ANSICode";
            this._textBoxANSI.ControlContextKey = "ANSICode";
            this._textBoxANSI.HideSelection = true;
            this._textBoxANSI.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this._textBoxANSI.Label = this._labelCode;
            this._textBoxANSI.Location = new System.Drawing.Point(220, 4);
            this._textBoxANSI.Mask = null;
            this._textBoxANSI.MaxLength = 32767;
            this._textBoxANSI.Modified = false;
            this._textBoxANSI.Multiline = false;
            this._textBoxANSI.Name = "_textBoxANSI";
            this._textBoxANSI.OnEnterValue = null;
            this._textBoxANSI.PasswordChar = '\0';
            this._textBoxANSI.ReadOnly = false;
            this._textBoxANSI.Required = false;
            this._textBoxANSI.SaveWhenModified = false;
            this._textBoxANSI.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._textBoxANSI.SelectedText = "";
            this._textBoxANSI.SelectionLength = 0;
            this._textBoxANSI.SelectionStart = 0;
            this._textBoxANSI.Size = new System.Drawing.Size(108, 20);
            this._textBoxANSI.TabIndex = 1;
            this._textBoxANSI.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._textBoxANSI.ToolTipText = "";
            this._textBoxANSI.WordWrap = true;
            // 
            // ControlSpecialty
            // 
            this.Controls.Add(this._textBoxANSI);
            this.Controls.Add(this._labelCode);
            this.Name = "ControlSpecialty";
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this._labelCode, 0);
            this.Controls.SetChildIndex(this._textBoxANSI, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxANSI)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
