namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlGeneralNote
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.findGeneralNoteType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findGeneralNoteType)).BeginInit();
            this.SuspendLayout();
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(6, 184);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.AcceptsReturn = true;
            this._textBoxNotes.AutoTrimText = false;
            this._textBoxNotes.Location = new System.Drawing.Point(55, 84);
            this._textBoxNotes.Required = true;
            this._textBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._textBoxNotes.Size = new System.Drawing.Size(274, 94);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(4, 84);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(112, 184);
            // 
            // findGeneralNoteType
            // 
            this.findGeneralNoteType.BackColor = System.Drawing.SystemColors.Control;
            this.findGeneralNoteType.ColumnName = "GeneralNoteTypeUid";
            this.findGeneralNoteType.ControlContextKey = "GeneralNoteTypeUid";
            this.findGeneralNoteType.FindTableName = "ListGeneralNoteType";
            this.findGeneralNoteType.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findGeneralNoteType.LabelText = "General Note Type";
            this.findGeneralNoteType.LeftSideOffset = 130;
            this.findGeneralNoteType.Location = new System.Drawing.Point(7, 58);
            this.findGeneralNoteType.Name = "findGeneralNoteType";
            this.findGeneralNoteType.Required = true;
            this.findGeneralNoteType.Size = new System.Drawing.Size(321, 20);
            this.findGeneralNoteType.TabIndex = 14;
            this.findGeneralNoteType.ToolTipText = "";
            // 
            // ControlGeneralNote
            // 
            this.Controls.Add(this.findGeneralNoteType);
            this.IsFormResizable = true;
            this.Name = "ControlGeneralNote";
            this.Size = new System.Drawing.Size(332, 206);
            this.Controls.SetChildIndex(this.buttonTranslate, 0);
            this.Controls.SetChildIndex(this.findGeneralNoteType, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findGeneralNoteType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		
		}

		#endregion

		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findGeneralNoteType;

    }
}
