/*
 * Edit panel for a code record built from designer-made labels, text boxes and check boxes, each
 * tagged with a column name and context key. The only hand-written behaviour is LoadData, which
 * fills an empty Type after the base load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Control user control.
    /// </summary>
    public class ControlCode : PrmDOUserControl
    {
        /// <summary>
        /// Created first in InitializeComponent, handed to the group box, and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Constructors

        public ControlCode()
        {
            InitializeComponent();
        }

        #endregion

        #region Overriding Methods

        public override void LoadData()
        {
            // The base load runs first, so the Type check below sees whatever that load left in
            // GO.
            base.LoadData();

            // Each link is checked, so a control with no data object or no GO skips the default.
            // Only a DB-null Type is replaced; an existing value is kept.
            if (DataObject != null && DataObject.GO != null && DataObject.GO.IsDBNullValue("Type"))
            {
                DataObject.GO.SetProperty("Type", "reason");
            }
        }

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

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support. Do not change the contents of this with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkUserDefined = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._textBoxNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelDescription = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxDescription = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabelInternalNote = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelStatementNote = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBox3 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxStatement = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxDescription)).BeginInit();
            this.prmGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxStatement)).BeginInit();
            this.SuspendLayout();
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkUserDefined.AutoSize = true;
            this.checkUserDefined.Enabled = false;
            this.checkUserDefined.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkUserDefined.Location = new System.Drawing.Point(153, 465);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(4);
            this.checkUserDefined.Name = "checkUserDefined";
            this.checkUserDefined.Size = new System.Drawing.Size(88, 17);
            this.checkUserDefined.TabIndex = 21;
            this.checkUserDefined.Text = "User Defined";
            this.checkUserDefined.Visible = false;
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._checkBoxInactive.AutoSize = true;
            this._checkBoxInactive.ColumnName = "Inactive";
            this._checkBoxInactive.ControlContextKey = "Inactive";
            this._checkBoxInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxInactive.Location = new System.Drawing.Point(13, 465);
            this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(4);
            this._checkBoxInactive.Name = "_checkBoxInactive";
            this._checkBoxInactive.Size = new System.Drawing.Size(64, 17);
            this._checkBoxInactive.TabIndex = 18;
            this._checkBoxInactive.Text = "Inactive";
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this._textBoxNotes.ColumnName = "Notes";
            this._textBoxNotes.ControlContextKey = "Notes";
            this._textBoxNotes.Label = this._labelNotes;
            this._textBoxNotes.Location = new System.Drawing.Point(13, 143);
            this._textBoxNotes.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxNotes.Mask = null;
            this._textBoxNotes.Multiline = true;
            this._textBoxNotes.Name = "_textBoxNotes";
            this._textBoxNotes.OnEnterValue = null;
            this._textBoxNotes.Size = new System.Drawing.Size(428, 59);
            this._textBoxNotes.TabIndex = 16;
            // 
            // _labelNotes
            // 
            this._labelNotes.AutoSize = true;
            this._labelNotes.Location = new System.Drawing.Point(10, 128);
            this._labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelNotes.Name = "_labelNotes";
            this._labelNotes.Size = new System.Drawing.Size(35, 13);
            this._labelNotes.TabIndex = 20;
            this._labelNotes.Text = "Notes";
            this._labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDescription
            // 
            this._labelDescription.AutoSize = true;
            this._labelDescription.Location = new System.Drawing.Point(9, 43);
            this._labelDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelDescription.Name = "_labelDescription";
            this._labelDescription.Size = new System.Drawing.Size(60, 13);
            this._labelDescription.TabIndex = 19;
            this._labelDescription.Text = "Description";
            this._labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textExternalID
            // 
            this._textExternalID.ColumnName = "ExternalID";
            this._textExternalID.ControlContextKey = "ExternalID";
            this._textExternalID.Label = this._labelID;
            this._textExternalID.Location = new System.Drawing.Point(63, 9);
            this._textExternalID.Margin = new System.Windows.Forms.Padding(4);
            this._textExternalID.Mask = null;
            this._textExternalID.Name = "_textExternalID";
            this._textExternalID.OnEnterValue = null;
            this._textExternalID.Size = new System.Drawing.Size(133, 25);
            this._textExternalID.TabIndex = 14;
            // 
            // _labelID
            // 
            this._labelID.AutoSize = true;
            this._labelID.Location = new System.Drawing.Point(9, 9);
            this._labelID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelID.Name = "_labelID";
            this._labelID.Size = new System.Drawing.Size(18, 13);
            this._labelID.TabIndex = 17;
            this._labelID.Text = "ID";
            this._labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBox1
            // 
            this.prmTextBox1.ColumnName = "Code";
            this.prmTextBox1.ControlContextKey = "Code";
            this.prmTextBox1.Label = this._labelCode;
            this.prmTextBox1.Location = new System.Drawing.Point(308, 9);
            this.prmTextBox1.Margin = new System.Windows.Forms.Padding(4);
            this.prmTextBox1.Mask = null;
            this.prmTextBox1.Name = "prmTextBox1";
            this.prmTextBox1.OnEnterValue = null;
            this.prmTextBox1.Required = true;
            this.prmTextBox1.Size = new System.Drawing.Size(133, 25);
            this.prmTextBox1.TabIndex = 22;
            // 
            // _labelCode
            // 
            this._labelCode.AutoSize = true;
            this._labelCode.Location = new System.Drawing.Point(255, 9);
            this._labelCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelCode.Name = "_labelCode";
            this._labelCode.Size = new System.Drawing.Size(32, 13);
            this._labelCode.TabIndex = 23;
            this._labelCode.Text = "Code";
            this._labelCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxDescription
            // 
            this._textBoxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this._textBoxDescription.ColumnName = "Description";
            this._textBoxDescription.ControlContextKey = "Description";
            this._textBoxDescription.Label = this._labelDescription;
            this._textBoxDescription.Location = new System.Drawing.Point(12, 58);
            this._textBoxDescription.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxDescription.Mask = null;
            this._textBoxDescription.Multiline = true;
            this._textBoxDescription.Name = "_textBoxDescription";
            this._textBoxDescription.OnEnterValue = null;
            this._textBoxDescription.Size = new System.Drawing.Size(428, 59);
            this._textBoxDescription.TabIndex = 24;
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Controls.Add(this.prmLabelInternalNote);
            this.prmGroupBox1.Controls.Add(this.prmLabelStatementNote);
            this.prmGroupBox1.Controls.Add(this.prmTextBox3);
            this.prmGroupBox1.Controls.Add(this.prmTextBoxStatement);
            this.prmGroupBox1.Location = new System.Drawing.Point(13, 214);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Size = new System.Drawing.Size(429, 242);
            this.prmGroupBox1.TabIndex = 25;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = "Default Payment Entry Notes";
            // 
            // prmLabelInternalNote
            // 
            this.prmLabelInternalNote.AutoSize = true;
            this.prmLabelInternalNote.Location = new System.Drawing.Point(13, 133);
            this.prmLabelInternalNote.Name = "prmLabelInternalNote";
            this.prmLabelInternalNote.Size = new System.Drawing.Size(68, 13);
            this.prmLabelInternalNote.TabIndex = 20;
            this.prmLabelInternalNote.Text = "Internal Note";
            this.prmLabelInternalNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelStatementNote
            // 
            this.prmLabelStatementNote.AutoSize = true;
            this.prmLabelStatementNote.Location = new System.Drawing.Point(13, 21);
            this.prmLabelStatementNote.Name = "prmLabelStatementNote";
            this.prmLabelStatementNote.Size = new System.Drawing.Size(81, 13);
            this.prmLabelStatementNote.TabIndex = 19;
            this.prmLabelStatementNote.Text = "Statement Note";
            this.prmLabelStatementNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBox3
            // 
            this.prmTextBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.prmTextBox3.ColumnName = "InternalNote";
            this.prmTextBox3.ControlContextKey = "InternalNote";
            this.prmTextBox3.Label = this.prmLabelInternalNote;
            this.prmTextBox3.Location = new System.Drawing.Point(14, 153);
            this.prmTextBox3.Margin = new System.Windows.Forms.Padding(4);
            this.prmTextBox3.Mask = null;
            this.prmTextBox3.Multiline = true;
            this.prmTextBox3.Name = "prmTextBox3";
            this.prmTextBox3.OnEnterValue = null;
            this.prmTextBox3.Size = new System.Drawing.Size(403, 75);
            this.prmTextBox3.TabIndex = 18;
            // 
            // prmTextBoxStatement
            // 
            this.prmTextBoxStatement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.prmTextBoxStatement.ColumnName = "StatementNote";
            this.prmTextBoxStatement.ControlContextKey = "Notes";
            this.prmTextBoxStatement.Label = this.prmLabelStatementNote;
            this.prmTextBoxStatement.Location = new System.Drawing.Point(14, 42);
            this.prmTextBoxStatement.Margin = new System.Windows.Forms.Padding(4);
            this.prmTextBoxStatement.Mask = null;
            this.prmTextBoxStatement.Multiline = true;
            this.prmTextBoxStatement.Name = "prmTextBoxStatement";
            this.prmTextBoxStatement.OnEnterValue = null;
            this.prmTextBoxStatement.Size = new System.Drawing.Size(403, 75);
            this.prmTextBoxStatement.TabIndex = 17;
            // 
            // ControlCode
            // 
            this.Controls.Add(this.prmGroupBox1);
            this.Controls.Add(this._textBoxDescription);
            this.Controls.Add(this.prmTextBox1);
            this.Controls.Add(this._labelCode);
            this.Controls.Add(this.checkUserDefined);
            this.Controls.Add(this._checkBoxInactive);
            this.Controls.Add(this._textBoxNotes);
            this.Controls.Add(this._labelNotes);
            this.Controls.Add(this._labelDescription);
            this.Controls.Add(this._textExternalID);
            this.Controls.Add(this._labelID);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlCode";
            this.Size = new System.Drawing.Size(455, 496);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxDescription)).EndInit();
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxStatement)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Created disabled and hidden, so users can neither see nor change it unless other code
        /// alters that.
        /// </summary>
        protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkUserDefined;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxInactive;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxNotes;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelNotes;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelDescription;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textExternalID;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelID;
        /// <summary>
        /// Bound to the Code column; the only field marked Required.
        /// </summary>
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBox1;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelCode;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxDescription;
        private PrmGroupBox prmGroupBox1;
        protected PrmTextBox prmTextBoxStatement;
        protected PrmTextBox prmTextBox3;
        private PrmLabel prmLabelInternalNote;
        private PrmLabel prmLabelStatementNote;
    }
}
