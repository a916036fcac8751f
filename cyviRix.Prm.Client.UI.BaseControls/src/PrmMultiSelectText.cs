/*
 * Shows a collection of selected items as one line of semicolon-separated, RTF-protected runs in
 * an inner rich text box, with an optional ink button and an optional expand button laid out to
 * its left. The SelectedItems collection is the source of truth: ShowSelectedItems clears the box
 * and rebuilds it through AddItem, and each deletion or popup edit changes the collection before
 * the text is refreshed. Backspace and Delete work on whole items. The rich edit reports the
 * attempt through its Protected event, the item is highlighted, and ValidateChange subscribers may
 * veto a proposed copy before anything is removed. The expand button opens a popup form that can
 * reorder or edit the items and copies them back on OK. The internalTextSet and inDeleting flags
 * keep programmatic text changes from raising TextChanged or setting Modified.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.Ink.TextInput;

using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Framework.Events;
using cyviRix.Prm.Client.UI.BaseControls.Properties;
using cyviRix.Prm.Client.UI.BaseControls.Find;
namespace cyviRix.Prm.Client.UI.BaseControls
{
    [DesignTimeVisible(false)]
	public class PrmMultiSelectText : System.Windows.Forms.UserControl, cyviRix.Prm.Client.Interfaces.IToolTip, cyviRix.Prm.Client.Interfaces.IRequired, System.ComponentModel.ISupportInitialize
	{
        #region member variables
        /// <summary>
        /// Popup list form; it is non-null only while the popup is open, and buttonExpand_Click and
        /// ShowMultiSelectListWithSort both use that as the open/closed test.
        /// </summary>
        FormMultiSelectListWithSort mslws;
        protected bool allowOrdering = false;
        protected bool allowEditing = false;
        protected bool readOnly = false;
        /// <summary>
        /// True only while OnItemEdited is raising ItemEdited, so that mslws_Deactivate does not
        /// close the popup when a subscriber's edit UI takes activation.
        /// </summary>
        protected bool inEditing = false;
        /// <summary>
        /// Set by KeyDown for Backspace or Delete and consumed by prmRichTextBox_Protected, which
        /// removes the highlighted item only while this is true.
        /// </summary>
        private bool deleteSelectedItem = false;
        /// <summary>
        /// Raised around programmatic writes to the inner box's Text or Rtf so
        /// prmRichTextBox_TextChanged treats them as non-user edits and leaves Modified alone.
        /// </summary>
        private bool internalTextSet = false;
        private bool modified = false;
        private bool required = false;
        private bool multiSelect = false;
        /// <summary>
        /// True while an item deletion is being applied, which also suppresses TextChanged and
        /// Modified; Enter, Leave, KeyDown and Protected reset it.
        /// </summary>
        private bool inDeleting = false;
        /// <summary>
        /// Layout gaps in pixels: with no buttons the text box sits at x = 4 and is Width - 8 wide,
        /// so the default 216-pixel control gives the 208-pixel box set in InitializeComponent.
        /// </summary>
        private const int leftAdjust = 4;
        private const int widthAdjust = 8;
        /// <summary>
        /// Character indexes of the mouse-down and mouse-up points used by HighlightText; -1 in
        /// positionMouseDown means the last press was not a single left click, so MouseUp does not
        /// highlight.
        /// </summary>
        private int positionMouseDown = -1;
        private int positionMouseUp = -1;
        /// <summary>
        /// Last key seen by KeyDown; the Protected handler reads it to tell Backspace from Delete,
        /// then sets it to Space so a later Protected event does not reuse it.
        /// </summary>
        private Keys lastKeyData;
        /// <summary>
        /// Trimmed text captured when the inner box is entered; ModifiedBeforeLeave compares the
        /// current text with it.
        /// </summary>
        private string onEnterValue;
        private SelectedItemsCollection selectedItems = null;
        private PrmRichTextBoxBase prmRichTextBox;
        private PrmInkRecognizerForm formInk = null;
        /// <summary>
        /// Ensures the ancestor search for an FpSpread runs only on the first OnEnter; if none is
        /// found, spreadHandle stays zero and PostKey does nothing.
        /// </summary>
        private bool tryToFindSpreadHdl = true;
        private TextInputPanel textInputPanel = null;
        /// <summary>
        /// Handle of the nearest FpSpread ancestor, used as the target for Up and Down keys
        /// forwarded by PostKey.
        /// </summary>
        private System.IntPtr spreadHandle = System.IntPtr.Zero;
        private bool inkButtonVisible = false;
        private bool neverShowInkButton = false;    // if true the ink button will not be shown
        private System.Windows.Forms.PictureBox buttonInk;
        private Find.ControlMultiSelectList buttonExpand;
        #endregion

        #region private event handlers
        /// <summary>
        /// Toggles the popup: a click while it is open closes it through
        /// HideMultiSelectListWithSort, otherwise it is created and shown.
        /// </summary>
        private void buttonExpand_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                if (mslws != null)
                {
                    HideMultiSelectListWithSort();
                    return;
                }
                ShowMultiSelectListWithSort();
            }
        }
        /// <summary>
        /// Closes the popup when it loses activation, which lets a click elsewhere dismiss it,
        /// unless an ItemEdited subscriber is running and has taken focus.
        /// </summary>
        private void mslws_Deactivate(object sender, EventArgs e)
        {
            if (!inEditing)
            {
                HideMultiSelectListWithSort();
            }
        }
        /// <summary>
        /// Runs when the popup closes, including the Close call in HideMultiSelectListWithSort,
        /// since that call comes before the handler is detached.
        /// </summary>
        private void mslws_FormClosing(object sender, EventArgs e)
        {
            buttonExpand.Expanded = false;
            // Only an OK result copies the popup's items back. With ordering allowed,
            // ItemReordered is raised in place of redrawing the text; SelectedItemChanged is
            // raised in both cases.
            if (mslws.DialogResult == DialogResult.OK)
            {
                UpdateSelectedItems();
                if (allowOrdering)
                {
                    OnItemReordered();
                }
                else
                {
                    ShowSelectedItems();
                }
                OnSelectedItemChanged();
            }
        }
        /// <summary>
        /// Passes the popup's edit request on through OnItemEdited so the inEditing guard wraps the
        /// subscribers.
        /// </summary>
        private void mslws_ItemEdited(object sender, GenericEventArgs<SelectedItem> e)
        {
            OnItemEdited(e.Value);
        }
        #endregion

        #region helper functions
        /// <summary>
        /// Detaches the Deactivate and FormClosing handlers and drops the popup reference; Dispose
        /// uses it during teardown.
        /// </summary>
        protected void Dispose_MultiSelectListWithSort()
        {
            if (mslws != null)
            {
                mslws.Deactivate -= new System.EventHandler(this.mslws_Deactivate);
                mslws.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.mslws_FormClosing);
                mslws = null;
            }
        }
        /// <summary>
        /// A second call while the popup exists does nothing. The form is placed manually just
        /// below the expand button, sized from this control's width, moved to stay inside the
        /// primary screen's working area, and then has its handlers attached before Show.
        /// </summary>
        protected void ShowMultiSelectListWithSort()
        {
            if (mslws != null)
            {
                return;
            }
            mslws = new FormMultiSelectListWithSort();
            mslws.StartPosition = FormStartPosition.Manual;

            // position the control
            Point p = new Point(buttonExpand.Left, buttonExpand.Top + buttonExpand.Height);
            // The point is built in this control's client coordinates from the button's bounds, so
            // it must be converted to screen coordinates for a top-level form's Location.
            p = this.PointToScreen(p);

            // make the width of the list the same as the control
            if (this.Width > mslws.MinimumSize.Width)
            {
                // Making the popup 22 pixels wider than the control is applied only when the
                // control is wider than the popup's own minimum width.
                mslws.Width = this.Width + 22;
            }
            else
            {
                mslws.Width = this.MinimumSize.Width;
            }

            // now make sure the form is all visible
            if (p.X + mslws.Width > Screen.PrimaryScreen.WorkingArea.Right)
            {
                // If the popup would run past the right edge, its right edge is aligned with the
                // button's right edge; for example X 900, button 20, popup 300 gives 900 + 20 -
                // 300 = 620. If that is still negative, the form is centered on screen.
                p.X = p.X + buttonExpand.Width - mslws.Width;
                if (p.X < 0)
                {
                    mslws.StartPosition = FormStartPosition.CenterScreen;
                }
            }
            // If the popup would pass the bottom of the working area, it is moved above the button
            // by its own height plus the button's height, with the same fallback to centering.
            if (p.Y + mslws.Height > Screen.PrimaryScreen.WorkingArea.Height)
            {
                p.Y = p.Y - mslws.Height - buttonExpand.Height;
                if (p.Y < 0)
                {
                    mslws.StartPosition = FormStartPosition.CenterScreen;
                }
            }

            // now set the postion and show it
            mslws.Location = p;
            mslws.BringToFront();
            // ItemEdited is hooked only when editing is allowed; HideMultiSelectListWithSort
            // removes it either way, and removing a handler that was never added has no effect.
            mslws.Deactivate += new System.EventHandler(this.mslws_Deactivate);
            mslws.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mslws_FormClosing);
            if (allowEditing)
            {
                mslws.ItemEdited += new EventHandler<GenericEventArgs<SelectedItem>>(mslws_ItemEdited);
            }
            mslws.AllowOrdering = allowOrdering;
            // The popup receives this control's collection; when the popup closes with OK,
            // UpdateSelectedItems reads mslws.Items back into selectedItems.
            mslws.Items = selectedItems;
            buttonExpand.Expanded = true;
            mslws.Show();
        }
        /// <summary>
        /// This method expects the popup to exist, so callers check mslws first.
        /// </summary>
        protected void HideMultiSelectListWithSort()
        {
            // Close comes before the handlers are removed so that mslws_FormClosing still runs and
            // can copy an OK result back.
            mslws.Close();
            mslws.Deactivate -= new System.EventHandler(this.mslws_Deactivate);
            mslws.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.mslws_FormClosing);
            mslws.ItemEdited -= new EventHandler<GenericEventArgs<SelectedItem>>(mslws_ItemEdited);
            mslws.Dispose();
            mslws = null;
            // After the popup is disposed, a key-down and key-up pair with key code 9 is posted to
            // this control's own handle, so the keystroke arrives through the message queue once
            // the current handler returns.
            Uty.PostMessage(Handle, Uty.WM_KEYDOWN, 9, 0);
            Uty.PostMessage(Handle, Uty.WM_KEYUP, 9, 0);
        }
        /// <summary>
        /// Refills the existing collection in place instead of replacing it, so the object held by
        /// SelectedItems and its ClearComplete subscription stay the same.
        /// </summary>
        protected void UpdateSelectedItems()
        {
            selectedItems.Clear();
            foreach (SelectedItem item in mslws.Items)
            {
                selectedItems.Add(item);
            }
        }
        #endregion

        #region public event declarations
        public event EventHandler<GenericEventArgs<SelectedItem>> ItemEdited;
        /// <summary>
        /// Sets inEditing for the whole time subscribers run, and the finally block clears it even
        /// if a subscriber throws, so the Deactivate guard is not left on.
        /// </summary>
        protected void OnItemEdited(SelectedItem item)
        {
            try
            {
                inEditing = true;
                if (ItemEdited != null)
                {
                    ItemEdited(this, new GenericEventArgs<SelectedItem>(item));
                }
            }
            finally
            {
                inEditing = false;
            }
        }
        public event EventHandler SelectedItemChanged;
        protected void OnSelectedItemChanged()
        {
            if (SelectedItemChanged != null)
            {
                SelectedItemChanged(this, EventArgs.Empty);
            }
        }
        #endregion

        #region public properties
        [Category(" Dralano")]
        [Description("Allows the user to change the order of the list.")]
        [DefaultValue(false)]
        public bool AllowOrdering
        {
            get
            {
                return allowOrdering;
            }
            set
            {
                allowOrdering = value;
            }
        }
        [Category(" Dralano")]
        [Description("Allows the user to bring up an edit form for this item.")]
        [DefaultValue(false)]
        public bool AllowEditing
        {
            get
            {
                return allowEditing;
            }
            set
            {
                allowEditing = value;
            }
        }
        #endregion
        #region methods
       
		/// <summary>
		/// Builds the inner box, hooks the border-painting handlers, and sets up pen input only at
		/// run time when the current user has an ink option other than None. A Microsoft
		/// TextInputPanel is attached when that option is chosen and the panel is available.
		/// </summary>
		public PrmMultiSelectText()
		{
			InitializeComponent();
            
			// The inner box takes the control's font and starts unmodified, so building the
			// control does not count as a user change.
			this.prmRichTextBox.Font = this.Font;
			this.prmRichTextBox.Modified = false;
            this.prmRichTextBox.GotFocus += new EventHandler(PrmRichTextBox_GotFocus);
            this.prmRichTextBox.LostFocus += new EventHandler(PrmRichTextBox_LostFocus);
            this.prmRichTextBox.MouseHover += new EventHandler(PrmRichTextBox_MouseHover);
            this.prmRichTextBox.MouseLeave += new EventHandler(PrmRichTextBox_MouseLeave);
            this.prmRichTextBox.BringToFront();
            this.onEnterValue = "";
            // The outer control is kept out of the tab order so that focus goes directly to the
            // inner box, whose TabStop the new TabStop property exposes.
            base.TabStop = false;
            this.prmRichTextBox.Width = this.Width - 6;
			
			// In design mode no collection is created and the ink button is hidden, so
			// SetupExpandButton returns early and the control draws as a plain box.
			if (!Utility.IsDesignMode)
			{
				this.selectedItems = new SelectedItemsCollection();

                // if the ink option is enabled and InkRecognizer is intalled...                
                if (PrmApplication.ApplicationContext != null &&
                    PrmApplication.ApplicationContext.CurrentUser != null &&
                    PrmApplication.ApplicationContext.CurrentUser.InkInputOption != CurrentUser.InkInputOptions.None)
                {
                    // Asks for the ink button; SetPenInput still checks for an ink recognizer and
                    // read-only state before showing it.
                    SetPenInput(true);

                    // try to create the textInputPanel if created is enabled and the control is available
                    if (PrmApplication.ApplicationContext != null &&
                        PrmApplication.ApplicationContext.CurrentUser.InkInputOption == CurrentUser.InkInputOptions.Microsoft &&
                        Utility.HasTextInputPanel())
                    {
                        // The panel is created hidden on focus; buttonInk_Click turns in-place
                        // visibility on when the user asks for pen input.
                        try
                        {
                            textInputPanel = new TextInputPanel(this.prmRichTextBox);
                            textInputPanel.InPlaceVisibleOnFocus = false;
                            textInputPanel.InPlaceVisibilityChanged += new EventHandler<InPlaceVisibilityChangeEventArgs>(textInputPanel_InPlaceVisibilityChanged);
                        }
                        catch (InvalidCastException)
                        {
                            // displayedException is static, so the configuration message appears
                            // once per process however many of these controls are built. Pen input
                            // is then turned off for this instance.
                            if (!displayedException)
                            {
                                MessageBox.Show(this, "The Microsoft TextInputPanel was not installed or configured correctly, so Pen input is disabled", "Configuration Error");
                                displayedException = true;
                            }
                            SetPenInput(false);
                        }
                    }
                }
                else
                {
                    SetPenInput(false);
                }
			}
            else
            {
                SetPenInput(false);
            }
		}
        /// <summary>
        /// Draws the outer border through UIStandard: light blue when focused, gray on hover, light
        /// gray otherwise.
        /// </summary>
        private void PaintBorder(PaintBorderType pb)
        {
            Color borderColor = Color.LightGray;
            switch (pb)
            {
                case PaintBorderType.Focused:
                    borderColor = Color.LightBlue;
                    break;
                case PaintBorderType.Hover:
                    borderColor = Color.Gray;
                    break;
            }
            // The border is painted on this control's window handle with its full size, outside
            // the inner box, which occupies the area inset by leftAdjust and widthAdjust.
            UIStandard.PaintBorder(this.Handle, borderColor, this.Width, this.Height);
        }
        /// <summary>
        /// Fills the whole client area with the standard background color and then redraws the idle
        /// border, clearing leftovers from an earlier size or state.
        /// </summary>
        private void ClearBackground()
        {
            using (Graphics graphics = this.CreateGraphics())
            {
                using (Brush brush = new SolidBrush(UIStandard.BackgroundColor))
                {
                    Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
                    graphics.FillRectangle(brush, rect);
                }
            }
            PaintBorder(PaintBorderType.None);
        }
      
        private void PrmRichTextBox_MouseLeave(object sender, EventArgs e)
        {
            PaintBorder(PaintBorderType.None);
        }

        private void PrmRichTextBox_LostFocus(object sender, EventArgs e)
        {
            PaintBorder(PaintBorderType.None);
        }

        private void PrmRichTextBox_GotFocus(object sender, EventArgs e)
        {
            PaintBorder(PaintBorderType.Focused);
        }

        private void PrmRichTextBox_MouseHover(object sender, EventArgs e)
        {
            PaintBorder(PaintBorderType.Hover);
        }

        /// <summary>
        /// The background is cleared before the base resize; afterwards the inner box is refitted
        /// to the new width and a second clear is queued with BeginInvoke, so it runs after the
        /// current layout and paint messages. Both steps need a window handle.
        /// </summary>
        protected override void OnResize(System.EventArgs e)
        {
            if (this.IsHandleCreated)
            {
                this.ClearBackground();
            }
            base.OnResize(e);
            if (this.IsHandleCreated)
            {
                this.prmRichTextBox.Width = this.Width - prmRichTextBox.Left - widthAdjust;
                this.BeginInvoke(new MethodInvoker(ClearBackground));
            }
        }

        /// <summary>
        /// Each background paint refits the inner box width from its current Left and queues a
        /// ClearBackground to run after painting finishes, so the flat fill and border replace the
        /// default background.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (this.IsHandleCreated)
            {
                prmRichTextBox.Width = this.Width - prmRichTextBox.Left - widthAdjust;
                this.BeginInvoke(new MethodInvoker(ClearBackground));
            }
        }

        /// <summary>
        /// Owned child controls, the text input panel and any open ink form are released only on
        /// explicit disposal; the popup list is detached through Dispose_MultiSelectListWithSort.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.buttonInk != null)
				{
					this.buttonInk.Dispose();
					this.buttonInk = null;
				}
				if (this.buttonExpand != null)
				{
					this.buttonExpand.Dispose();
					this.buttonExpand = null;
				}
                if (this.textInputPanel != null)
                {
                    this.textInputPanel.Dispose();
                    this.textInputPanel = null;
                }
				if (this.formInk != null)
				{
					this.formInk.Close();
					this.formInk = null;
				}
                // Detaches the popup's Deactivate and FormClosing handlers and clears mslws.
                Dispose_MultiSelectListWithSort();
			}
			base.Dispose(disposing);
		}
        /// <summary>
        /// Occurs after Modified flag is changed.
        /// </summary>
        public event System.EventHandler ModifiedChanged;
        /// <summary>
        /// Occurs after item is deleted.
        /// </summary>
        public event System.EventHandler ItemDeleted;
        /// <summary>
        /// Occurs after items are reordered.
        /// </summary>
        public event System.EventHandler ItemReordered;
        /// <summary>
        /// Occurs when the control needs to be validated separate from the Leave event.
        /// </summary>
        public event System.EventHandler<PrmMultiSelectText.ValidatationEventArgs> ValidateChange;

        #region initialize
		/// <summary>
		/// Creates the single-line, borderless inner box at (4, 4) and hooks its edit, key, mouse
		/// and Protected events; the ink and expand buttons are created later, on demand.
		/// </summary>
		private void InitializeComponent()
		{
            this.prmRichTextBox = new PrmRichTextBoxBase();
            ((System.ComponentModel.ISupportInitialize)(this.prmRichTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // prmRichTextBox
            // 
            this.prmRichTextBox.AllowModifiedEvent = true;
            this.prmRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.prmRichTextBox.Location = new System.Drawing.Point(4, 4);
            this.prmRichTextBox.Multiline = false;
            this.prmRichTextBox.Name = "prmRichTextBox";
            this.prmRichTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.prmRichTextBox.Size = new System.Drawing.Size(208, 15);
            this.prmRichTextBox.TabIndex = 0;
            this.prmRichTextBox.Text = "";
            this.prmRichTextBox.Protected += new System.EventHandler(this.prmRichTextBox_Protected);
            this.prmRichTextBox.TextChanged += new System.EventHandler(this.prmRichTextBox_TextChanged);
            this.prmRichTextBox.Enter += new System.EventHandler(this.prmRichTextBox_Enter);
            this.prmRichTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.prmRichTextBox_KeyDown);
            this.prmRichTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prmRichTextBox_KeyPress);
            this.prmRichTextBox.Leave += new System.EventHandler(this.prmRichTextBox_Leave);
            this.prmRichTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.prmRichTextBox_MouseDown);
            this.prmRichTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.prmRichTextBox_MouseUp);
            // 
            // PrmMultiSelectText
            // 
            this.Controls.Add(this.prmRichTextBox);
            this.Name = "PrmMultiSelectText";
            this.Size = new System.Drawing.Size(216, 22);
            this.Leave += new System.EventHandler(this.PrmMultiSelectText_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.prmRichTextBox)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion initialize
		#region properties
        [Category(" Dralano"), Description("sets or gets the current value of the tool tip text")]
        public string ToolTipText
        {
            get
            {
                return prmRichTextBox.ToolTipText;
            }
            set
            {
                prmRichTextBox.ToolTipText = value;
            }
        }
        /// <summary>
        /// Applies the Required colors to the inner box when it is editable and enabled. It then
        /// rewrites the RTF color table because the protected item runs keep their own text color,
        /// and invalidates the children so the new colors show at once.
        /// </summary>
        protected void OnSetRequired()
        {
            if (prmRichTextBox.ReadOnly ||
                !this.Enabled)
            {
                // Read-only or disabled boxes fall back to empty colors on the wrapped
                // RichTextBox, which lets the default inherited colors show.
                prmRichTextBox.RichTextBox.BackColor = Color.Empty;
                prmRichTextBox.RichTextBox.ForeColor = Color.Empty;
            }
            else
            {
                prmRichTextBox.BackColor = this.required ? CurrentUser.RequiredFieldBackColorStatic : Color.Empty;
                prmRichTextBox.ForeColor = this.required ? CurrentUser.RequiredFieldForeColorStatic : Color.Empty;
            }
            // Run after the colors are set, because the replacement color table reads
            // prmRichTextBox.ForeColor.
            this.ReplaceRTFColorTable();
            this.Invalidate(true);
        }
        [Category(" Dralano"), Description("when true the background color of the control will change so that the user will know which entries are required."), DefaultValue(false)]
        public bool Required
        {
            get
            {
                return required;
            }
            set
            {
                // this property is used for the background and foreground color and they are eventually set in the ReplaceRTFColorTable.
                this.required = value;
                OnSetRequired();
            }
        }
        /// <summary>
        /// Replaces the first {\colortbl ...} group in the box's RTF with one holding only the
        /// automatic entry and a single color. That color is the window text color, or for a
        /// required and enabled control the box's fore color, or InactiveCaptionText when that
        /// color is empty.
        /// </summary>
        private void ReplaceRTFColorTable()
        {
            string rtf = prmRichTextBox.Rtf;
            string newRtf = rtf;

            int indx_StartColortbl = rtf.IndexOf(@"{\colortbl");
            // A color table is looked for only after the start of the RTF string; if none is
            // found, the RTF is written back unchanged.
            if (indx_StartColortbl > 0)
            {
                int indx_EndColortbl = rtf.IndexOf(@"}", indx_StartColortbl);
                if (indx_EndColortbl >= 0)
                {
                    // The end index is moved past the closing brace, so rtfEnd starts just after
                    // the old table and the old table is dropped whole.
                    indx_EndColortbl = indx_EndColortbl + 1;
                    string rtfBegin = rtf.Substring(0, indx_StartColortbl);
                    string rtfEnd = rtf.Substring(indx_EndColortbl, rtf.Length - indx_EndColortbl);
                    // the following default value is set to the default window's text color
                    string red = SystemColors.WindowText.R.ToString();
                    string blue = SystemColors.WindowText.B.ToString();
                    string green = SystemColors.WindowText.G.ToString();
                    if (Required && Enabled)
                    {
                        if (prmRichTextBox.ForeColor == Color.Empty)
                        {
                            red = SystemColors.InactiveCaptionText.R.ToString();  
                            blue = SystemColors.InactiveCaptionText.B.ToString();  
                            green = SystemColors.InactiveCaptionText.G.ToString(); 
                        }
                        else
                        {
                            red = prmRichTextBox.ForeColor.R.ToString();
                            blue = prmRichTextBox.ForeColor.B.ToString();
                            green = prmRichTextBox.ForeColor.G.ToString();
                        }
                    }
                    // For example, a fore color of (0, 0, 255) produces {\colortbl;
                    // \red0\green0\blue255;}, where the leading semicolon is the empty automatic
                    // color entry.
                    newRtf = rtfBegin + @"{\colortbl; \red" + red +
                    @"\green" + green + @"\blue" + blue + @";}" + rtfEnd;
                }
            }

            // Writing Rtf raises TextChanged, so the flag keeps this recoloring from setting
            // Modified.
            internalTextSet = true;
            prmRichTextBox.Rtf = newRtf;
            internalTextSet = false;
        }
        /// <summary>
        /// Decides whether the ink button is shown and lays out the text box to match, then places
        /// the expand button. A request to show is turned down in design mode, when there is no
        /// user, when there is no ink recognizer, when the ink option is None, or when the control
        /// is read-only.
        /// </summary>
        private void SetPenInput(bool visible)
        {
            if (visible)
            {
                if (Utility.IsDesignMode ||
                    PrmApplication.ApplicationContext == null ||
                    PrmApplication.ApplicationContext.CurrentUser == null)
                {
                    visible = false;
                }
                else
                {
                    // The first check in this condition is always true here; the call turns
                    // visible off when no recognizer is installed or the user has no ink option.
                    if (visible &&
                        (!Utility.HasInkRecognizer() ||
                        PrmApplication.ApplicationContext.CurrentUser.InkInputOption == CurrentUser.InkInputOptions.None))
                    {
                        visible = false;
                    }

                    // If the button is already in the requested state and NeverShowInkButton is
                    // false, the method returns before the layout and expand-button code run.
                    if (visible && inkButtonVisible && !neverShowInkButton)
                    {
                        return;
                    }
                    if (!visible && !inkButtonVisible && !neverShowInkButton)
                    {
                        return;
                    }
                }
            }
            // Read-only forces the button hidden, including in the outer branches that skipped the
            // checks above.
            if (visible && ReadOnly)
            {
                visible = false;
            }
            if (visible && !neverShowInkButton)
            {
                CreateInkButton();
                // With the ink button at x = 3 and 15 wide, the text box moves to 3 + 15 + 4 = 22
                // and is Width - 30 wide, which is 186 for the default 216.
                prmRichTextBox.Left = buttonInk.Left + buttonInk.Width + leftAdjust;
                prmRichTextBox.Width = this.Width - prmRichTextBox.Left - widthAdjust;
                inkButtonVisible = true;
                if (buttonInk != null)
                {
                    buttonInk.Visible = true;
                }
                buttonInk.BringToFront();
            }
            else
            {
                if (buttonInk != null)
                {
                    buttonInk.Visible = false;
                }
                prmRichTextBox.Left = leftAdjust;
                prmRichTextBox.Width = this.Width - widthAdjust;
                inkButtonVisible = false;
            }
            // Runs last so that the expand button, if shown, is placed after the ink button and
            // shifts the text box further right.
            SetupExpandButton();
        }
        /// <summary>
        /// Creates the ink picture button once at (3, 3), out of the tab order, and hooks its
        /// click; later calls only reuse it.
        /// </summary>
        private void CreateInkButton()
        {
            if (buttonInk != null)  // if it was already created
            {
                return;
            }
            buttonInk = new PictureBox();
            buttonInk.Cursor = Cursors.Arrow;
            buttonInk.Image = Resources.buttonInk_Image;
            buttonInk.Location = new System.Drawing.Point(3, 3);
            buttonInk.Name = "buttonInk";
            buttonInk.Size = new System.Drawing.Size(15, 18);
            buttonInk.SizeMode = PictureBoxSizeMode.Zoom;
            buttonInk.TabIndex = 0;
            buttonInk.TabStop = false;
            buttonInk.Click += new System.EventHandler(buttonInk_Click);
            Controls.Add(buttonInk);
        }

        /// <summary>
        /// Creates the expand button once, hidden and out of the tab order; SetupExpandButton
        /// decides when it shows and where it goes.
        /// </summary>
        private void CreateExpandButton()
        {
            if (buttonExpand != null)   // if it was already created
            {
                return;
            }
            buttonExpand = new Find.ControlMultiSelectList();
            buttonExpand.Cursor = Cursors.Arrow;
            buttonExpand.Expanded = false;
            buttonExpand.Location = new System.Drawing.Point(2, 3);
            buttonExpand.Name = "buttonExpand";
            buttonExpand.Size = new System.Drawing.Size(20, 17);
            buttonExpand.TabIndex = 0;
            buttonExpand.TabStop = false;
            buttonExpand.Visible = false;
            buttonExpand.Click += new System.EventHandler(this.buttonExpand_Click);
            Controls.Add(buttonExpand);
        }
        /// <summary>
        /// Shows the buttonExpand if there is more than one item in the selectedItems.  
        /// Hides it otherwise.
        /// </summary>
        private void SetupExpandButton()
        {
            // Without a collection, as in design mode, the layout is left as SetPenInput set it.
            if (this.selectedItems == null)
            {
                return;
            }
            if (this.multiSelect)
            {
                // The button shows when more than one item is selected, or while the popup is
                // open, even if edits have reduced the count.
                if (this.selectedItems.Count > 1 || (buttonExpand != null && buttonExpand.Expanded))
                {
                    this.CreateExpandButton();
                    buttonExpand.Visible = true;
                    if (this.inkButtonVisible && buttonInk != null)
                    {
                        // With the ink button visible, the expand button sits just right of it at
                        // x = 18, and the text box starts at 18 + 20 + 4 = 42. Without the ink
                        // button it sits at x = 2 and the text starts at 26.
                        buttonExpand.Location = new System.Drawing.Point(buttonInk.Left + buttonInk.Width, 1);
                        this.prmRichTextBox.Left = this.buttonExpand.Left + this.buttonExpand.Width + leftAdjust;
                        this.prmRichTextBox.Width = this.Width - this.prmRichTextBox.Left - widthAdjust;
                    }
                    else
                    {
                        buttonExpand.Location = new System.Drawing.Point(2, 1);
                        this.prmRichTextBox.Left = this.buttonExpand.Left + this.buttonExpand.Width + leftAdjust;
                        this.prmRichTextBox.Width = this.Width - this.prmRichTextBox.Left - widthAdjust;
                    }
                    buttonExpand.BringToFront();
                    return;
                }
            }
            if (buttonExpand != null)
            {
                buttonExpand.Visible = false;
            }
            // With the expand button hidden, the layout falls back to the ink-button or plain
            // positions, using the same 4 and 8 pixel gaps as leftAdjust and widthAdjust.
            if (this.inkButtonVisible && buttonInk != null)
            {
                this.prmRichTextBox.Left = buttonInk.Left + buttonInk.Width + 4;
                this.prmRichTextBox.Width = this.Width - this.prmRichTextBox.Left - 8;
            }
            else
            {
                prmRichTextBox.Left = leftAdjust;
                prmRichTextBox.Width = this.Width - widthAdjust;
            }
        }
        /// <summary>
        /// Occurs when an Item is deleted from the list.
        /// </summary>
        protected virtual void OnItemDeleted()
        {
            if (this.ItemDeleted != null)
            {
                this.ItemDeleted(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Occurs when the order of the items is changed.
        /// </summary>
        protected virtual void OnItemReordered()
        {
            if (this.ItemReordered != null)
            {
                this.ItemReordered(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Occurs after a modified bit is changed
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnModifiedChanged(EventArgs e)
        {
            if (this.ModifiedChanged != null)
            {
                this.ModifiedChanged(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Raises ValidateChange before the items are changed.
        /// </summary>
        /// <param name="sic">the items as they would be after the change</param>
        /// <returns>false if a subscriber cancelled the change</returns>
        protected virtual bool OnValidateChange(SelectedItemsCollection sic)
        {
            if (this.ValidateChange != null)
            {
                PrmMultiSelectText.ValidatationEventArgs vea = new PrmMultiSelectText.ValidatationEventArgs(sic);
                this.ValidateChange(this, vea);
                // The proposed collection is passed in a CancelEventArgs, and any subscriber that
                // sets Cancel blocks the change; with no subscribers every change is accepted.
                return !vea.Cancel;
            }
            return true;
        }
        /// <summary>
        /// Highlights the text between the two semi-colons where the cursor was clicked.
        /// </summary>
        private void HighlightText()
        {
            // Orders the two recorded positions and clamps them to the text length. It then widens
            // the range to the whole item: from just after the previous semicolon through the next
            // semicolon, or to the end of the text.
            int maxSel;
            int minSel;
            if (positionMouseDown > positionMouseUp)
            {
                maxSel = positionMouseDown;
                minSel = positionMouseUp;
            }
            else
            {
                maxSel = positionMouseUp;
                minSel = positionMouseDown;
            }
            if (maxSel < 0)
            {
                maxSel = 0;
            }
            if (maxSel > prmRichTextBox.Text.Length)
            {
                maxSel = prmRichTextBox.Text.Length;
            }
            if (minSel < 0)
            {
                minSel = 0;
            }
            if (minSel > prmRichTextBox.Text.Length)
            {
                minSel = prmRichTextBox.Text.Length;
            }
           
            // Find returns the index of the next semicolon at or after the end point, so the
            // trailing delimiter is part of the selection; -1 means this is the last item.
            maxSel = prmRichTextBox.Find(";", maxSel, RichTextBoxFinds.None);
            if (maxSel < 0)
            {
                maxSel = prmRichTextBox.Text.Length;
            }
            // For example, in "abc; def; ghi" a click at index 6 leaves the prefix "abc; d", whose
            // last semicolon at 3 gives a start of 4. The next semicolon is at 8, so 8 - 4 + 1 = 5
            // characters, " def;", are selected.
            StringBuilder sb = new StringBuilder(prmRichTextBox.Text.Substring(0, minSel));
            minSel = -1;
            for (int i = (sb.Length - 1); i >= 0; i--)
            {
                if (sb[i] == ';')
                {
                    minSel = i + 1;
                    break;
                }
            }
            if (minSel < 0)
            {
                minSel = 0;
            }
            prmRichTextBox.SelectionStart = Uty.Max(0, minSel);
            // The length is capped at the text length; a start of 0 with no semicolon selects from
            // the beginning.
            prmRichTextBox.SelectionLength = Uty.Max(0, Uty.Min(prmRichTextBox.Text.Length, maxSel - minSel + 1));
        }
        /// <summary>
        /// When the collection reports that it has been cleared, the text is rebuilt so it does not
        /// keep showing removed items.
        /// </summary>
        private void selectedItems_ClearComplete(object sender, EventArgs e)
        {
            this.ShowSelectedItems();
        }
        #endregion
        #endregion  // methods

        #region public members
        /// <summary>
        /// Hides the inherited DesignMode. It asks the parent's site when there is one, because a
        /// control nested inside another user control may not have a site of its own.
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                if (this.Parent == null)
                    return base.DesignMode;
                System.ComponentModel.ISite site = this.Parent.Site;
                if (site == null)
                    return base.DesignMode;
                return site.DesignMode;
            }
        }
		/// <summary>
		/// maintains the list in the control
		/// </summary>
		public void ShowSelectedItems()
		{
			// Rebuilding always starts from empty text, so calling this again does not duplicate
			// items; SetupExpandButton then reflects the new count.
			Clear();
			if (selectedItems != null)
			{
				for(int x=0; x < selectedItems.Count; x++)
				{
					string name = selectedItems.Item(x).Name;
					if (string.IsNullOrEmpty(name))
					{
						// An item with a null or empty name is still shown with a placeholder, so
						// text positions stay in step with item order, which deletion relies on.
						name = "<unnamed>";
					}
					this.AddItem(name, selectedItems.Item(x).Boldface);
				}
			}
			SetupExpandButton();
		}
        /// <summary>
        /// Selects all text and focuses the text box.
        /// </summary>
        public new void Focus()
        {
            SelectAllText();
            this.prmRichTextBox.Focus();
        }

        /// <summary>
		/// returns the focus handle to box 
		/// </summary>
		public System.IntPtr GetFocusHandle
		{
			get
			{	
				return this.prmRichTextBox.FocusHandle;
			}
		}
        
        /// <summary>
        /// provides the internal RichTextBox
        /// </summary>
        public PrmRichTextBoxBase InternalRichTextBox
        {
            get
            {
                return this.prmRichTextBox;
            }
        }
        /// <summary>
        /// Selects all text.
        /// </summary>
        public void SelectAllText()
        {
            if (!this.prmRichTextBox.IsDisposed)
            {
                this.prmRichTextBox.SelectionStart = 0;
                if (Uty.IsStringEmpty(this.prmRichTextBox.Text))
                {
                    this.prmRichTextBox.SelectionLength = 0;
                }
                else
                {
                    this.prmRichTextBox.SelectionLength = prmRichTextBox.Text.Length;
                }
            }
        }
        /// <summary>
        /// Clears any text from the box.
        /// </summary>
        public void Clear()
        {
            // Goes through the Text setter, which raises internalTextSet, so clearing the box does
            // not set Modified.
            Text = "";
        }

		/// <summary>
		/// remove all chips from the control and the itemslist.
		/// </summary>
		public void ClearAll()
		{
			// With items present, ValidateChange receives an empty collection as the proposal, and
			// a cancel leaves both the items and the text as they were. With no items, only the
			// text is cleared.
			if (selectedItems.Count > 0)
			{
				//check now if they were validated
				if (!OnValidateChange(new SelectedItemsCollection()))
				{
					return;
				}
				// ItemDeleted is raised once for the whole clear, not once per item.
				selectedItems.Clear();
				OnItemDeleted();
			}
            Clear();
            SetupExpandButton();
        }


		/// <summary>
		/// Add items to the RichTextBox, with a prepended semicolon as is our format.
		/// </summary>
		/// <param name="str">the text of the item</param>
		/// <param name="boldface">shows the item in boldface when the control is multi select</param>
		public void AddItem(string str, bool boldface)
		{
			// Semicolons inside a name become commas because the semicolon separates items and is
			// used to find item bounds; backslashes are doubled because the string is inserted as
			// raw RTF.
			if (str != null)
			{
				str = str.Replace(";",",");
				str = str.Replace("\\","\\\\");
			}
			string content1;
			if (prmRichTextBox.Text.Length > 0)
			{
				content1 = "; ";		// have to have a space so rich edit won't lock up
			}
			else
			{
                content1 = "";
			}

			// Each name is wrapped in \protect ... \protect0, so any edit that touches it raises
			// the box's Protected event instead of changing it. Bold applies only in multi-select
			// mode.
			string content2 = @"\protect " + str + @"\protect0 ";
			if (boldface && this.multiSelect)
			{
				content2 = @"\b " + content2 + @"\b0 ";
			}

			content1 += content2;
			if (prmRichTextBox.Rtf == null)
			{
				prmRichTextBox.Rtf = "";
			}

			string rtf = prmRichTextBox.Rtf;

			// find the last \par so the item is appended in front of it
			int i = rtf.Length;
			string theStr = "";

			int count = i;
			StringBuilder sb = new StringBuilder(rtf);
			// Scans backward, building a suffix one character at a time, until the suffix begins
			// with \par; i then marks that backslash so the new item is placed before the final
			// paragraph mark.
			for (int x = sb.Length - 1; x >= 0; x--)
			{
				theStr = (char.ToString(sb[x])) + theStr;
				if (theStr.Length > 3)
				{
					if (theStr.Substring(0, 4) == @"\par")
					{
						i = x;
						break;
					}
				}
			}

			// Everything from the last \par onward, including the closing brace, is cut off; the
			// next line resets bold and underline, adds the item and closes the group again.
			rtf = rtf.Substring(0, i);
			rtf = rtf + @"\b0 \ulnone " + content1 + @"}";

			prmRichTextBox.Rtf = rtf;
			// Resets the inner box's own Modified flag; the control's Modified property is a
			// separate field.
			prmRichTextBox.Modified = false;
		}

		/// <summary>
		/// gets or sets whether the control is a tab stop
		/// </summary>
        public new bool TabStop
        {
            get
            {
                return prmRichTextBox.TabStop;
            }
            set
            {
                prmRichTextBox.TabStop = value;
            }
        }
        /// <summary>
        /// Gets or sets whether the underlying RichTextBox fires its Modified event resulting from text changes.
        /// </summary>
        [Category(" Dralano"), DefaultValue(true)]
        public virtual bool AllowModifiedEvent
        {
            get
            {
                return prmRichTextBox.AllowModifiedEvent;
            }
            set
            {
                prmRichTextBox.AllowModifiedEvent = value;
            }
        }

		/// <summary>
		/// gets or sets whether there can be more than one select in the item list box
		/// </summary>
        [Category(" Dralano"), DefaultValue(false)]
		public bool MultiSelect
		{
			get
			{
				return multiSelect;
			}
			set
			{
				// Only stores the flag; the bold styling and the expand button follow it on the
				// next ShowSelectedItems or SetupExpandButton.
				multiSelect = value;
			}
		}

		// ************************
		// ** standard properties
		// ************************

		/// <summary>
		/// gets or sets the string of chips
		/// </summary>
        [Category(" Dralano")]
        public override string Text
		{
			get
			{
				// Trimmed, so the separator spaces added by AddItem and any other leading or
				// trailing white space never reach callers or onEnterValue.
				return prmRichTextBox.Text.Trim();
			}
			set
			{
				// A value set here is trimmed and, because of internalTextSet, does not raise
				// TextChanged or set Modified.
				internalTextSet = true;
				prmRichTextBox.Text = (value == null) ? null : value.Trim();
				internalTextSet = false;
			}
		}
		
		/// <summary>
		/// gets or sets whether the attached data has changed.
		/// </summary>
        [Category(" Dralano"), DefaultValue(false)]
        public bool Modified
		{
			get
			{
				return modified;
			}
			set
			{
				// ModifiedChanged is raised on every set, even when the value does not change.
				modified = value;
				OnModifiedChanged(EventArgs.Empty);
			}
		}
		
		/// <summary>
		/// gets or sets whether the control is read only
		/// </summary>
        [Category(" Dralano"), DefaultValue(false)]
        public bool ReadOnly
		{
			get
			{
				return prmRichTextBox.ReadOnly;
			}
			set 
			{
				prmRichTextBox.ReadOnly = value;
				if (PrmApplication.ApplicationContext != null &&
					PrmApplication.ApplicationContext.CurrentUser != null &&
					PrmApplication.ApplicationContext.CurrentUser.InkInputOption 
					!= CurrentUser.InkInputOptions.None &&
					this.buttonInk != null)
				{
					// When the ink option is on and the button exists, read-only hides it and
					// editable shows it again, and inkButtonVisible is kept in step for
					// SetPenInput.
					buttonInk.Visible = !value;
					inkButtonVisible = buttonInk.Visible;
				}
                // Required colors depend on read-only state, so they are reapplied after every
                // change.
                OnSetRequired();
            }
		}

		/// <summary>
		/// returns whether the value was modified before it was left
		/// </summary>
		public bool ModifiedBeforeLeave
		{
			get
			{
				bool modified = false;
				// Compares the trimmed text with the value captured on Enter, so changes only in
				// spacing at the ends do not count.
				if (onEnterValue != this.Text)
				{
					modified = true;
				}
				return modified;
			}
		}
		/// <summary>
		/// gets or sets the SelectedItemsCollection
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SelectedItemsCollection SelectedItems
		{
            get
            {
                return this.selectedItems;
            }
            set
            {
                // Null is ignored and the current collection is kept. Otherwise ClearComplete
                // moves from the old collection to the new one before the text is rebuilt from it.
                if (value != null)
                {
                    this.Invalidate();
                    if (selectedItems != null)
                    {
                        selectedItems.ClearComplete -= new EventHandler(selectedItems_ClearComplete);
                    }
                    selectedItems = value;
                    selectedItems.ClearComplete += new EventHandler(selectedItems_ClearComplete);
                    this.ShowSelectedItems();
                }
            }
    	}
		
		/// <summary>
		/// gets the border style; setting it has no effect
		/// </summary>
        [Category(" Dralano")]
        public new BorderStyle BorderStyle
		{
			get
			{
				return base.BorderStyle;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// Gets and Sets control back color
		/// </summary>
		public override System.Drawing.Color BackColor
		{
			get 	
			{
				return base.BackColor;
			}
			set 
			{
				// A disabled control always gets an empty back color for itself and the inner box,
				// whatever value is passed.
				if (this.Enabled)
				{
					base.BackColor = value;
					prmRichTextBox.BackColor = value;
				}
				else
				{
					base.BackColor = Color.Empty;
					prmRichTextBox.BackColor = Color.Empty;
				}
			}
		}
        /// <summary>
        /// loads the name of internal controls with suffix of contols on the form
        /// </summary>
        public new string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
                // The inner box and ink button take names derived from this control's name.
                this.prmRichTextBox.Name = "rtftextbox_" + value;
                if (buttonInk != null)
                {
                    this.buttonInk.Name = "buttonInk_" + value;
                }
            }
        }

		[Category(" Dralano"), Description("Returns a rectangle that the text will be displayed area.")]
		public System.Drawing.Rectangle TextRectangle 
		{
			get
			{
                return new Rectangle(prmRichTextBox.Left, prmRichTextBox.Top, prmRichTextBox.Width, prmRichTextBox.Height);
			}
    	}
        #endregion

        #region handlers
		private void prmRichTextBox_TextChanged(object sender, System.EventArgs e)
		{
			// Only edits made outside internalTextSet and item deletion are passed on as
			// TextChanged and mark the control modified.
			if (!internalTextSet && !inDeleting) 
			{
                base.OnTextChanged(null);
				Modified = true;
			}	
		}
		private void prmRichTextBox_Enter(object sender, System.EventArgs e)
		{
			// Entering records the starting text and selects everything, so the next typed
			// character hits the all-selected case in KeyPress and clears all items.
			onEnterValue = this.Text;
			prmRichTextBox.SelectionStart = 0;
			prmRichTextBox.SelectionLength = prmRichTextBox.Text.Length;
			inDeleting = false;
		}
		private void prmRichTextBox_Leave(object sender, System.EventArgs e)
		{
            base.OnLeave(e);
            inDeleting = false;
		}
		/// <summary>
		/// The rich edit raises this when an edit touches protected item text. For Backspace or
		/// Delete with everything selected, all items are cleared. With a bare caret the
		/// surrounding item is highlighted first, and a highlighted item is then removed, after
		/// validation.
		/// </summary>
		private void prmRichTextBox_Protected(object sender, System.EventArgs e)
		{
			if (this.ReadOnly)
			{
				return;
			}
            inDeleting = false;
			if (lastKeyData == Keys.Back || lastKeyData == Keys.Delete)
			{
				// A full selection goes through ClearAll, which validates against an empty
				// collection; lastKeyData is reset so the next Protected event is not taken as a
				// delete.
				if (prmRichTextBox.SelectionStart == 0 && prmRichTextBox.SelectionLength == prmRichTextBox.Text.Length)
				{
				    ClearAll();
					lastKeyData = Keys.Space;
					return;
				}
				// With no selection, the caret position stands in for a click so that
				// HighlightText can select the whole item around it.
				if (prmRichTextBox.SelectionLength == 0)
				{
					positionMouseUp = 0;
					positionMouseDown = 0;

					//find the semi-colons between which the cursor is
					//indicate selection
					if (lastKeyData == Keys.Back)
					{
						// Backspace at the very start has nothing before it, so the event is
						// ignored.
						if (prmRichTextBox.SelectionStart == 0)
						{
							lastKeyData = Keys.Space;
							return;
						}
						positionMouseDown = Uty.Max(0, prmRichTextBox.SelectionStart - 1);	// Start is where the carrot is so the previous character (minus one)
						StringBuilder theSbuilder = new StringBuilder(prmRichTextBox.Text.Substring(0, (positionMouseDown)));
						// Steps back from the character before the caret to the last character
						// that is not a space, stopping at index 1. For "abc; de" with the caret
						// at 7, it lands on 6.
						for (int i = (theSbuilder.Length - 1); i > 0; i--)
						{
							if ((theSbuilder[i] != ' ') || (theSbuilder[i] == ';'))
							{
								positionMouseDown = i;
								break;
							}
						}
					}
					else
					{
						positionMouseDown = prmRichTextBox.SelectionStart;
					}
					
					// find semicolon in front of mouse point
					StringBuilder sbuilder = new StringBuilder(prmRichTextBox.Text.Substring(0, positionMouseDown));
					// The semicolon before that point anchors the item's start. In the example,
					// the semicolon at 3 gives 4; with no semicolon the start stays at 0.
					for (int i = (sbuilder.Length - 1); i >= 0; i--)
					{
						if (sbuilder[i] == ';')
						{
							positionMouseUp = i + 1; // set front position to be anchor, look for semicolon at the end of the string at selectionstart.
							break;
						}
					}
					// After highlighting, SelectionLength is no longer zero, so the deletion block
					// below runs in this same call when deleteSelectedItem is set.
					HighlightText();
					lastKeyData = Keys.Space;
				}
				// Removes the highlighted item from both the text and the collection. The item's
				// order is found by counting delimiters before the selection.
				if (prmRichTextBox.SelectionStart >= 0 && prmRichTextBox.SelectionLength > 0 && deleteSelectedItem)
				{
					inDeleting = true;
					//count the delimiters into the selectedText to get the order.
	                int order = 1;
	                // Order starts at 1 and grows by one for each semicolon up to and including
	                // the selection start. A selection starting at 4 in "abc; def" scans "abc; ",
	                // finds one semicolon, and gives order 2.
	                StringBuilder theSbuilder = new StringBuilder(prmRichTextBox.Text.Substring(0, (prmRichTextBox.SelectionStart + 1)));
	                for (int i = 0; i <theSbuilder.Length; i++)
	                {
	                    if (theSbuilder[i] == ';')
	                    {
	                        order++;
	                    }
	                }
	                //delete the above order from selectedItems
	                SelectedItemsCollection sic = new SelectedItemsCollection();
	                // The removal is first tried on a copy so that ValidateChange subscribers see
	                // the proposed result; a cancel leaves the text and collection untouched.
	                selectedItems.Clone(sic);
	                sic.RemoveByOrder(order);
	                if (!OnValidateChange(sic))
	                {
	                    inDeleting = false;
	                    return;
	                }
	                // The text is removed before the item, while inDeleting is still true, so this
	                // programmatic change does not set Modified.
	                prmRichTextBox.SelectedText = "";
	                deleteSelectedItem = false;
	                selectedItems.RemoveByOrder(order);
	                if (selectedItems.Count == 0)
	                {
	                    // inDeleting stays true while items remain, so further deletion edits stay
	                    // suppressed until Enter, Leave, a key press or the next Protected event
	                    // resets it.
	                    inDeleting = false;
	                }
	                OnItemDeleted();
				}
			}
		}
		/// <summary>
		/// Completes a single left click by recording the release position and widening the
		/// selection to the whole item under it.
		/// </summary>
		private void prmRichTextBox_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (positionMouseDown >= 0)
			{
				positionMouseUp = prmRichTextBox.GetCharIndexFromPosition(new Point(e.X, e.Y));
				HighlightText();
			}
		}
		/// <summary>
		/// Only a single left click starts item highlighting; any other press resets
		/// positionMouseDown so MouseUp leaves the selection alone.
		/// </summary>
		private void prmRichTextBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Clicks == 1 && e.Button == MouseButtons.Left)
			{
				positionMouseDown = prmRichTextBox.GetCharIndexFromPosition(new Point(e.X, e.Y));
			}
			else
			{
				positionMouseDown = -1;	// if no mouse down means not to have a highlight.
			}
		}
		/// <summary>
		/// Up and Down go to the enclosing spreadsheet control even when read-only. In an editable
		/// box, a paste replaces all items, and Backspace or Delete arm the deletion in
		/// prmRichTextBox_Protected.
		/// </summary>
		private void prmRichTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyData == Keys.Down || e.KeyData == Keys.Up)
			{
				PostKey(e.KeyData);
				return;
			}
			if (this.ReadOnly)
			{
				return;
			}
			inDeleting = false;
			// Ctrl+V and Shift+Insert first clear all items (subject to validation), and the
			// handler returns without recording the key.
			if ((e.KeyData == (Keys.Control | Keys.V))||(e.KeyData == (Keys.Shift | Keys.Insert)))  
			{
				ClearAll();
				return;
			}
			// The key is stored, not handled, so the rich edit raises Protected and the deletion
			// happens there.
			if (e.KeyData == Keys.Delete || e.KeyData == Keys.Back)
			{
				lastKeyData = e.KeyData;
				deleteSelectedItem = true;
				return;
			}
			lastKeyData = e.KeyData;
		}
		
		/// <summary>
		/// Typing with the whole text selected replaces all items. Other keys, and Ctrl+C or Ctrl+V
		/// when all is selected, reach this control's KeyPress listeners.
		/// </summary>
		private void prmRichTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{	
			if (this.ReadOnly)
			{
				return;
			}
			
			// don't clear if Ctrl-c or Ctrl-v, only when all the text is selected
			if (e.KeyChar != 3 && e.KeyChar != 22 && prmRichTextBox.SelectionStart == 0 && prmRichTextBox.SelectionLength == prmRichTextBox.Text.Length)
			{
				// ClearAll may be vetoed by ValidateChange, in which case the items and text stay
				// as they were.
				ClearAll();
				return;
			}
			// Key presses are raised on the outer control so that its subscribers see typing in
			// the inner box.
			this.OnKeyPress(e);
		}
        #endregion

        #region pen input
        /// <summary>
        /// With the Microsoft option and an available panel, the panel is set to appear expanded
        /// when the inner box gets focus, and the box is then focused. Otherwise the shared ink
        /// form handler opens or toggles formInk and updates the reference it is given.
        /// </summary>
        private void buttonInk_Click(object sender, System.EventArgs e)
		{
            using (new PrmCursor(this))
            {
                if (PrmApplication.ApplicationContext.CurrentUser.InkInputOption == CurrentUser.InkInputOptions.Microsoft &&
                    Utility.HasTextInputPanel())
                {
                    // This flag is turned off again by textInputPanel_InPlaceVisibilityChanged
                    // once the panel hides, so the panel appears only after a button click or F2.
                    textInputPanel.InPlaceVisibleOnFocus = true;
                    textInputPanel.DefaultInPlaceState = InPlaceState.Expanded;
                    textInputPanel.ExpandPostInsertionCorrection = true;
                    prmRichTextBox.Focus();
                }
                else // OldInk or InkReq.dll non-specified configuration
                {
                    // formInk is passed by reference so the helper can store the form it opens;
                    // formInk_Closed clears it and enables the button again.
                    PrmInkRecognizerForm.HandleInkButtonClick(ref formInk, this, buttonInk, new EventHandler(formInk_Closed));
                }
            }
		}
		/// <summary>
		/// Clears the ink form reference and enables the button again, then returns focus to this
		/// control.
		/// </summary>
		private void formInk_Closed(object sender, System.EventArgs e)
		{
			formInk = null;
			if (buttonInk != null)
			{
				buttonInk.Enabled = true;
			}
			this.BringToFront();
			base.Select();
		}
		/// <summary>
		/// Hiding the panel turns off in-place visibility on focus, so later focus changes do not
		/// bring it back.
		/// </summary>
		private void textInputPanel_InPlaceVisibilityChanged(object sender, InPlaceVisibilityChangeEventArgs e)
		{
            if (!e.Visible)
            {
                textInputPanel.InPlaceVisibleOnFocus = false;
            }
		}
        /// <summary>
        /// Closes an ink form that is still open when focus leaves the control, and enables the ink
        /// button again.
        /// </summary>
        private void PrmMultiSelectText_Leave(object sender, EventArgs e)
        {
            // close the ink popper if it is still up when we leave the control
            if (this.formInk != null)
            {
                formInk.Close();
                formInk = null;
                if (buttonInk != null)
                {
                    buttonInk.Enabled = true;
                }
            }
        }
		/// <summary>
		/// After recognition, the ink form is disposed and the owning form is brought to the front.
		/// Inside a PrmDOUserControl the control is marked modified, an enclosing FindTextControl
		/// is validated, and focus moves past the parent control.
		/// </summary>
		private void formInk_InkRecognizerConverted(object sender, InkRecognizerEventArgs e)
		{		
			formInk.Dispose();
			formInk = null;
			if (buttonInk != null)
			{
				buttonInk.Enabled = true;
			}
            // step up to the form on which we are residing; if the parent is a find text control it gets validated
			Control parent = this.Parent;
			// The direct parent is tested before the loop, since the loop then walks parent upward
			// to the owning Form.
			FindTextControl ftc = parent as FindTextControl;
			while (parent != null && !(parent is Form))
			{
				parent = parent.Parent;
			}
			if (parent != null)
			{
				Form pf = (Form)parent;
				pf.BringToFront();
				if (this.Parent is PrmDOUserControl)
				{
                    this.Modified = true;
					if (ftc != null)
					{
						ftc.Validate();
					}
                    // Tab order is searched in the grandparent when there is one, so
                    // SelectNextControl can move forward from the parent control itself.
                    Control controlForTab = this.Parent;
                    if (controlForTab.Parent != null)
                    {
                        controlForTab = controlForTab.Parent;
                    }
					bool newFocus = controlForTab.SelectNextControl(this.Parent, true, true, true, true);
				}
			}
		}
        #endregion

        #region PostKey
        /// <summary>
        /// Posts the key as a down and up pair to the spreadsheet handle; with no handle the key is
        /// dropped.
        /// </summary>
        private void PostKey(Keys keys)
		{
			if (spreadHandle != System.IntPtr.Zero)
			{
				Uty.PostMessage(spreadHandle, Uty.WM_KEYDOWN, (int)keys, 0);
				Uty.PostMessage(spreadHandle, Uty.WM_KEYUP, (int)keys, 0);
			}
		}
		/// <summary>
		/// Walks up the parent chain recursively and stores the handle of the first FpSpread found;
		/// reaching a null parent leaves spreadHandle unchanged.
		/// </summary>
		private void FindSpreadHandle(System.Windows.Forms.Control parent)
		{
			if (parent != null)
			{
				if (parent is FarPoint.Win.Spread.FpSpread)
				{
					this.spreadHandle = ((FarPoint.Win.Spread.FpSpread)parent).Handle;
				}
				else
				{
					FindSpreadHandle(parent.Parent);
				}
			}
		}
		
		#endregion

		#region overrides
		/// <summary>
		/// F2 opens pen input like a click on the ink button, but only while that button is
		/// visible, and reports the key as handled.
		/// </summary>
		protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
		{
			if (keyData == Keys.F2 && buttonInk != null && buttonInk.Visible)
			{
				buttonInk_Click(null, null);
				return true;
			}
			return base.ProcessDialogKey (keyData);
		}
		/// <summary>
		/// The parent chain is searched on the first Enter, when the control is already placed in
		/// its container.
		/// </summary>
		protected override void OnEnter(System.EventArgs e)
		{
			base.OnEnter (e);
			if (tryToFindSpreadHdl)
			{
				FindSpreadHandle(this.Parent);
				this.tryToFindSpreadHdl = false;
			}
		}
		/// <summary>
		/// The buttons follow this control's back color so they blend with the box.
		/// </summary>
		protected override void OnBackColorChanged(System.EventArgs e)
		{
			base.OnBackColorChanged (e);
			if (buttonInk != null)
			{
				buttonInk.BackColor = this.BackColor;
			}
			if (buttonExpand != null)
			{
				buttonExpand.BackColor = this.BackColor;
			}
		}
		/// <summary>
		/// Enabling asks for the ink button again and disabling hides it; the Required colors are
		/// reapplied in both cases because they depend on Enabled.
		/// </summary>
		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			if (this.Enabled)
			{
				SetPenInput(true);
                OnSetRequired();
			}
			else
			{
				SetPenInput(false);
                OnSetRequired();
            }
			this.Enabled = this.Enabled;
			
		}
        #endregion
        #region ISupportInitialize Members

        /// <summary>
        /// ISupportInitialize is implemented with no batching; properties take effect as soon as
        /// they are set.
        /// </summary>
        public void BeginInit()
        {
        }
        public void EndInit()
        {
        }
        /// <summary>
        /// overridden to allow the selecteditems to be displayed.  This is needed when the context is changed.
        /// </summary>
        public override void Refresh()
        {
            // Refresh rebuilds the displayed items from SelectedItems and does not call the base
            // Refresh.
            ShowSelectedItems();
        }
        #endregion
        #region Pen Input
        /// <summary>
        /// Gets or sets NeverShowInkButton.  When "true" the ink button will never be seen.
        /// </summary>
		[Description("Gets or sets NeverShowInkButton.  When \"true\" the ink button will never be seen."), DefaultValue(false)]
		public bool NeverShowInkButton
		{
			get 
			{
				return neverShowInkButton;
			}
			set
			{
				// A change reruns SetPenInput, which hides the button when this is true and may
				// show it again when it is false.
				if (neverShowInkButton != value)
				{
					neverShowInkButton = value;
					SetPenInput (true);
				}
			}
		}
        /// <summary>
        /// Shared by every instance, so the pen configuration message is shown only once.
        /// </summary>
        private static bool displayedException = false;
        #endregion
        #region classes
        /// <summary>
        /// ValidationEventArgs for when ValidateChanged is fired
        /// </summary>
        public class ValidatationEventArgs : System.ComponentModel.CancelEventArgs
        {
            protected SelectedItemsCollection sic;
            /// <summary>
            /// Holds the collection as it would be after the change; setting Cancel vetoes it in
            /// OnValidateChange.
            /// </summary>
            public ValidatationEventArgs(SelectedItemsCollection sic) : base()
            {
                this.sic = sic;
            }
            public SelectedItemsCollection SelectedItems
            {
                get
                {
                    return this.sic;
                }
            }
        }
        #endregion

    }
}
