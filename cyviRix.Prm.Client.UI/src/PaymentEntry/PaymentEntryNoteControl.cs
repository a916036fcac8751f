/*
 * Holds two spell-checked note fields, a statement note and an internal note, bound to the
 * StatementNote and Notes columns. InitDOControl turns off the parent form's automatic database
 * save and load/save firing. It then hooks the form's closing so the form's controls are saved
 * only when the dialog ends with OK.
 */
using System.Windows.Forms;

using Neo.Core;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
	public class PaymentEntryNoteControl : PrmDOUserControl
	{
		private System.ComponentModel.Container components = null;
		private PrmSpellCheckNote _noteInternal;
		private PrmSpellCheckNote _noteStatement;
		
		public PaymentEntryNoteControl()
		{
			InitializeComponent();
		}

		public override void InitDOControl(cyviRix.Prm.Client.Data.PrmDataObject dataObject)
		{
			if(this.ParentForm is FormEdit)
			{
				((FormEdit)this.ParentForm).AutoSaveToDatabase=false;
			}

			if(this.ParentDOForm != null)
			{	
				this.ParentDOForm.AutoFireLoadSave = false;
				this.ParentDOForm.FormClosing += new FormClosingEventHandler(this.PrmDOForm_FormClosing);
			}
			base.InitDOControl(dataObject);
		}

		void PrmDOForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancel or any other dialog result closes without saving, so the edits are dropped.
			if( this.ParentDOForm.DialogResult == DialogResult.OK )
			{
				// Saves every control on the parent form, not just the two notes.
				DOControlUtility.SaveData( this.ParentDOForm.Controls );
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._noteInternal = new cyviRix.Prm.Client.UI.BaseControls.PrmSpellCheckNote();
			this._noteStatement = new cyviRix.Prm.Client.UI.BaseControls.PrmSpellCheckNote();
			((System.ComponentModel.ISupportInitialize)(this._noteInternal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._noteStatement)).BeginInit();
			this.SuspendLayout();
			// 
			// _noteInternal
			// 
            this._noteInternal.AcceptsReturn = false;
			this._noteInternal.AllowModifiedEvent = true;
			this._noteInternal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._noteInternal.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
			this._noteInternal.ColumnName = "Notes";
			this._noteInternal.FindTableName = "ListGeneralNote";
			this._noteInternal.HideSelection = true;
			this._noteInternal.Label = "Internal Note";
			this._noteInternal.Location = new System.Drawing.Point(4, 86);
			this._noteInternal.LoginName = null;
			this._noteInternal.Modified = false;
			this._noteInternal.Name = "_noteInternal";
			this._noteInternal.NoteType = "PaymentEntry_Internal";
			this._noteInternal.NoteMaxLength = 32767;
			this._noteInternal.ReadOnly = false;
			this._noteInternal.Required = false;
			this._noteInternal.SaveWhenModified = false;
			this._noteInternal.Size = new System.Drawing.Size(609, 75);
			this._noteInternal.TabIndex = 5;
			this._noteInternal.ToolTipText = "";
			this._noteInternal.UseExpandButton = true;
			this._noteInternal.UseRichTextBox = false;
			this._noteInternal.SaveWhenModified = false;
			// 
			// _noteStatement
			// 
            this._noteStatement.AcceptsReturn = false;
			this._noteStatement.AllowModifiedEvent = true;
			this._noteStatement.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._noteStatement.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
			this._noteStatement.ColumnName = "StatementNote";
			this._noteStatement.FindTableName = "ListGeneralNote";
			this._noteStatement.HideSelection = true;
			this._noteStatement.Label = "Statement Note";
			this._noteStatement.Location = new System.Drawing.Point(5, 6);
			this._noteStatement.LoginName = null;
			this._noteStatement.Modified = false;
			this._noteStatement.Name = "_noteStatement";
			this._noteStatement.NoteMaxLength = 300;
			this._noteStatement.NoteType = "StatementNote";
			this._noteStatement.ReadOnly = false;
			this._noteStatement.Required = false;
			this._noteStatement.SaveWhenModified = false;
			this._noteStatement.Size = new System.Drawing.Size(608, 75);
			this._noteStatement.TabIndex = 4;
			this._noteStatement.ToolTipText = "";
			this._noteStatement.UseExpandButton = true;
			this._noteStatement.UseRichTextBox = false;
			this._noteStatement.SaveWhenModified = false;
			// 
			// PaymentEntryNoteControl
			// 
			this.Controls.Add(this._noteInternal);
			this.Controls.Add(this._noteStatement);
			this.Name = "PaymentEntryNoteControl";
			this.Size = new System.Drawing.Size(617, 169);
			this.SaveWhenModified = true;
			((System.ComponentModel.ISupportInitialize)(this._noteInternal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._noteStatement)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
