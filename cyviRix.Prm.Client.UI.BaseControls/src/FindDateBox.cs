/*
 * A Windows Forms user control for entering one date, made of a text box and a button that opens a
 * calendar dialog. Typed keys are filtered to digits and date separators. When focus leaves, the
 * text is normalized and checked, then clamped to MinDate/MaxDate with a warning, and
 * SelectionChanged is raised. The button, F3 and some failed edits open the calendar through Find,
 * and F4 enters today's date. LoadData/SaveData and the string variants move the value between a
 * bound column or attribute string and the text box. An action service attached by
 * SetupActionStates re-evaluates Disabled, Required and Visible rules each time it raises its
 * value-change event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Framework.Types;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.ActionsEngine.Dtos;
using cyviRix.FrameworkBO.ActionsEngine.Enums;
using cyviRix.FrameworkBO.ActionsEngine.Interfaces;
using cyviRix.FrameworkBO.Interfaces.ActionsEngine;
using cyviRix.Prm.Client.UI.BaseControls.ActionStateData;
using cyviRix.Prm.Client.UI.BaseControls.FormLayoutControls.ActionStateData;
using static cyviRix.Prm.Client.UI.BaseControls.DesignerControl;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Most public properties forward to the inner textDate, so the displayed text is the only copy
	/// of the value. Text, DateTimeValue and Date see only text that Uty.IsValidDate accepts, while
	/// CurrentValue returns the raw text.
	/// </summary>
	[DesignTimeVisible(true)]
	[System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.DateTimePicker))]
    public class FindDateBox : PrmDOUserControl, IRequired, IToolTip, IPropertiesToHide, IActionStateControl<string>
	{
        /// <summary>
        /// Every raise in this class passes null args, which OnSelectionChanged replaces with
        /// EventArgs.Empty, and the sender is this control.
        /// </summary>
        [Category(" Dralano")]
        public event EventHandler SelectionChanged;

        /// <summary>
        /// These bounds clamp the text in FindDateBox_Leave and are copied to the calendar form in
        /// Find; the setters do not check that the minimum is below the maximum.
        /// </summary>
        private System.DateTime _maxDate = System.DateTime.MaxValue;
		/// <summary>
		/// The day and month are both 1, so the parse gives the same date in day-first and
		/// month-first cultures.
		/// </summary>
		private System.DateTime _minDate = System.DateTime.Parse("1/1/1753");

		/// <summary>
		/// Window handles that suppress leave validation when the text box's focus moves to one of
		/// them; see OKToValidate. Null means none.
		/// </summary>
		private IntPtr[] ignoreHandles = null;
		private PrmButton buttonFind;
		protected PrmTextBox textDate;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Reset at the start of each Find and set to true when the dialog returns anything but OK;
		/// read through DialogCanceled.
		/// </summary>
		private bool dialogCanceled = false;
		private string actionStateData;
		/// <summary>
		/// Set by SetupActionStates and may stay null; Dispose unsubscribes from it only when it is
		/// set.
		/// </summary>
		private IActionService _actionService;

		public FindDateBox()
		{
			InitializeComponent();
			// Puts the button's top level with the text box after the designer layout has run.
			buttonFind.Top = textDate.Top;
		}

		/// <summary>
		/// The control first unsubscribes from the action service so that a later value-change
		/// event does not call OnActionChange on a disposed control. Removing the handlers with new
		/// delegate instances works because delegates compare equal by target and method.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing) 
			{
				if(_actionService != null)
				{
					_actionService.ValueChangeEvent -= OnActionChange;
				}
				if(components != null) 
				{
					components.Dispose();
				}
				if(null != buttonFind)
				{
					buttonFind.Click -= new System.EventHandler(this.buttonFind_Click);
				}
				if(null != textDate)
				{
					textDate.Leave -= new System.EventHandler(this.textDate_Leave);
				}
				if(null != textDate)
				{
					textDate.TextBoxKeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.textDate_TextBoxKeyPress);
				}
				this.Leave -= new System.EventHandler(this.FindDateBox_Leave);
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindDateBox));
            this.textDate = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.buttonFind = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.textDate)).BeginInit();
            this.SuspendLayout();
            // 
            // textDate
            // 
            this.textDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textDate.ColumnName = null;
            this.textDate.ControlContextKey = null;
            this.textDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.textDate.Location = new System.Drawing.Point(0, 0);
            this.textDate.Margin = new System.Windows.Forms.Padding(0);
            this.textDate.Mask = null;
            this.textDate.MaxLength = 10;
            this.textDate.Name = "textDate";
            this.textDate.OnEnterValue = null;
            this.textDate.Size = new System.Drawing.Size(425, 23);
            this.textDate.TabIndex = 3;
            this.textDate.WordWrap = false;
            this.textDate.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textDate_TextBoxKeyPress);
            this.textDate.Leave += new System.EventHandler(this.textDate_Leave);
            // 
            // buttonFind
            // 
            this.buttonFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFind.FlatAppearance.BorderSize = 0;
            this.buttonFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFind.Image = global::cyviRix.Framework.Util.ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.find.png", "cyviRix.Prm.Client.Data", true);
            this.buttonFind.Location = new System.Drawing.Point(426, 0);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(23, 23);
            this.buttonFind.ShowBorder = false;
            this.buttonFind.TabIndex = 2;
            this.buttonFind.TabStop = false;
            this.buttonFind.ToolTipText = "select date from a calendar";
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // FindDateBox
            // 
            this.Controls.Add(this.textDate);
            this.Controls.Add(this.buttonFind);
            this.Name = "FindDateBox";
            this.Size = new System.Drawing.Size(450, 23);
            this.Leave += new System.EventHandler(this.FindDateBox_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.textDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion


        /// <summary>
        /// The null-to-Empty swap lets every caller here pass null; nothing is raised when no
        /// handler is attached.
        /// </summary>
        protected virtual void OnSelectionChanged(System.EventArgs e)
        {
            if (SelectionChanged != null)
            {
                if (e == null)
                {
                    e = System.EventArgs.Empty;
                }
                SelectionChanged(this, e);
            }
        }

        /// <summary>
        /// Returning true marks F3 and F4 as consumed so the base class does not process them. F4
        /// sets Modified but does not raise SelectionChanged. Every other key goes to the base
        /// class.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.F4)
            {
                // The culture's short date format is used, as elsewhere in this control.
                textDate.Text = DateTime.Now.ToString("d");
                Modified = true;
                return true;
            }
            
            else if ((keyData == Keys.F3))
            {
                // The text is formatted before the click because Find copies textDate.Text into
                // the calendar form's Text as its starting value.
                textDate.Text = Uty.FormatAsDate(textDate.Text);
                buttonFind.PerformClick();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Focus goes back to the text box after the modal calendar closes, whatever the dialog
        /// result, so typing can continue.
        /// </summary>
        public void buttonFind_Click(object sender, EventArgs e)
        {
            this.Find();
            textDate.Focus();
        }

        /// <summary>
        /// The checks run only when OKToValidate allows them and the text was changed before
        /// leaving or is not a valid date. Accepted text marks the control modified and raises
        /// SelectionChanged. Rejected non-empty text goes back to OnEnterValue. A required control
        /// then opens the calendar, and an optional one accepts the result and raises the event.
        /// The range check runs last, on whatever text is left.
        /// </summary>
        private void FindDateBox_Leave(object sender, System.EventArgs e)
        {
            if (OKToValidate())
            {
                if (textDate.ModifiedBeforeLeave || !Uty.IsValidDate(textDate.Text))
                {
                    textDate.Text = Uty.FormatAsDate(textDate.Text);

                    // The second argument asks for a stricter check than the plain IsValidDate
                    // call, so an empty box is not treated as a valid date here.
                    if (Uty.IsValidDate(textDate.Text, true))
                    {
                        Modified = true;
                        OnSelectionChanged(null);
                    }
                    else
                    {
                        if (textDate.Text != null && textDate.Text.Length > 0)
                        {
                            // OnEnterValue holds the last date picked in the calendar, because
                            // Find stores it after an OK. Empty text stays empty.
                            textDate.Text = textDate.OnEnterValue;
                        }

                        // A required control is not left with an empty or invalid value: the
                        // calendar opens instead.
                        if (Required)
                        {
                            Find();
                        }
                        else
                        {
                            Modified = true;
                            OnSelectionChanged(null);
                        }
                    }

                    // With a MinDate in 2020 and an entered date in 2019, pd < MinDate holds, the
                    // box is set to MinDate's short date and a warning appears. SelectionChanged
                    // is not raised again for the clamped value.
                    if (Uty.IsValidDate(textDate.Text))
                    {
                        PrmDateTime pd = PrmDateTime.Parse(textDate.Text);
                        if (pd < MinDate)
                        {
                            textDate.Text = MinDate.ToString("d");
                            MessageBox.Show(
                                      "The entered date cannot be less than " + this.MinDate.ToShortDateString() + ", please reenter.",
                                      "Invalid date",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Warning);
                        }

                        if (pd > MaxDate)
                        {
                            textDate.Text = MaxDate.ToString("d");
                            MessageBox.Show(
                                      "The entered date cannot be greater than " + this.MaxDate.ToShortDateString() + ", please reenter.",
                                      "Invalid date",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Warning);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Digits, '/', '.' and '-' pass through. Any other character with a code above 32 is
        /// swallowed, so 'a' (97) is dropped. Codes up to 32 still pass, such as backspace (8),
        /// Ctrl+V (22) and space (32).
        /// </summary>
        public void textDate_TextBoxKeyPress(object sender, KeyPressEventArgs e)
        {

            if ((e.KeyChar != '/') && (e.KeyChar != '.') && (e.KeyChar != '-'))
            {
                if ((e.KeyChar < '0') || (e.KeyChar > '9') )
                {
                    if (e.KeyChar > 32)
                        e.Handled = true;
                }
            }
            // Modified is set on every key press, including swallowed ones.
            if (!Modified)
            {
                Modified = true;
            }

        }

        /// <summary>
        /// Runs on the inner text box's own Leave, not on this control's Leave, and rewrites any
        /// valid text as the culture's short date by way of PrmDateTime.
        /// </summary>
        public void textDate_Leave(object sender, EventArgs e)
        {
            if (Uty.IsValidDate(textDate.Text))
            {
                textDate.Text = PrmDateTime.Parse(textDate.Text).ToString("d");
            }
        }

        /// <summary>
        /// Shows the calendar as a borderless modal dialog just below the text box, in screen
        /// coordinates. The dialog moves left or up when it would run past the primary screen's
        /// working area, and is centred when that is not possible. On OK the picked date is copied
        /// back and SelectionChanged is raised.
        /// </summary>
        private void Find()
        {
            using (CalendarForm form = new CalendarForm())
            {
                this.dialogCanceled = false;
                form.FormBorderStyle = FormBorderStyle.None;
                form.StartPosition = FormStartPosition.Manual;

                // Left and Top are relative to the parent, so the parent's PointToScreen turns
                // them into screen coordinates.
                Point loc = new Point(this.Left, this.Top);
                if (Parent != null)
                {
                    // convert FindDateBox.Left and Top to screen coordinates
                    loc = Parent.PointToScreen(loc);
                }
                else if (this.Left == 0 && this.Top == 0)
                {
                    // With no parent at the origin there is no usable screen point, so the form is
                    // centred on its parent instead. WinForms ignores Location unless
                    // StartPosition is Manual.
                    form.StartPosition = FormStartPosition.CenterParent;
                }

                // Moves the calendar's top to the bottom edge of the text box.
                loc.Y += textDate.Height;

                //ensure calendar does not appear outside of screen area
                if (loc.X + form.Width > Screen.PrimaryScreen.WorkingArea.Right)
                {
                    // Right-aligns the calendar with the text box. With loc.X 1500, Width 450, a
                    // calendar 230 wide and a button 23 wide, X becomes 1500+450-230-23 = 1697.
                    loc.X = loc.X + this.Width - form.Width - this.buttonFind.Width;
                    if (loc.X < 0)
                    {
                        form.StartPosition = FormStartPosition.CenterScreen;
                    }
                }
                if (loc.Y + form.Height > Screen.PrimaryScreen.WorkingArea.Height)
                {
                    // Puts the calendar above the control by also undoing the earlier text-height
                    // drop. With loc.Y 1023 after the drop, a height of 200 and a text height of
                    // 23, Y becomes 1023-200-23 = 800, so the calendar's bottom meets the
                    // control's top at 1000.
                    loc.Y = loc.Y - form.Height - textDate.Height;
                    if (loc.Y < 0)
                    {
                        form.StartPosition = FormStartPosition.CenterScreen;
                    }
                }

                form.Location = loc;
                // The form's Text carries the current date in and the picked date out, which is
                // read back after OK.
                form.Text = textDate.Text;
                form.MaxDate = this._maxDate;
                form.MinDate = this._minDate;
                DialogResult dr;

                // With a containing form, that form becomes the dialog's owner. Otherwise this
                // control is passed as the owner window.
                Form owner = FindForm();
                if (owner != null)
                {
                    form.Owner = owner;
                    dr = form.ShowDialog();
                }
                else
                {
                    dr = form.ShowDialog(this);
                }

                if (dr == DialogResult.OK)
                {
                    textDate.Text = form.Text;
                    // Storing the pick as OnEnterValue lets a later invalid edit fall back to it
                    // in FindDateBox_Leave.
                    textDate.OnEnterValue = form.Text;
                    Modified = true;
                    OnSelectionChanged(null);
                }
                else
                {
                    // A cancel on a required control with no valid date still counts as a change,
                    // so listeners are told that the value is empty or invalid.
                    if (Required && !Uty.IsValidDate(textDate.Text))
                    {
                        Modified = true;
                        OnSelectionChanged(null);
                    }
                    this.dialogCanceled = true;
                }
            }
        }

        /// <summary>
        /// Leave validation is skipped when focus is going to the calendar button, to the form's
        /// CancelButton when that is a PrmButton, or to any handle in IgnoreHandles. Returns true
        /// in every other case.
        /// </summary>
        private bool OKToValidate()
        {
            if (textDate.FocusHandle == buttonFind.Handle)
            {
                return false;
            }
            // Don't fire the code to leave the find edit control if the parent form's CancelButton is clicked.
            if (FindForm() != null)
            {
                PrmButton cancel = FindForm().CancelButton as PrmButton;
                if (cancel != null && textDate.FocusHandle == cancel.Handle)
                {
                    return false;
                }
            }
            if (ignoreHandles != null)
            {
                foreach (IntPtr p in ignoreHandles)
                {
                    if (textDate.FocusHandle == p)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        #region date box properties

        /// <summary>
        /// Values that Uty.IsValidDate rejects with its second argument false read back as "" and
        /// are stored as "". Setting "abc" therefore clears the box.
        /// </summary>
        public override string Text
        {
            get
            {
                if (Uty.IsValidDate(textDate.Text, false))
                {
                    return textDate.Text;
                }
                else
                {
                    return "";
                }
            }
            set
            {
                if (Uty.IsValidDate(value, false))
                {
                    textDate.Text = value;
                }
                else
                {
                    textDate.Text = "";
                }
            }
        }

        /// <summary>
        /// An empty Text gives new DateTime(0), which has zero ticks and equals DateTime.MinValue.
        /// Any other text goes through DateTime.Parse with the current culture. The setter writes
        /// the short date straight into the text box, so MinValue appears as a date and not as
        /// empty.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime DateTimeValue
        {
            get
            {
                DateTime returndate = DateTime.MinValue;
                string buffer = this.Text;
                if (buffer == "")
                {
                    returndate = new DateTime(0);
                }
                else
                {
                    returndate = DateTime.Parse(buffer);
                }

                return returndate;
            }
            set
            {
                textDate.Text = value.ToString("d");
            }
        }

        /// <summary>
        /// Unlike DateTimeValue, this uses TryParse, so empty or unparseable text gives null and
        /// never throws.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime? DateTimeValueNull
        {
            get
            {
                DateTime outDate;
                if (DateTime.TryParse(this.Text, out outDate))
                {
                    return outDate;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Empty text maps to NeoDate.Null. The setter writes value.ToString() without going
        /// through the Text filter.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public NeoDate Date
        {
            get
            {
                string buffer = this.Text;

                if (string.IsNullOrEmpty(buffer))
                {
                    return NeoDate.Null;
                }
                else
                {
                    return new NeoDate(buffer);
                }
            }
            set
            {
                textDate.Text = value.ToString();
            }
        }


        /// <summary>
        /// Stored on the inner text box. It is read by the leave logic, by Find and by both save
        /// methods, and set by the Required action state.
        /// </summary>
        [Category(" Dralano"), Description("when true the background color of the control will change so that the user will know which entries are required.")]
        [DefaultValue(false)]
        public bool Required
        {
            get { return textDate.Required; }
            set { textDate.Required = value; }
        }

        [Category(" Dralano")]
        public PrmLabel Label
        {
            get { return textDate.Label; }
            set { textDate.Label = value; }
        }

        [Category(" Dralano")]
        [DefaultValue(typeof(BorderStyle), "Fixed3D")]
        public BorderStyle BorderStyle
        {
            get { return textDate.BorderStyle; }
            set { textDate.BorderStyle = value; }
        }

        [Category(" Dralano")]
        [DefaultValue(10)]
        public int MaxLength
        {
            get { return textDate.MaxLength; }
            set { textDate.MaxLength = value; }
        }

        [Category(" Dralano")]
        [DefaultValue(0)]
        public int SelectionLength
        {
            get { return textDate.SelectionLength; }
            set { textDate.SelectionLength = value; }
        }

        [Category(" Dralano")]
        [DefaultValue(0)]
        public int SelectionStart
        {
            get { return textDate.SelectionStart; }
            set { textDate.SelectionStart = value; }
        }

        [Category(" Dralano")]
        [DefaultValue("")]
        public string SelectedText
        {
            get { return textDate.SelectedText; }
            set { textDate.Text = value; }
        }

        /// <summary>
        /// Only OKToValidate reads this list. It is compared against textDate.FocusHandle.
        /// </summary>
        [Category(" Dralano")]
        [DefaultValue((string)null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IntPtr[] IgnoreHandles
        {
            get { return ignoreHandles; }
            set { ignoreHandles = value; }
        }



        #endregion
        #region additional properties
        /// <summary>
        /// Because of `new`, only calls made through a FindDateBox reference rename the children.
        /// With Name set to "Start", the children become "textDate_Start" and "buttonFind_Start",
        /// so each instance's children have distinct names.
        /// </summary>
        public new string Name
        {
            get{ return base.Name;}
            set
            {
                base.Name = value;
                this.textDate.Name = "textDate_" + value;
                this.buttonFind.Name = "buttonFind_" + value;
            }
        }

        /// <summary>
        /// Grows by the button's width while ReadOnly is set; see ReadOnly.
        /// </summary>
        public int TextBoxWidth
        {
            get { return textDate.Width;}
        }

        /// <summary>
        /// Nothing happens unless the value actually changes, so the width is never adjusted twice.
        /// Making the box read-only hides the button and widens the text box by the button's width,
        /// for example 425 + 23 = 448 with the designer sizes, and clearing it shrinks the box
        /// back.
        /// </summary>
        [Category(" Dralano")]
        [Description("Set FindControl to read-only.  Allows the ToolTipText to still be displayed.")]
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return textDate.ReadOnly; }
            set 
            {
                if (value != textDate.ReadOnly)
                {
                    textDate.ReadOnly = value;
                    this.buttonFind.Visible = (value == true ? false : true);
                    if (value == true)
                    {
                        textDate.Width += buttonFind.Width;
                    }
                    else
                    {
                        textDate.Width -= buttonFind.Width;
                    }
                }
            }   
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime MaxDate
        {
            get
            {
                return _maxDate;
            }
            set
            {
                _maxDate = value;
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime MinDate
        {
            get
            {
                return _minDate;
            }
            set
            {
                _minDate = value;
            }
        }

        /// <summary>
        /// True after the last Find closed with anything but OK, and false after an OK.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool DialogCanceled
        {
            get
            {
                return this.dialogCanceled;
            }
        }

        #endregion

        /// <summary>
        /// Design mode shows a sample date. At run time the height is raised to at least 22 pixels.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (this.DesignMode)
            {
                this.textDate.Text = "01/01/2010";
            }
            else
            {
                if (this.Height < 22) this.Height = 22;
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Forwards focus to the text box so that entering the control puts the caret in it.
        /// </summary>
        protected override void OnEnter(System.EventArgs e)
        {
            base.OnEnter(e);
            textDate.Focus();
        }

        #region PrmDOUserControl Member

        // init datacontrol properties
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            this._dataObject = dataObjectParm;		

            // tooltip
            if (this.ToolTipText == string.Empty && Label != null)
            {
                // Applied only when no tooltip was set and a label is attached: a label "Start
                // Date" gives "enter Start Date". The button's designer tooltip is always replaced
                // on the next line.
                textDate.ToolTipText = "enter " + Label.Text;
            }
            // button tooltip
            this.buttonFind.ToolTipText = "press to open the calendar";
        }


        // init data
        public override void LoadData()
        {
            // Without a column nothing is loaded, and the inner Modified flag is left as it is
            // because the return comes before the reset at the end.
            if (this.ColumnName == null || this.ColumnName == "")
            {
                return;
            }

            if (this.DataObject != null && this.DataObject.GO != null)
            {
                // A null result clears the box. A value equal to PrmDateTime.Min is also shown as
                // empty rather than as a date.
                object datetimevar = this.DataObject.GetDateTime(ColumnName);
                if (datetimevar != null)
                {
                    DateTime dt = (DateTime)datetimevar;

                    PrmDateTime pd = new PrmDateTime(dt);
                    if (pd.Equals(PrmDateTime.Min))
                    {
                        textDate.Text = "";
                    }
                    else
                    {
                        textDate.Text = pd.ToString("d");
                    }
                }
                else
                {
                    textDate.Text = "";
                }
            }
            // Clears the inner box's Modified flag so that the value just loaded does not count as
            // a user edit.
            textDate.Modified = false;
        }

        public override void LoadDataString(string strData)
        {
            // Reads the Value attribute of the kind that SaveDataString writes. Text that
            // IsValidDate rejects becomes empty.
            string value = DOControlUtility.GetXmlAttributeValue(strData, "Value");
            if (Uty.IsValidDate(value))
            {
                textDate.Text = value;
            }
            else
            {
                textDate.Text = "";
            }
            textDate.Modified = false;
        }
        /// <summary>
        /// Returns true at once when no column is bound. Unless the check is bypassed, a required
        /// control with empty raw text shows a message, takes focus and returns false. Otherwise,
        /// only when Modified is set, the column gets null for an empty filtered Text or the parsed
        /// DateTimeValue.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (this.ColumnName == null || this.ColumnName == "")
            {
                return true;
            }

            if (bBypassRequiredCheck == false)
            {
                if (this.Required)
                {
                    if (this.textDate.Text == "")
                    {
                        // Removes '&' mnemonic markers from the label, so "&Start" is shown as
                        // "Start".
                        string labeltext = this.Label != null ? this.Label.Text.Replace("&", "") : "";
                        MessageBox.Show("You must enter a value into the field " + labeltext + ".",
                            "Required Field Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        this.Focus();
                        return false;
                    }
                }
            }

            if (this.Modified)
            {
                if (this.Text == "")
                {
                    this.DataObject.SetProperty(this.ColumnName, null);
                }
                else
                {
                    this.DataObject.SetProperty(this.ColumnName, this.DateTimeValue);
                }
            }

            return true;
        }

        /// <summary>
        /// Uses the same required check as SaveData but does not need a bound column. The output is
        /// space-separated attributes. With empty text and no label it is Value="" Display="false"
        /// and a trailing space.
        /// </summary>
        public override bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
            strData = "";
            if (bBypassRequiredCheck == false)
            {
                if (this.Required)
                {
                    if (this.textDate.Text == "")
                    {
                        string labeltext = this.Label != null ? this.Label.Text.Replace("&", "") : "";
                        MessageBox.Show("You must enter a value into the field " + labeltext + ".",
                            "Required Field Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        this.Focus();
                        return false;
                    }
                }
            }

            strData = string.Format("Value=\"{0}\" ", this.Text);
            if (this.Label != null)
            {
                strData = strData + string.Format("Label=\"{0}\" ", this.Label.Text);
            }
            strData = strData + "Display=\"false\" ";

            return true;
        }


        /// <summary>
        /// Only DateTime values other than DateTime.MinValue are copied in, as the short date. The
        /// base handler always runs afterwards.
        /// </summary>
        public override void InitControlFromContext(ControlContextValue cv)
        {
            if (cv.Value is System.DateTime)
            {
                System.DateTime tmpDate = (System.DateTime)cv.Value;
                if (!(tmpDate == System.DateTime.MinValue))
                {
                    textDate.Text = tmpDate.ToShortDateString();
                }
            }
            base.InitControlFromContext(cv);
        }

        #endregion



        #region IToolTip Members
        [Category(" Dralano")]
        [Description("sets or gets the current value of the tool tip text")]
        [DefaultValue("")]
        public string ToolTipText
        {
            // The null check keeps the getter usable before InitializeComponent has created the
            // text box.
            get
            {
                if (this.textDate != null)
                {
                    return this.textDate.ToolTipText;
                }
                return "";
            }
            set
            {
                this.textDate.ToolTipText = value;
            }
        }

        #endregion

        /// <summary>
        /// Holds the raw action-state definition. It is parsed only when SetupActionStates runs, so
        /// a later change has no effect until that method is called again.
        /// </summary>
        [Category(" Dralano")]
        [DefaultValue("ActionStateData")]
        [Description("Define Action State List")]
        [Editor(typeof(FormLayoutControlActionStateDataListPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ActionStateData
        {
            get
            {
                return this.actionStateData;
            }
            set
            {
                this.actionStateData = value;
            }
        }

        /// <summary>
        /// Returns the unfiltered inner text, which can be invalid, unlike Text.
        /// </summary>
        public string CurrentValue
        {
            get
            {
                return this.textDate.Text;
            }
        }

        public string DefaultValue
        {
            get
            {
                return string.Empty;
            }
        }

        public bool Disabled
        {
            get
            {
                return !this.Enabled;
            }
        }

        public ActionStates ActionStates { get; set; }

        public IActionService ActionService
        {
            get
            {
                return this._actionService;
            }
        }

        /// <summary>
        /// A null service is stored and the method returns without parsing, so ActionStates keeps
        /// its previous value. Otherwise the rules are parsed and the control subscribes so that
        /// OnActionChange runs on every value change.
        /// </summary>
        public void SetupActionStates(IActionService actionServ)
        {
            this._actionService = actionServ;
            if (this._actionService == null)
            {
                return;
            }
            this.ActionStates = this._actionService.ParseActionStates(this.actionStateData);
            this._actionService.ValueChangeEvent += OnActionChange;
        }

        /// <summary>
        /// An empty list means recalculate every ActionStateType value. Otherwise the service picks
        /// the states affected by the named controls. Each state is applied in turn.
        /// </summary>
        public void OnActionChange(List<string>controlNames)
        {
            var actionStateTypes = controlNames.Any() ? this._actionService.ActionStatesToRecalculate(this.ActionStates, controlNames) : Enum.GetValues(typeof(ActionStateType)).Cast<ActionStateType>().ToList();
            actionStateTypes.ForEach(ApplyActionState);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] PropertiesToHide
        {
            get
            {
                // These names are joined with the action-state names from
                // ActionStateDataControlUtil into one array.
                var fixedPropertiesToHide = new[]
                                                {
                                                    "AutoScroll", "IgnoreHandles", "IsFormResizable", "Label",
                                                    "MaxLength", "OKButtonInitEnabled", "SelectedText",
                                                    "SelectionLength", "SelectionStart", "TextBoxWidth"
                                                };
                var actionStateProperties = ActionStateDataControlUtil.GetPropertiesToHide();
                return fixedPropertiesToHide.Concat(actionStateProperties).ToArray();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] AdvancedPropertiesToHide
        {
            get
            {
                return new[] { "Required", "RequiredLabel"};
            }
        }

        bool IActionStateControl<string>.Visible
        {
            get
            {
                return this.Visible;
            }
        }

        /// <summary>
        /// Each case acts only when its state has at least one rule; a null state or a null rule
        /// list compares as not true. The work goes through ControlUtility.InvokeIfRequired.
        /// Disabled and Visible fire the service's value-change event only when the control's state
        /// actually changes, which stops controls that listen to each other from re-firing
        /// endlessly on unchanged values. Any other state type is ignored.
        /// </summary>
        private void ApplyActionState(ActionStateType x)
        {
            switch (x)
            {
                case ActionStateType.Disabled:
                    {
                        if (this.ActionStates.Disabled?.Rules?.Any() == true)
                        {
                            ControlUtility.InvokeIfRequired(this,
                                () =>
                                    {
                                        var enabled = !this._actionService.EvaluateState(this.ActionStates.Disabled);
                                        if (this.Enabled == enabled)
                                        {
                                            return;
                                        }
                                        this.Enabled = enabled;
                                        this._actionService.FireValueChangeEvent(this.Name);
                                    });
                        }
                        break;
                    }
                case ActionStateType.Required:
                    {
                        if (this.ActionStates.Required?.Rules?.Any() == true)
                        {
                            ControlUtility.InvokeIfRequired(this, () =>
                                                                      {
                                                                          var required =
                                                                              this._actionService.EvaluateState(
                                                                                  this.ActionStates.Required);
                                                                          // Required is set without firing a value-change
                                                                          // event.
                                                                          this.Required = required;
                                                                      });
                        }
                        break;
                    }
                case ActionStateType.Visible:
                    {
                        if (this.ActionStates.Visible?.Rules?.Any() == true)
                        {
                            ControlUtility.InvokeIfRequired(this,
                                () =>
                                    {
                                        var visible = this._actionService.EvaluateState(this.ActionStates.Visible);
                                        if (this.Visible == visible)
                                        {
                                            return;
                                        }
                                        // The scroll position is adjusted before visibility flips.
                                        ActionStateDataControlUtil.AdjustVisibleScrollPosition(this, visible);
                                        this.Visible = visible;
                                        this._actionService.FireValueChangeEvent(this.Name);
                                    });
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Uses the same evaluation as the Disabled case in ApplyActionState, but runs on the
        /// calling thread and does not check that rules exist.
        /// </summary>
        private void SetEnabledState()
        {
            var enabled = !this._actionService.EvaluateState(this.ActionStates.Disabled);
            if (this.Enabled == enabled)
            {
                return;
            }
            this.Enabled = enabled;
            this._actionService.FireValueChangeEvent(this.Name);
        }

        /// <summary>
        /// Required counterpart of the evaluation in ApplyActionState, setting Required directly
        /// and firing no event.
        /// </summary>
        private void SetRequiredState()
        {
            var required = this._actionService.EvaluateState(this.ActionStates.Required);
            this.Required = required;
        }

        /// <summary>
        /// Visible counterpart of the evaluation in ApplyActionState: the scroll position is
        /// adjusted before the flip, and the event fires only on a change.
        /// </summary>
        private void SetVisibleState()
        {
            var visible = this._actionService.EvaluateState(this.ActionStates.Visible);
            if (this.Visible == visible)
            {
                return;
            }
            ActionStateDataControlUtil.AdjustVisibleScrollPosition(this, visible);
            this.Visible = visible;
            this._actionService.FireValueChangeEvent(this.Name);
        }
    }
}
