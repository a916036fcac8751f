using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Microsoft.Ink;
using Microsoft.Ink.TextInput;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.BaseControls.TimeFrame
{
    public class ControlLimitedEditBox : PrmUserControl
    {

        /// <summary>
        /// The mode decides which keys numbersOnly_KeyPress accepts. The EditMode setter also uses
        /// it to set MaxLength.
        /// </summary>
        public enum EditModeType
        {
            AllCharacters, NumbersOnly, NumbersAndSlash
        }

        #region Class variable

        #region Form Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBox;
        private System.Windows.Forms.PictureBox buttonInk;
        #endregion

        /// <summary>
        /// True only while the Value setter writes textBox.Text, so a change made in code does not
        /// raise ValueChanged.
        /// </summary>
        private bool settingValue;

        #region Ink Recognizer
        
        private PrmInkRecognizerForm formInk;
        private TextInputPanel textInputPanel;
        #endregion	// Ink Recognizer

        #endregion	// Class variable

        #region Event Handlers

        public event EventHandler ValueChanged;

        /// <summary>
        /// Called when [value changed].
        /// </summary>
        private void OnValueChanged()
        {
            // Changes made through the Value setter are not reported. Only changes the user makes
            // raise the event.
            if (ValueChanged != null && !settingValue)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Handles the KeyPress event of the numbersOnly control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        protected void numbersOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            // AllCharacters has no case, so every key passes through unfiltered in that mode.
            switch (_editMode)
            {
                case EditModeType.NumbersOnly:
                    // Characters below 32 are control keys such as Backspace, and they must pass
                    // or the user could not delete. Char.IsNumber also accepts Unicode digits
                    // outside 0-9.
                    if (!Char.IsNumber(e.KeyChar) && e.KeyChar >= 32) // 32 is <space>
                        e.Handled = true;

                    break;

                case EditModeType.NumbersAndSlash:
                    // '.' and '-' are turned into '/' before the check, so 1.2.2020 or 1-2-2020 is
                    // typed as 1/2/2020.
                    if (e.KeyChar == '.' || e.KeyChar == '-')
                        e.KeyChar = '/';

                    if (!Char.IsNumber(e.KeyChar) && e.KeyChar != '/' && e.KeyChar >= 32) // 32 is <space>
                        e.Handled = true;

                    break;
            }
        }

        /// <summary>
        /// Handles the TextChanged event of the textBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            // Repaints on every change because the box width and the position of the back label
            // depend on the current text.
            using (Graphics g = CreateGraphics())
            {
                if (textBox.Focused)
                {
                    PaintControl(g, PaintBorderType.Focused);
                }
                else
                {
                    PaintControl(g, PaintBorderType.None);
                }
            }
            // Raised after the repaint. It is suppressed while settingValue is true.
            OnValueChanged();
        }
        #endregion

        #region Ink Recognition Handlers

        /// <summary>
        /// Handles the Click event of the buttonInk control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonInk_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // This must use the same test as the constructor, because textInputPanel exists
                // only when that test passed there. Otherwise the panel would be null here.
                if (PrmApplication.ApplicationContext.CurrentUser.InkInputOption == CurrentUser.InkInputOptions.Microsoft &&
                     Utility.HasTextInputPanel())
                {
                    // The in-place panel is allowed to appear only for this focus.
                    // textInputPanel_InPlaceVisibilityChanged turns it off again once it hides.
                    textInputPanel.InPlaceVisibleOnFocus = true;
                    textInputPanel.DefaultInPlaceState = InPlaceState.Expanded;
                    textInputPanel.ExpandPostInsertionCorrection = true;
                    textBox.Focus();
                }
                else
                {
                    // Passes formInk by ref so the helper can create the recognizer form or reuse
                    // the one already open.
                    PrmInkRecognizerForm.HandleInkButtonClick(ref formInk, textBox, buttonInk, new EventHandler(formInk_Closed));
                }
            }
        }

        /// <summary>
        /// Handles the InPlaceVisibilityChanged event of the textInputPanel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Microsoft.Ink.TextInput.InPlaceVisibilityChangeEventArgs"/> instance containing the event data.</param>
        private void textInputPanel_InPlaceVisibilityChanged(object sender, InPlaceVisibilityChangeEventArgs e)
        {
            // Once the panel hides, focusing the box no longer pops it up. Only the ink button or
            // F2 brings it back.
            if (!e.Visible)
                textInputPanel.InPlaceVisibleOnFocus = false;
        }

        /// <summary>
        /// Handles the Closed event of the formInk control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void formInk_Closed(object sender, EventArgs e)
        {
            // Cleared so the next ink click creates a new form, and so Dispose does not close a
            // form that is already closed.
            formInk = null;
            buttonInk.Enabled = true;
            if (ParentForm != null)
            {
                ParentForm.BringToFront();
                ParentForm.Select();
            }
        }
        #endregion	// Ink Recognition Handlers
        #region Key Methods

        /// <summary>
        /// Processes a dialog box key.
        /// </summary>
        /// <param name="keyData">One of the <see cref="System.Windows.Forms.Keys"/> values that represents the key to process.</param>
        /// <returns>
        /// true if the key was processed by the control; otherwise, false.
        /// </returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // F2 acts as a keyboard shortcut for the ink button, but only while the button is
            // shown.
            if (keyData == Keys.F2 && buttonInk.Visible)
            {
                buttonInk_Click(null, null);
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Handles the MouseLeave event of the TextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TextBox_MouseLeave(object sender, EventArgs e)
        {
            if (textBox.Focused)
            {
                // redraw with focus
                PaintBorder(PaintBorderType.Focused);
            }
            else
            {
                PaintBorder(PaintBorderType.None);
            }
        }

        /// <summary>
        /// Handles the MouseHover event of the TextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TextBox_MouseHover(object sender, EventArgs e)
        {
            if (textBox.Focused)
            {
                // redraw with focus
                PaintBorder(PaintBorderType.Focused);
            }
            else
            {
                PaintBorder(PaintBorderType.Hover);
            }
        }

        /// <summary>
        /// Handles the LostFocus event of the TextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TextBox_LostFocus(object sender, EventArgs e)
        {
            PaintBorder(PaintBorderType.None);
        }

        /// <summary>
        /// Handles the GotFocus event of the TextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            PaintBorder(PaintBorderType.Focused);
        }
        #endregion	// Key Methods

        #region Painting

        #region OnPaint

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.UserControl.Paint"/> event.
        /// </summary>
        /// <param name="e">A <see cref="System.Windows.Forms.PaintEventArgs"/> that contains the event data.</param>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);

            if (textBox.Focused)
            {
                PaintControl(e.Graphics, PaintBorderType.Focused);
            }
            else
            {
                PaintControl(e.Graphics, PaintBorderType.None);
            }
        }

        /// <summary>
        /// Paint the border based on what's passed in
        /// </summary>
        /// <param name="pb">The pb.</param>
        private void PaintBorder(PaintBorderType pb)
        {
            // Any other type, including None, keeps the normal border color.
            Color border = UIStandard.TextBoxBorderColor;
            switch (pb)
            {
                case PaintBorderType.Focused:
                    border = UIStandard.TextBoxBorderFocusedColor;
                    break;
                case PaintBorderType.Hover:
                    border = UIStandard.TextBoxBorderHoverColor;
                    break;
            }

            UIStandard.PaintBorder(Handle, border, Width, Height);
        }

        /// <summary>
        /// Paint the control based on the Paint Border Type
        /// </summary>
        /// <param name="graphics">The graphics.</param>
        /// <param name="pb">The pb.</param>
        private void PaintControl(Graphics graphics, PaintBorderType pb)
        {
            using (Brush brushFore = new SolidBrush(ForeColor))
            {
                int buttonOffset = 0;
                // When the ink button is shown, everything is shifted right by the button width
                // plus a 4 pixel gap. For example, 14 + 4 = 18, which matches the text box
                // position in the designer.
                if (inkButtonVisible)
                {
                    buttonOffset = buttonInk.Width + 4;
                }

                using (Brush brushBack = new SolidBrush(BackColor))
                {
                    graphics.FillRectangle(brushBack, new Rectangle(buttonOffset, 0, Width, Height));
                }

                SizeF textSize = new SizeF();
                // The label is clipped to its own measured rectangle and drawn 2 pixels left,
                // which pulls it tight against the ink button.
                if (!String.IsNullOrEmpty(frontLabel))
                {
                    textSize = graphics.MeasureString(frontLabel, Font);
                    Rectangle rectF = new Rectangle(buttonOffset, 0, (int)textSize.Width, (int)textSize.Height);
                    using (graphics.Clip = new Region(rectF))
                    {
                        graphics.DrawString(frontLabel, Font, brushFore, rectF.X - 2, rectF.Y);
                    }
                }

                // Spaces are measured as apostrophes because MeasureString leaves trailing spaces
                // out of the width. Without this, a value ending in a space would not widen the
                // box.
                SizeF editSize = graphics.MeasureString(textBox.Text.Replace(" ", "'"), Font);
                // The box starts right where the front label ends. If there is no front label,
                // textSize stays empty and the box sits at the button offset.
                textBox.Left = (int)textSize.Width + buttonOffset;

                if (this.Enabled)
                    textBox.Width = (int)(editSize.Width + graphics.MeasureString("@", Font).Width);
                else
                    textBox.Width = 0;  // by setting the text box width to zero, this hides the cursor

                // The back label is placed at the right edge of the text box, so it moves as the
                // value grows or shrinks.
                if (!String.IsNullOrEmpty(backLabel))
                {
                    textSize = graphics.MeasureString(backLabel, Font);
                    Rectangle rectB = new Rectangle(textBox.Left + textBox.Width, 0, (int)textSize.Width, (int)textSize.Height);
                    using (graphics.Clip = new Region(rectB))
                    {
                        graphics.DrawString(backLabel, Font, brushFore, rectB.X, rectB.Y);
                    }
                }
            }

            // paint the border around the control
            PaintBorder(pb);
        }
        #endregion	// OnPaint

        #region SetPenInput
        /// <summary>
        /// Sets the pen input.
        /// </summary>
        /// <param name="visible">if set to <c>true</c> [visible].</param>
        private void SetPenInput(bool visible)
        {
            // In the designer the ink button is always shown, and the early returns below are
            // skipped.
            if (Utility.IsDesignMode)
            {
                visible = true;
            }
            else
            {

                // If there is no application context or user, the button is hidden whatever was
                // asked.
                if (PrmApplication.ApplicationContext == null || PrmApplication.ApplicationContext.CurrentUser == null)
                {
                    visible = false;
                }
                else if (visible)
                {
                    if (!Utility.HasInkRecognizer() || PrmApplication.ApplicationContext.CurrentUser.InkInputOption == CurrentUser.InkInputOptions.None)
                    {
                        visible = false;
                    }
                }

                // Returns early when the button is already in the requested state. This is why the
                // constructor resets inkButtonVisible before calling SetPenInput(true).
                if (visible && inkButtonVisible)
                {
                    return;
                }
                if (!visible && !inkButtonVisible)
                {
                    return;
                }
            }
            if (visible)
            {
                buttonInk.Visible = true;
                inkButtonVisible = true;
                buttonInk.BringToFront();
            }
            else
            {
                buttonInk.Visible = false;
                inkButtonVisible = false;
            }
        }
        #endregion	// SetPenInput

        #endregion	// Painting

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlLimitedEditBox"/> class.
        /// </summary>
        public ControlLimitedEditBox()
        {
            InitializeComponent();

            if (!Utility.IsDesignMode)
            {
                if (PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.CurrentUser != null &&
                    PrmApplication.ApplicationContext.CurrentUser.InkInputOption != CurrentUser.InkInputOptions.None)
                {
                    // inkButtonVisible starts as true, so it is cleared first. Otherwise
                    // SetPenInput(true) would return early and never make the button visible.
                    inkButtonVisible = false;
                    SetPenInput(true);

                    // The tablet panel is created only under this condition. buttonInk_Click
                    // checks the same condition before it uses the panel.
                    if (PrmApplication.ApplicationContext.CurrentUser.InkInputOption == CurrentUser.InkInputOptions.Microsoft &&
                        Utility.HasTextInputPanel())
                    {
                        textInputPanel = new TextInputPanel(this.textBox);
                        // The panel starts hidden on focus. It appears only after the ink button
                        // is clicked.
                        textInputPanel.InPlaceVisibleOnFocus = false;
                        textInputPanel.InPlaceVisibilityChanged += new EventHandler<InPlaceVisibilityChangeEventArgs>(textInputPanel_InPlaceVisibilityChanged);
                    }
                }
                else
                {
                    SetPenInput(false);
                }
            }
            else
            {
                SetPenInput(true);
                // The button is shown in the designer so it can be laid out, but it is disabled so
                // it cannot be clicked there.
                buttonInk.Enabled = false;
            }
        }
        #endregion
        #region Public Properties

        /// <summary>
        /// Gets or sets the char used to mark the point within the property "EditText" where the 
        /// user will type the value.
        /// </summary>
        /// <value></value>
        [DefaultValue("_")]
        [Description("Gets or sets the char used to mark the point within the property \"EditText\" where the user will type the value.")]
        public char ReplacementChar
        {
            get
            {
                return _replacementChar;
            }
            set
            {
                _replacementChar = value;
            }
        }

        /// <summary>
        /// Gets or sets the edit text. For example "number days sick _"; where the "_" is replaced 
        /// with the user's input.
        /// </summary>
        /// <value></value>
        [DefaultValue("")]
        [Description("Gets or sets the edit text. For example \"number days sick _\"; where the \"_\" is replaced with the user's input.")]
        public string EditText
        {
            get
            {
                return _editText;
            }
            set
            {
                // Both labels are reset first, so a sentence without the marker leaves no back
                // label from the previous text.
                frontLabel = "";
                backLabel = "";

                _editText = value;
                if (!String.IsNullOrEmpty(_editText))
                {
                    // Only the first marker sets the split point, but Replace removes every marker
                    // from the text. For example, "off _ days" gives pos 4 and the text "off
                    // days", so the front label is "off " and the back label is " days".
                    int pos = _editText.IndexOf(ReplacementChar);
                    if (pos >= 0)
                    {
                        string ht = _editText.Replace(ReplacementChar.ToString(), "");
                        // A marker at position 0 leaves the front label empty.
                        if (pos > 0)
                        {
                            frontLabel = ht.Substring(0, pos);
                        }

                        // A marker at the end leaves the back label empty. For example, "number
                        // days sick _" gives pos 17, and the text without the marker is also 17
                        // characters long.
                        if (pos < ht.Length)
                        {
                            backLabel = ht.Substring(pos);
                        }
                        textBox.Visible = true;
                    }
                    else
                    {
                        // With no marker, the whole text is drawn as a label and the input box is
                        // hidden.
                        frontLabel = _editText;
                        textBox.Visible = false;
                    }
                    // Invalidate is called only for non-empty text. Setting an empty string clears
                    // the labels but does not request a repaint here.
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the control.
        /// </summary>
        /// <value></value>
        [DefaultValue((string)null)]
        [Description("Gets or sets the value for the control.")]
        public string Value
        {
            get
            {
                // Empty text is returned as null, so a caller sees null or a value with at least
                // one character.
                return !String.IsNullOrEmpty(textBox.Text) ? textBox.Text : null;
            }
            set
            {
                // Null is stored as an empty string, so a null Value comes back as null from the
                // getter.
                if (String.IsNullOrEmpty(value))
                {
                    value = String.Empty;
                }

                settingValue = true;
                textBox.Text = value;
                Invalidate();
                settingValue = false;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether text in the text box is read-only.
        /// </summary>
        /// <value></value>
        [DefaultValue(false)]
        [Description("Gets or sets a value indicating whether text in the text box is read-only.")]
        public bool ReadOnly
        {
            get
            {
                return textBox.ReadOnly;
            }
            set
            {
                textBox.ReadOnly = value;
            }
        }

        /// <summary>
        /// Gets or sets the edit mode of the control.  The edit mode is one of three values; numbers only, all characters or numbers and dates.  The default value is "NumbersOnly".
        /// </summary>
        /// <value></value>
        [DefaultValue(EditModeType.NumbersOnly)]
        [Description("Gets or sets the edit mode of the control.  The edit mode is one of three values; numbers only, all characters or numbers and dates.  The default value is \"NumbersOnly\".")]
        public EditModeType EditMode
        {
            get
            {
                return _editMode;
            }
            set
            {
                _editMode = value;

                // Sets the length limit for each mode: 4 characters for numbers, 10 for
                // slash-separated values such as 12/31/2020, and 100 for free text.
                if (_editMode == EditModeType.NumbersOnly)
                {
                    textBox.MaxLength = 4;
                }
                else if (_editMode == EditModeType.AllCharacters)
                {
                    textBox.MaxLength = 100;
                }
                else
                {
                    textBox.MaxLength = 10;
                }
            }
        }

        /// <summary>
        /// Gets or sets the background color for the control.
        /// </summary>
        /// <value></value>
        [Description("Gets or sets the background color for the control.")]
        public Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                // The text box gets the same color so it blends into the sentence around it.
                base.BackColor = value;
                textBox.BackColor = value;
            }
        }
        #endregion	// Public Properties

        #region Labels

        private string _editText = "";
        private char _replacementChar = '_';
        #endregion	// Labels

        #region Disposer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The tablet panel exists only on the tablet path, so it may be null here.
                if (textInputPanel != null)
                {
                    textInputPanel.Dispose();
                    textInputPanel = null;
                }

                if (formInk != null)
                {
                    formInk.Close();
                    formInk = null;
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion	// Disposer
        #region Private Properties

        private string frontLabel = "";
        private string backLabel = "";
        private EditModeType _editMode = EditModeType.NumbersOnly;

        /// <summary>
        /// Starts as true. The constructor clears it before the first SetPenInput(true) call.
        /// </summary>
        private bool inkButtonVisible = true;
        #endregion	// Private Properties

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlLimitedEditBox));
            this.textBox = new System.Windows.Forms.TextBox();
            this.buttonInk = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.buttonInk)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.BackColor = System.Drawing.SystemColors.Window;
            this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox.Location = new System.Drawing.Point(18, 5);
            this.textBox.MaxLength = 4;
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(45, 15);
            this.textBox.TabIndex = 2;
            this.textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox.GotFocus += new System.EventHandler(this.TextBox_GotFocus);
            this.textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numbersOnly_KeyPress);
            this.textBox.LostFocus += new System.EventHandler(this.TextBox_LostFocus);
            this.textBox.MouseLeave += new System.EventHandler(this.TextBox_MouseLeave);
            this.textBox.MouseHover += new System.EventHandler(this.TextBox_MouseHover);
            // 
            // buttonInk
            // 
            this.buttonInk.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.buttonInk.Image = ((System.Drawing.Image)(resources.GetObject("buttonInk.Image")));
            this.buttonInk.Location = new System.Drawing.Point(1, 5);
            this.buttonInk.Name = "buttonInk";
            this.buttonInk.Size = new System.Drawing.Size(14, 14);
            this.buttonInk.TabIndex = 3;
            this.buttonInk.TabStop = false;
            this.buttonInk.Click += new System.EventHandler(this.buttonInk_Click);
            // 
            // ControlLimitedEditBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.buttonInk);
            this.Controls.Add(this.textBox);
            this.Name = "ControlLimitedEditBox";
            this.Size = new System.Drawing.Size(101, 23);
            this.MouseLeave += new System.EventHandler(this.TextBox_MouseLeave);
            this.MouseHover += new System.EventHandler(this.TextBox_MouseHover);
            ((System.ComponentModel.ISupportInitialize)(this.buttonInk)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
