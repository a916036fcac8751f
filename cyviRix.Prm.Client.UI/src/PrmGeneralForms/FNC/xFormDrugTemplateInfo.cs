/*
 * Dialog for editing the name and notes of the ProviderDefaultSIG passed to the constructor.
 * OnLoad copies the object's values into the two text boxes. The OK click checks the name and
 * records the result in _valid, which OnClosing reads to block the close. Only a close with
 * DialogResult.OK writes the text back onto that same object, so other results leave it unchanged.
 */
#region Namespaces

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

#endregion Namespaces

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC
{
	/// <summary>
	/// Summary description for FormDrugTemplateInfo.
	/// </summary>
	public class xFormDrugTemplateInfo : PrmForm
	{
		/// <summary>
		/// Starts true so that closing without pressing OK is never blocked; only a failed OK check
		/// sets it false.
		/// </summary>
		private bool _valid;
		private ProviderDefaultSIG _medication;

		private cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonOk;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonCancel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textNotes;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel2;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel PrmLabel1;

		private System.ComponentModel.IContainer components;

		public xFormDrugTemplateInfo(ProviderDefaultSIG medication)
		{
			InitializeComponent();
			_medication = medication;
			_valid = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._buttonOk = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this._buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this._textNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.PrmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._textNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textName)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStripContainer.ContentPanel
			// 
			this.toolStripContainer.BottomToolStripPanelVisible = true;
			this.toolStripContainer.ContentPanel.Controls.Add(this.PrmLabel1);
			this.toolStripContainer.ContentPanel.Controls.Add(this._textNotes);
			this.toolStripContainer.ContentPanel.Controls.Add(this.prmLabel2);
			this.toolStripContainer.ContentPanel.Controls.Add(this._textName);
			this.toolStripContainer.ContentPanel.Controls.Add(this._buttonCancel);
			this.toolStripContainer.ContentPanel.Controls.Add(this._buttonOk);
			this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size( 361, 116);
			this.toolStripContainer.LeftToolStripPanelVisible = true;
			this.toolStripContainer.RightToolStripPanelVisible = true;
			this.toolStripContainer.Size = new System.Drawing.Size(361, 163);
			this.toolStripContainer.TopToolStripPanelVisible = true;
			// 
			// buttonOk
			// 
			this._buttonOk.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this._buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this._buttonOk.Location = new System.Drawing.Point(220, 88);
			this._buttonOk.Name = "_buttonOk";
			this._buttonOk.Size = new System.Drawing.Size(64, 22);
			this._buttonOk.TabIndex = 0;
			this._buttonOk.Text = "&OK";
			this._buttonOk.ToolTipText = "";
			this._buttonOk.Click += new System.EventHandler(this._buttonOk_Click);
			// 
			// buttonCancel
			// 
			this._buttonCancel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this._buttonCancel.Location = new System.Drawing.Point(290, 88);
			this._buttonCancel.Name = "_buttonCancel";
			this._buttonCancel.Size = new System.Drawing.Size(64, 22);
			this._buttonCancel.TabIndex = 1;
			this._buttonCancel.Text = "&Cancel";
			this._buttonCancel.ToolTipText = "";
			this._buttonCancel.Click += new System.EventHandler(this._buttonCancel_Click);
			// 
			// _textNotes
			// 
			this._textNotes.AcceptsReturn = false;
			this._textNotes.AllowModifiedEvent = true;
			this._textNotes.AutoSize = true;
			this._textNotes.AutoTrimText = true;
			this._textNotes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._textNotes.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
			this._textNotes.ColumnName = "Notes";
			this._textNotes.ControlContextKey = "Notes";
			this._textNotes.HideSelection = true;
			this._textNotes.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
			this._textNotes.Label = this.prmLabel2;
			this._textNotes.Location = new System.Drawing.Point(50, 34);
			this._textNotes.Mask = null;
			this._textNotes.MaxLength = 32767;
			this._textNotes.Modified = false;
			this._textNotes.Multiline = true;
			this._textNotes.Name = "_textNotes";
			this._textNotes.OnEnterValue = null;
			this._textNotes.PasswordChar = '\0';
			this._textNotes.ReadOnly = false;
			this._textNotes.Required = false;
			this._textNotes.SaveWhenModified = false;
			this._textNotes.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this._textNotes.SelectedText = "";
			this._textNotes.SelectionLength = 0;
			this._textNotes.SelectionStart = 0;
			this._textNotes.Size = new System.Drawing.Size(304, 48);
			this._textNotes.TabIndex = 7;
			this._textNotes.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this._textNotes.ToolTipText = "";
			this._textNotes.WordWrap = true;
			// 
			// prmLabel2
			// 
			this.prmLabel2.AllowModifiedEvent = false;
			this.prmLabel2.AutoUseParentDataObject = true;
			this.prmLabel2.ColumnName = null;
			this.prmLabel2.ControlContextKey = null;
			this.prmLabel2.Location = new System.Drawing.Point(8, 34);
			this.prmLabel2.Modified = false;
			this.prmLabel2.Name = "prmLabel2";
			this.prmLabel2.SaveWhenModified = false;
			this.prmLabel2.Size = new System.Drawing.Size(36, 20);
			this.prmLabel2.TabIndex = 5;
			this.prmLabel2.Text = "Notes";
			this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.prmLabel2.ToolTipText = "";
			// 
			// _textName
			// 
			this._textName.AcceptsReturn = false;
			this._textName.AllowModifiedEvent = true;
			this._textName.AutoSize = true;
			this._textName.AutoTrimText = true;
			this._textName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._textName.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
			this._textName.ColumnName = "Name";
			this._textName.ControlContextKey = "Name";
			this._textName.HideSelection = true;
			this._textName.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
			this._textName.Label = this.PrmLabel1;
			this._textName.Location = new System.Drawing.Point(50, 8);
			this._textName.Mask = null;
			this._textName.MaxLength = 32767;
			this._textName.Modified = false;
			this._textName.Multiline = false;
			this._textName.Name = "_textName";
			this._textName.OnEnterValue = null;
			this._textName.PasswordChar = '\0';
			this._textName.ReadOnly = false;
			this._textName.Required = true;
			this._textName.SaveWhenModified = false;
			this._textName.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this._textName.SelectedText = "";
			this._textName.SelectionLength = 0;
			this._textName.SelectionStart = 0;
			this._textName.Size = new System.Drawing.Size(168, 20);
			this._textName.TabIndex = 6;
			this._textName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this._textName.ToolTipText = "";
			this._textName.WordWrap = true;
			// 
			// PrmLabel1
			// 
			this.PrmLabel1.AllowModifiedEvent = false;
			this.PrmLabel1.AutoUseParentDataObject = true;
			this.PrmLabel1.ColumnName = null;
			this.PrmLabel1.ControlContextKey = null;
			this.PrmLabel1.Location = new System.Drawing.Point(8, 8);
			this.PrmLabel1.Modified = false;
			this.PrmLabel1.Name = "PrmLabel1";
			this.PrmLabel1.SaveWhenModified = false;
			this.PrmLabel1.Size = new System.Drawing.Size(36, 20);
			this.PrmLabel1.TabIndex = 4;
			this.PrmLabel1.Text = "Name";
			this.PrmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.PrmLabel1.ToolTipText = "";
			// 
			// FormDrugTemplateInfo
			// 
			this.AcceptButton = this._buttonOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(361, 163);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDrugTemplateInfo";
			this.Text = "FormDrugTemplateInfo";
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.ContentPanel.PerformLayout();
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._textNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textName)).EndInit();
			this.ResumeLayout(false);

		}

		protected override void OnLoad(System.EventArgs e)
		{
			// The designer builds the form without a template, so values are not loaded there.
			if (!DesignMode)
			{
				_textName.Text = _medication.Name;
				_textNotes.Text = _medication.Notes;
			}
			base.OnLoad(e);
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// OK's DialogResult closes the form right after its Click handler runs, so this flag
			// is the only thing that keeps the dialog open after a failed name check.
			if (!_valid)
			{
				e.Cancel = true;
				return;
			}
			if (DialogResult == DialogResult.OK)
			{
				// Writes onto the caller's own object rather than a copy, so the edits are visible
				// through the reference passed to the constructor.
				_medication.Name = _textName.Text;
				_medication.Notes = _textNotes.Text;
			}
			base.OnClosing (e);
		}

		private void _buttonOk_Click(object sender, System.EventArgs e)
		{
			// Reset first so that a second OK, after the name has been entered, is not blocked by
			// the earlier failure.
			_valid = true;

			if (_textName.Text == "")
			{
				MessageBox.Show("Please enter a name.", "Missing name");
				_valid = false;
			}
		}

		private void _buttonCancel_Click(object sender, System.EventArgs e)
		{
			// Clears a failed OK check so that Cancel can still close the dialog.
			_valid = true;
		}
	}
}
