/*
 * Provides an edit form for a message-note record, with fields bound by column name to ExternalID,
 * Name, Inactive, MessageTypeUid and Notes, and with the name, notes and message type marked
 * required. When focus leaves the name box while the notes are empty, the name text is copied into
 * the notes. The base class reaches the name box through NameTextBox and gets null for the
 * user-defined checkbox.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// ControlMessageNote is an edit control that allows the user 
	/// to edit message note Domain Objects.
	/// </summary>
	public class ControlMessageNote : cyviRix.Prm.Client.UI.BaseControls.PrmDOFormEditControl
	{
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelMessageType;
		/// <summary>
		/// Looks up values in ListMessageType and stores the chosen one in MessageTypeUid.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findMessageType;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxInactive;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxNotes;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelNotes;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxName;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelName;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textExternalID;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelID;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ControlMessageNote()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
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
            this.labelMessageType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findMessageType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._checkBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._textBoxNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.findMessageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMessageType
            // 
            this.labelMessageType.AllowModifiedEvent = false;
            this.labelMessageType.AllowStyleOverride = false;
            this.labelMessageType.AutoUseParentDataObject = true;
            this.labelMessageType.ColumnName = null;
            this.labelMessageType.ControlContextKey = null;
            this.labelMessageType.Location = new System.Drawing.Point(8, 72);
            this.labelMessageType.Modified = false;
            this.labelMessageType.Name = "labelMessageType";
            this.labelMessageType.SaveWhenModified = false;
            this.labelMessageType.Size = new System.Drawing.Size(88, 20);
            this.labelMessageType.TabIndex = 22;
            this.labelMessageType.Text = "Message Type";
            this.labelMessageType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMessageType.ToolTipText = "";
            // 
            // findMessageType
            // 
            this.findMessageType.AllowModifiedEvent = true;
            this.findMessageType.AlwaysUseDropDown = false;
            this.findMessageType.AutoUseParentDataObject = true;
            this.findMessageType.BackColor = System.Drawing.SystemColors.Control;
            this.findMessageType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.findMessageType.ColumnName = "MessageTypeUid";
            this.findMessageType.ControlContextKey = "MessageTypeUid";
            this.findMessageType.FindTableName = "ListMessageType";
            this.findMessageType.IgnoreHandles = null;
            this.findMessageType.Label = this.labelMessageType;
            this.findMessageType.Location = new System.Drawing.Point(104, 72);
            this.findMessageType.Modified = false;
            this.findMessageType.MultiSelect = false;
            this.findMessageType.Name = "findMessageType";
            this.findMessageType.NameColumnName = null;
            this.findMessageType.ReadOnly = false;
            this.findMessageType.RelationStoredProcedure = null;
            this.findMessageType.RelationTable = null;
            this.findMessageType.Required = true;
            this.findMessageType.SaveWhenModified = false;
            this.findMessageType.SearchButtonToolTipText = "";
            this.findMessageType.Size = new System.Drawing.Size(332, 20);
            this.findMessageType.TabIndex = 23;
            this.findMessageType.ToolTipText = "";
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.AllowModifiedEvent = true;
            this._checkBoxInactive.ColumnName = "Inactive";
            this._checkBoxInactive.ControlContextKey = "Inactive";
            this._checkBoxInactive.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._checkBoxInactive.Location = new System.Drawing.Point(352, 8);
            this._checkBoxInactive.Modified = false;
            this._checkBoxInactive.Name = "_checkBoxInactive";
            this._checkBoxInactive.Required = false;
            this._checkBoxInactive.SaveWhenModified = false;
            this._checkBoxInactive.Size = new System.Drawing.Size(104, 20);
            this._checkBoxInactive.TabIndex = 21;
            this._checkBoxInactive.Text = "Inactive";
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.AcceptsReturn = false;
            this._textBoxNotes.AllowModifiedEvent = true;
            this._textBoxNotes.AutoSize = true;
            this._textBoxNotes.AutoTrimText = false;
            this._textBoxNotes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._textBoxNotes.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this._textBoxNotes.ColumnName = "Notes";
            this._textBoxNotes.ControlContextKey = "Notes";
            this._textBoxNotes.HideSelection = true;
            this._textBoxNotes.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this._textBoxNotes.Label = this._labelNotes;
            this._textBoxNotes.Location = new System.Drawing.Point(104, 104);
            this._textBoxNotes.Mask = null;
            this._textBoxNotes.MaxLength = 32767;
            this._textBoxNotes.Modified = false;
            this._textBoxNotes.Multiline = true;
            this._textBoxNotes.Name = "_textBoxNotes";
            this._textBoxNotes.OnEnterValue = null;
            this._textBoxNotes.PasswordChar = '\0';
            this._textBoxNotes.ReadOnly = false;
            this._textBoxNotes.Required = true;
            this._textBoxNotes.SaveWhenModified = false;
            this._textBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._textBoxNotes.SelectedText = "";
            this._textBoxNotes.SelectionLength = 0;
            this._textBoxNotes.SelectionStart = 0;
            this._textBoxNotes.Size = new System.Drawing.Size(336, 84);
            this._textBoxNotes.TabIndex = 20;
            this._textBoxNotes.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._textBoxNotes.ToolTipText = "";
            this._textBoxNotes.WordWrap = true;
            // 
            // _labelNotes
            // 
            this._labelNotes.AllowModifiedEvent = false;
            this._labelNotes.AllowStyleOverride = false;
            this._labelNotes.AutoUseParentDataObject = true;
            this._labelNotes.ColumnName = null;
            this._labelNotes.ControlContextKey = null;
            this._labelNotes.Location = new System.Drawing.Point(8, 104);
            this._labelNotes.Modified = false;
            this._labelNotes.Name = "_labelNotes";
            this._labelNotes.SaveWhenModified = false;
            this._labelNotes.Size = new System.Drawing.Size(40, 20);
            this._labelNotes.TabIndex = 19;
            this._labelNotes.Text = "Notes";
            this._labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelNotes.ToolTipText = "";
            // 
            // _textBoxName
            // 
            this._textBoxName.AcceptsReturn = false;
            this._textBoxName.AllowModifiedEvent = true;
            this._textBoxName.AutoSize = true;
            this._textBoxName.AutoTrimText = true;
            this._textBoxName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._textBoxName.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this._textBoxName.ColumnName = "Name";
            this._textBoxName.ControlContextKey = "Name";
            this._textBoxName.HideSelection = true;
            this._textBoxName.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this._textBoxName.Label = this._labelName;
            this._textBoxName.Location = new System.Drawing.Point(104, 40);
            this._textBoxName.Mask = null;
            this._textBoxName.MaxLength = 32767;
            this._textBoxName.Modified = false;
            this._textBoxName.Multiline = false;
            this._textBoxName.Name = "_textBoxName";
            this._textBoxName.OnEnterValue = null;
            this._textBoxName.PasswordChar = '\0';
            this._textBoxName.ReadOnly = false;
            this._textBoxName.Required = true;
            this._textBoxName.SaveWhenModified = false;
            this._textBoxName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._textBoxName.SelectedText = "";
            this._textBoxName.SelectionLength = 0;
            this._textBoxName.SelectionStart = 0;
            this._textBoxName.Size = new System.Drawing.Size(232, 20);
            this._textBoxName.TabIndex = 18;
            this._textBoxName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._textBoxName.ToolTipText = "";
            this._textBoxName.WordWrap = true;
            this._textBoxName.Leave += new System.EventHandler(this._textBoxName_Leave);
            // 
            // _labelName
            // 
            this._labelName.AllowModifiedEvent = false;
            this._labelName.AllowStyleOverride = false;
            this._labelName.AutoUseParentDataObject = true;
            this._labelName.ColumnName = null;
            this._labelName.ControlContextKey = null;
            this._labelName.Location = new System.Drawing.Point(8, 40);
            this._labelName.Modified = false;
            this._labelName.Name = "_labelName";
            this._labelName.SaveWhenModified = false;
            this._labelName.Size = new System.Drawing.Size(40, 20);
            this._labelName.TabIndex = 17;
            this._labelName.Text = "Name";
            this._labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelName.ToolTipText = "";
            // 
            // _textExternalID
            // 
            this._textExternalID.AcceptsReturn = false;
            this._textExternalID.AllowModifiedEvent = true;
            this._textExternalID.AutoSize = true;
            this._textExternalID.AutoTrimText = true;
            this._textExternalID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._textExternalID.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this._textExternalID.ColumnName = "ExternalID";
            this._textExternalID.ControlContextKey = "ExternalID";
            this._textExternalID.HideSelection = true;
            this._textExternalID.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this._textExternalID.Location = new System.Drawing.Point(104, 8);
            this._textExternalID.Mask = null;
            this._textExternalID.MaxLength = 32767;
            this._textExternalID.Modified = false;
            this._textExternalID.Multiline = false;
            this._textExternalID.Name = "_textExternalID";
            this._textExternalID.OnEnterValue = null;
            this._textExternalID.PasswordChar = '\0';
            this._textExternalID.ReadOnly = false;
            this._textExternalID.Required = false;
            this._textExternalID.SaveWhenModified = false;
            this._textExternalID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._textExternalID.SelectedText = "";
            this._textExternalID.SelectionLength = 0;
            this._textExternalID.SelectionStart = 0;
            this._textExternalID.Size = new System.Drawing.Size(96, 20);
            this._textExternalID.TabIndex = 24;
            this._textExternalID.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._textExternalID.ToolTipText = "";
            this._textExternalID.WordWrap = true;
            // 
            // _labelID
            // 
            this._labelID.AllowModifiedEvent = false;
            this._labelID.AllowStyleOverride = false;
            this._labelID.AutoUseParentDataObject = true;
            this._labelID.ColumnName = null;
            this._labelID.ControlContextKey = null;
            this._labelID.Location = new System.Drawing.Point(8, 8);
            this._labelID.Modified = false;
            this._labelID.Name = "_labelID";
            this._labelID.SaveWhenModified = false;
            this._labelID.Size = new System.Drawing.Size(80, 20);
            this._labelID.TabIndex = 25;
            this._labelID.Text = "ID";
            this._labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelID.ToolTipText = "";
            // 
            // ControlMessageNote
            // 
            this.Controls.Add(this.labelMessageType);
            this.Controls.Add(this.findMessageType);
            this.Controls.Add(this._checkBoxInactive);
            this.Controls.Add(this._textBoxNotes);
            this.Controls.Add(this._labelNotes);
            this.Controls.Add(this._textBoxName);
            this.Controls.Add(this._labelName);
            this.Controls.Add(this._textExternalID);
            this.Controls.Add(this._labelID);
            this.Name = "ControlMessageNote";
            this.Size = new System.Drawing.Size(448, 200);
            ((System.ComponentModel.ISupportInitialize)(this.findMessageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// Fills blank notes from the name, so the required notes field gets a default; for
        /// example, a name of "Late delivery" with empty notes leaves the notes as "Late delivery".
        /// Notes that already hold text are left unchanged.
        /// </summary>
        private void _textBoxName_Leave(object sender, EventArgs e)
        {
            if (Uty.IsStringEmpty(_textBoxNotes.Text))
            {
                _textBoxNotes.Text = _textBoxName.Text;
                // Flags the copied text as an edit, because it was set in code rather than typed.
                _textBoxNotes.Modified = true;
            }
        }

        #region PrmCtrlEditLogbookSchedule Implementation
        public override PrmTextBox NameTextBox
        {
            get { return _textBoxName; }
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            // This control offers no user-defined checkbox, so null is returned.
            get { return null; }
        }
        #endregion
    }
}
