using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The edit control of a list table row: its name, external id, notes, Inactive and User Defined.
    /// The controls are bound to the list tables' common columns; a list adds its own controls beside them.
    /// </summary>
    public class ControlGenericList : PrmDOFormEditControl
    {
        protected PrmLabel _labelName;
        protected PrmLabel _labelID;
        protected PrmLabel _labelNotes;
        protected PrmTextBox _textBoxName;
        protected PrmTextBox _textExternalID;
        protected PrmTextBox _textBoxNotes;
        protected PrmCheckBox _checkBoxInactive;
        protected PrmCheckBox checkUserDefined;
        protected PrmButton buttonTranslate;

        public ControlGenericList()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            _labelName = new PrmLabel { Name = "_labelName", Text = "Name", Location = new Point(8, 10), AutoSize = true };
            _textBoxName = new PrmTextBox { Name = "_textBoxName", ColumnName = "Name", Location = new Point(80, 8), Size = new Size(272, 20), TabIndex = 0 };
            _labelID = new PrmLabel { Name = "_labelID", Text = "ID", Location = new Point(8, 36), AutoSize = true };
            _textExternalID = new PrmTextBox { Name = "_textExternalID", ColumnName = "ExternalID", Location = new Point(80, 34), Size = new Size(100, 20), TabIndex = 1 };
            _labelNotes = new PrmLabel { Name = "_labelNotes", Text = "Notes", Location = new Point(8, 62), AutoSize = true };
            _textBoxNotes = new PrmTextBox { Name = "_textBoxNotes", ColumnName = "Notes", Location = new Point(80, 60), Size = new Size(272, 60), Multiline = true, TabIndex = 2 };
            _checkBoxInactive = new PrmCheckBox { Name = "_checkBoxInactive", ColumnName = "Inactive", Text = "Inactive", Location = new Point(80, 128), AutoSize = true, TabIndex = 3 };
            checkUserDefined = new PrmCheckBox { Name = "checkUserDefined", ColumnName = "UserDefined", Text = "User Defined", Location = new Point(180, 128), AutoSize = true, Enabled = false, TabIndex = 4 };
            buttonTranslate = new PrmButton { Name = "buttonTranslate", Text = "Translate", Location = new Point(272, 126), Size = new Size(80, 24), Visible = false, TabIndex = 5 };
            Controls.AddRange(new Control[] { _labelName, _textBoxName, _labelID, _textExternalID, _labelNotes, _textBoxNotes, _checkBoxInactive, checkUserDefined, buttonTranslate });
            Name = "ControlGenericList";
            Size = new Size(360, 160);
        }

        public override PrmTextBox NameTextBox
        {
            get { return _textBoxName; }
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            get { return checkUserDefined; }
        }

        [Browsable(false)]
        public PrmTextBox TextNotes
        {
            get { return _textBoxNotes; }
        }

        /// <summary>
        /// Shows the Translate button beside the name.
        /// </summary>
        [Category(" Dralano"), DefaultValue(false)]
        public bool ShowTranslate
        {
            get { return buttonTranslate.Visible; }
            set { buttonTranslate.Visible = value; }
        }

        /// <summary>
        /// A row made here is the user's own: User Defined is checked on a new row.
        /// </summary>
        protected virtual void InitUserDefined()
        {
            if (ParentDOForm != null && ParentDOForm.IsNew)
            {
                checkUserDefined.Checked = true;
                checkUserDefined.Modified = true;
            }
        }

        /// <summary>
        /// A text box the form's caption shows changed: the form takes its caption again.
        /// </summary>
        protected void TextBoxChanged(object sender, EventArgs e)
        {
            OnFormCaptionChanged();
        }
    }
}
