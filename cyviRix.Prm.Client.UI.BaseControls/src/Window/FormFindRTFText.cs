/*
 * Runs a find dialog over an attached rich text box: the text field and two check boxes define the
 * search, and each Find Next, F3 or Enter continues from just past the last match. The position is
 * kept in _findStart as match index plus one, so zero means there was no previous match and the
 * next search starts at the beginning. Editing the text or toggling an option calls
 * control_Changed, which resets that position. Assigning RTF copies the box's last search into the
 * dialog, and each successful search writes it back to the box so a later dialog on the same box
 * can resume.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace cyviRix.Prm.Client.UI.BaseControls.Window
{
    /// <summary>
    /// Standard form for finding a text in a PrmRichTextBox
    /// </summary>
    public class FormFindRTFText : PrmForm
    {
        private const string PassTheEnd = "pass the end of the text";
        private const string Found = "found";
        private const string NotFound = "not found";
        private const string Ready = "ready";

        /// <summary>
        /// Holds the match index plus one after a hit, or 0 before any hit or after a reset;
        /// PreformSearch treats 0 as "start from the beginning".
        /// </summary>
        private int _findStart;

        /// <summary>
        /// Only a scratch value: the FindOptions getter rebuilds it from the check boxes on every
        /// read, so a value assigned here lasts only until the next read.
        /// </summary>
        private System.Windows.Forms.RichTextBoxFinds _findOptions;

        private PrmRichTextBoxInternal _rtf;

        private System.ComponentModel.IContainer components;
        private PrmButton buttonFindNext;
        private PrmGroupBox groupBoxFindOptions;
        private PrmCheckBox checkBoxWholeWord;
        private PrmCheckBox checkBoxMatchCase;
        private PrmTextBox textBoxFindWhat;
        private PrmLabel labelFindWhat;
        
        public FormFindRTFText()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skipped in the designer so the status text is set only at run time.
            if (!this.DesignMode)
            {
                // Set the initial status text.
                SetStatusText(Ready);
            }
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.F3)
            {
                // Command key to preform a search.
                PreformSearch();
                // Returning true marks the key as handled, so the base form does not process it
                // further.
                return true;
            }
            else if (keyData == Keys.Return)
            {
                // Preform the search and close the form.
                PreformSearch();
                // Enter closes the dialog whether or not the search found anything.
                Close();
                return true;
            }
            else if (keyData == Keys.Escape)
            {
                // Close the form.
                Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        #region Events
        private void control_Changed(object sender, System.EventArgs e)
        {
            // Any change to the text or options makes the next search start from the top of the
            // text, since a position from the old query no longer applies.
            _findStart = 0;
            SetStatusText(Ready);
        }

        private void buttonFindNext_Click(object sender, System.EventArgs e)
        {
            // Preform the search
            PreformSearch();
        }
	    #endregion

        public void PreformSearch()
        {
            // With no text box attached there is nothing to search, and the status text is left
            // unchanged.
            if (_rtf == null)
            {
                return;
            }

            // Continue after the previous match. For example, a match of "abcd" at index 10 stores
            // 11, so the next search starts at 14.
            if (_findStart > 0)
            {
                _findStart += FindWhat.Length - 1;
                // Running past the end resets the position to 0, so the following call starts
                // again from the top.
                if (_findStart > _rtf.TextLength)
                {
                    _findStart = 0;
                    SetStatusText(PassTheEnd);
                    return;
                }
            }
            int found = _rtf.Find(this.FindWhat, _findStart, FindOptions);
            // A negative index means there is no match from _findStart onward.
            if (found < 0)
            {
                // The search returned no results
                if (_findStart > 0)
                {
                    // Check to see if we've searched the whole document
                    SetStatusText(PassTheEnd);
                    // While the dialog is shown, a miss after an earlier hit stops at the end and
                    // the next request starts from 0; when it is hidden, the search wraps and
                    // looks again from the start in the same call.
                    if (Visible)
                    {
                        _findStart = 0;
                        return;
                    }
                    else
                    {
                        // If we're not visible then we started from some position so start
                        // from the beginning
                        found = _rtf.Find(this.FindWhat, 0, FindOptions);
                        if (found >= 0)
                        {
                            // On a wrapped hit only the position is stored and written back; the
                            // status stays at "pass the end" and the text box is not focused.
                            _findStart = found + 1;
                            _rtf.FindStart = this.FindStart;
                        }
                    }
                }
                else
                {
                    // We got nothing back so reset the find position and give the user a message.
                    SetStatusText(NotFound);
                    _findStart = 0;
                    return;
                }
            }
            else
            {
                // Stores index plus one, so a hit at index 0 still gives 1 and the next call
                // continues instead of restarting.
                _findStart = found + 1;
                
                // Setup the searched values so subsequent calls go to the same location
                _rtf.FindWhat = this.FindWhat;
                _rtf.FindOptions = this.FindOptions;
                _rtf.FindStart = this.FindStart;

                SetStatusText(Found);
                // Moves focus from the dialog to the text box.
                _rtf.Select();
                _rtf.Focus();
            }
        }

        #region Properties
        /// <summary>
        /// Gets or sets the find options.
        /// </summary>
        [DefaultValue(System.Windows.Forms.RichTextBoxFinds.None)]
        [Description("Specifies how a text search is carried out in a PrmRichTextBox control.")]
        public System.Windows.Forms.RichTextBoxFinds FindOptions
        {
            get
            {
                // Rebuilt from the check boxes on each read; for example, only Whole Words checked
                // gives WholeWord, and both checked give MatchCase | WholeWord.
                _findOptions = RichTextBoxFinds.None;

                if (checkBoxMatchCase.Checked)
                {
                    _findOptions |= RichTextBoxFinds.MatchCase;
                }
                if (checkBoxWholeWord.Checked)
                {
                    _findOptions |= RichTextBoxFinds.WholeWord;
                }

                return _findOptions;
            }
            set
            {
                _findOptions = value;

                // Changing Checked raises CheckStateChanged, which runs control_Changed and zeroes
                // the search position.
                checkBoxMatchCase.Checked = ((_findOptions & RichTextBoxFinds.MatchCase) == RichTextBoxFinds.MatchCase);
                checkBoxWholeWord.Checked = ((_findOptions & RichTextBoxFinds.WholeWord) == RichTextBoxFinds.WholeWord);
            }
        }
        /// <summary>
        /// Gets or sets the text to be searched for.
        /// </summary>
        [DefaultValue("")]
        [Description("Gets or sets the text to be searched for.")]
        public string FindWhat
        {
            get
            {
                return textBoxFindWhat.Text;
            }
            set
            {
                textBoxFindWhat.Text = value;
            }
        }
        /// <summary>
        /// Gets or sets the find starting position.
        /// </summary>
        [DefaultValue(0)]
        [Description("Gets or sets the find starting position.")]
        public int FindStart
        {
            get
            {
                return _findStart;
            }
            set
            {
                _findStart = value;
            }
        }
        /// <summary>
        /// Gets or sets the instance of the PrmRichTextBox the find dialog is user within.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Gets or sets the instance of the PrmRichTextBox the find dialog is user within.")]
        public PrmRichTextBoxInternal RTF
        {
            get
            {
                return _rtf;
            }
            set
            {
                _rtf = value;
                // A null box leaves the dialog's current fields as they are.
                if (_rtf != null)
                {
                    FindWhat = _rtf.FindWhat;
                    FindOptions = _rtf.FindOptions;
                    // Assigned last because the two assignments above can fire the change
                    // handlers, which zero the position; setting it earlier would lose the stored
                    // value.
                    FindStart = _rtf.FindStart;
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; all three input controls are wired to control_Changed, and the button
        /// is wired to buttonFindNext_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonFindNext = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.groupBoxFindOptions = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.checkBoxWholeWord = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkBoxMatchCase = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.textBoxFindWhat = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelFindWhat = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.groupBoxFindOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFindWhat)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonFindNext);
            this.toolStripContainer.ContentPanel.Controls.Add(this.groupBoxFindOptions);
            this.toolStripContainer.ContentPanel.Controls.Add(this.textBoxFindWhat);
            this.toolStripContainer.ContentPanel.Controls.Add(this.labelFindWhat);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(276, 152);
            this.toolStripContainer.Size = new System.Drawing.Size(276, 152);
            // 
            // buttonFindNext
            // 
            this.buttonFindNext.Location = new System.Drawing.Point(181, 95);
            this.buttonFindNext.Name = "buttonFindNext";
            this.buttonFindNext.Size = new System.Drawing.Size(84, 22);
            this.buttonFindNext.TabIndex = 8;
            this.buttonFindNext.Text = "Find &Next";
            this.buttonFindNext.UseVisualStyleBackColor = true;
            this.buttonFindNext.Click += new System.EventHandler(this.buttonFindNext_Click);
            // 
            // groupBoxFindOptions
            // 
            this.groupBoxFindOptions.Controls.Add(this.checkBoxWholeWord);
            this.groupBoxFindOptions.Controls.Add(this.checkBoxMatchCase);
            this.groupBoxFindOptions.Location = new System.Drawing.Point(7, 35);
            this.groupBoxFindOptions.Name = "groupBoxFindOptions";
            this.groupBoxFindOptions.Size = new System.Drawing.Size(258, 50);
            this.groupBoxFindOptions.TabIndex = 7;
            this.groupBoxFindOptions.TabStop = false;
            this.groupBoxFindOptions.Text = " Find Options ";
            // 
            // checkBoxWholeWord
            // 
            this.checkBoxWholeWord.Location = new System.Drawing.Point(148, 22);
            this.checkBoxWholeWord.Name = "checkBoxWholeWord";
            this.checkBoxWholeWord.Size = new System.Drawing.Size(104, 17);
            this.checkBoxWholeWord.TabIndex = 1;
            this.checkBoxWholeWord.Text = "&Whole Words";
            this.checkBoxWholeWord.ToolTipText = "Locate only instances of the search text that are whole words.";
            this.checkBoxWholeWord.UseVisualStyleBackColor = true;
            this.checkBoxWholeWord.CheckStateChanged += new System.EventHandler(this.control_Changed);
            // 
            // checkBoxMatchCase
            // 
            this.checkBoxMatchCase.Location = new System.Drawing.Point(30, 22);
            this.checkBoxMatchCase.Name = "checkBoxMatchCase";
            this.checkBoxMatchCase.Size = new System.Drawing.Size(102, 17);
            this.checkBoxMatchCase.TabIndex = 0;
            this.checkBoxMatchCase.Text = "&Match Case";
            this.checkBoxMatchCase.ToolTipText = "Locate only instances of the search text that have the exact casing.";
            this.checkBoxMatchCase.UseVisualStyleBackColor = true;
            this.checkBoxMatchCase.CheckStateChanged += new System.EventHandler(this.control_Changed);
            // 
            // textBoxFindWhat
            // 
            this.textBoxFindWhat.Location = new System.Drawing.Point(63, 6);
            this.textBoxFindWhat.Name = "textBoxFindWhat";
            this.textBoxFindWhat.Size = new System.Drawing.Size(202, 20);
            this.textBoxFindWhat.TabIndex = 6;
            this.textBoxFindWhat.TextBoxChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelFindWhat
            // 
            this.labelFindWhat.AutoSize = true;
            this.labelFindWhat.Location = new System.Drawing.Point(4, 8);
            this.labelFindWhat.Name = "labelFindWhat";
            this.labelFindWhat.Size = new System.Drawing.Size(53, 13);
            this.labelFindWhat.TabIndex = 5;
            this.labelFindWhat.Text = "&Find what";
            this.labelFindWhat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormFindRTFText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(276, 152);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFindRTFText";
            this.Text = "Find";
            this.TopMost = true;
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.groupBoxFindOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFindWhat)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
