using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using System.Linq;
using static cyviRix.Prm.Client.UI.BaseControls.DesignerControl;
using cyviRix.FrameworkBO.ActionsEngine;
using cyviRix.FrameworkBO.Interfaces.ActionsEngine;
using cyviRix.FrameworkBO.ActionsEngine.Dtos;
using cyviRix.FrameworkBO.ActionsEngine.Enums;
using cyviRix.Prm.Client.UI.BaseControls.FormLayoutControls.ActionStateData;
using cyviRix.FrameworkBO.ActionsEngine.Interfaces;
using System.Data;
using cyviRix.Prm.Client.UI.BaseControls.ActionStateData;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Prm TextBox class
	/// </summary>
	[ToolboxBitmap(typeof(System.Windows.Forms.TextBox))]
	public partial class PrmTextBox : System.Windows.Forms.UserControl, IParentDOControl, IPrmControl, IToolTip, IRequired, IPropertiesToHide, ISupportInitialize, IActionStateControl<string>
	{
		#region Members 

		private Microsoft.Ink.TextInput.TextInputPanel textInputPanel;
		private PictureBox buttonInk;
		private PrmTextBoxInternal textBox;
		private bool neverShowInkButton = false;
		private PrmPanel panelInk;
		private PrmInkRecognizerForm formInk;
		private bool inkButtonVisible = true;

		private bool internalTextBoxValidating = false;
		private string actionStateData = "";

		private cyviRix.FrameworkBO.Interfaces.ActionsEngine.IActionService _actionService = null;
		public cyviRix.FrameworkBO.Interfaces.ActionsEngine.IActionService ActionService => _actionService;
		#endregion

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public PrmTextBox()
		{
			InitializeComponent();

			textBox.ModifiedChanged += new System.EventHandler(this.textBox_ModifiedChanged);

			// At the designer size of 50 this gives 46, matching the 4 pixel padding on the left.
			textBox.Width = Width - 4;

			if (!Utility.IsDesignMode)
			{
				if (PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.CurrentUser != null && PrmApplication.ApplicationContext.CurrentUser.InkInputOption != CurrentUser.InkInputOptions.None)
				{
					// inkButtonVisible starts as true. It is cleared here so the early return in
					// SetPenInput, which fires when the button is already shown, does not skip
					// creating the button on this first call.
					inkButtonVisible = false;
					SetPenInput(true);

					try
					{
						if (PrmApplication.ApplicationContext.CurrentUser.InkInputOption == CurrentUser.InkInputOptions.Microsoft && Utility.HasTextInputPanel())
						{
							textInputPanel = new Microsoft.Ink.TextInput.TextInputPanel(textBox);
							// The in-place panel stays hidden on focus until the ink button asks
							// for it.
							textInputPanel.InPlaceVisibleOnFocus = false;
							textInputPanel.InPlaceVisibilityChanged += new EventHandler<Microsoft.Ink.TextInput.InPlaceVisibilityChangeEventArgs>(textInputPanel_InPlaceVisibilityChanged);
						}
					}
					catch (Exception ex)
					{
						// Only an InvalidCastException from setting up the Windows input panel is
						// ignored. The control then works without textInputPanel, and any other
						// exception propagates out of the constructor.
						if (ex is InvalidCastException == false)
							throw ex;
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

				if (buttonInk != null)
					buttonInk.Enabled = false;
			}

			textBox.GotFocus += new EventHandler(this.TextBox_GotFocus);
			textBox.LostFocus += new EventHandler(this.TextBox_LostFocus);
			textBox.MouseHover += new EventHandler(this.TextBox_MouseHover);
			textBox.MouseLeave += new EventHandler(this.TextBox_MouseLeave);
		}              

		/// <summary>
		/// Once the in-place panel closes, it is switched back to not opening on focus. Only
		/// another ink button click or F2 re-arms it.
		/// </summary>
		void textInputPanel_InPlaceVisibilityChanged(object sender, Microsoft.Ink.TextInput.InPlaceVisibilityChangeEventArgs e)
		{
			if (e.Visible == false)
				textInputPanel.InPlaceVisibleOnFocus = false;
		}

		#endregion

		#region Overrides

		/// <summary>
		/// The height is raised to the minimum only after SetMinMaxSize, so a single-line box ends
		/// up exactly at UIStandard.TextControlMinimumHeight, because that value is also its
		/// maximum height.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			SetMinMaxSize();

			if (Height < UIStandard.TextControlMinimumHeight)
				Height = UIStandard.TextControlMinimumHeight;
		}

		/// <summary>
		/// draws the special border for the text box.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			if (textBox.Focused)
				PaintBorder(PaintBorderType.Focused);
			else
				PaintBorder(PaintBorderType.None);
		}

		/// <summary>
		/// Paint a custom border
		/// </summary>
		/// <param name="pb"></param>
		private void PaintBorder(PaintBorderType pb)
		{
			Color c = UIStandard.TextBoxBorderColor;

			switch (pb)
			{
				case PaintBorderType.Focused:
					c = UIStandard.TextBoxBorderFocusedColor;
					break;

				case PaintBorderType.Hover:
					c = UIStandard.TextBoxBorderHoverColor;
					break;
			}

			// The border is drawn straight onto the window handle, so it must be redrawn on every
			// paint, hover, leave and focus change.
			UIStandard.PaintBorder(Handle, c, Width, Height);
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Builds the ink panel and picture button once. Later calls return at once because
		/// panelInk is already set. The panel is added to components, so it is disposed with them.
		/// </summary>
		private void CreateInkButton()
		{
			if (this.panelInk != null)
				return;

			panelInk = new PrmPanel(this.components);
			buttonInk = new PictureBox();
			panelInk.Controls.Add(this.buttonInk);

			//
			// panelInk
			//
			panelInk.Dock = DockStyle.Left;
			panelInk.Location = new Point(0, 0);
			panelInk.Name = "panelInk";
			panelInk.Size = new Size(18, 31);
			panelInk.TabIndex = 1;

			//
			// buttonInk
			//
			buttonInk.Cursor = Cursors.Arrow;
			buttonInk.Image = Properties.Resources.buttonInk_Image;
			buttonInk.SizeMode = PictureBoxSizeMode.Zoom;
			buttonInk.Location = new Point(0, 0);
			buttonInk.Name = "buttonInk";
			buttonInk.Size = new Size(15, 18);
			buttonInk.TabIndex = 0;
			buttonInk.TabStop = false;
			buttonInk.Click += new EventHandler(this.buttonInk_Click);
			Controls.Add(panelInk);
		}

		/// <summary>
		/// Adds a handwriting/ink button to this PrmTextBox.
		/// </summary>
		private void SetPenInput(bool visible)
		{
			if (Utility.IsDesignMode)
				visible = true;
			else
			{
				if (PrmApplication.ApplicationContext == null || PrmApplication.ApplicationContext.CurrentUser == null)
				{
					visible = false;
				}
				else if (visible)
				{
					if (!Utility.HasInkRecognizer() ||
						PrmApplication.ApplicationContext.CurrentUser.InkInputOption == CurrentUser.InkInputOptions.None)
					{
						visible = false;
					}
				}

				// Nothing changes when the requested state already matches inkButtonVisible. This
				// only applies while NeverShowInkButton is false, so toggling that property always
				// reaches the code below.
				if (visible && inkButtonVisible && neverShowInkButton == false)
					return;

				if (!visible && !inkButtonVisible && neverShowInkButton == false)
					return;
			}

			if (visible && neverShowInkButton == false)
			{
				CreateInkButton();

				if (panelInk != null)
					panelInk.Visible = true;

				inkButtonVisible = true;
			}
			else
			{
				if (panelInk != null)
					panelInk.Visible = false;

				inkButtonVisible = false;
			}
		}

		private void SetMinMaxSize()
		{
			// A single-line box is capped at the standard text height, while multiline boxes may
			// grow to 32000 pixels.
			if (textBox.Multiline)
				MaximumSize = new Size(32000, 32000);
			else
				MaximumSize = new Size(32000, (int)UIStandard.TextControlMinimumHeight);
		}

		private void FocusControl()
		{
			textBox.Select();
			textBox.Focus();
		}

		#endregion

		#region Properties

		public new void Focus()
		{
			textBox.Focus();
		}

		/// <summary>
		/// Disables the text box AutoComplete
		/// </summary>
		public void DisableAutoComplete()
		{
			textBox.DisableAutoComplete();
		}

		/// <summary>
		/// Loads the text box values for the given form
		/// </summary>
		public void LoadAutoComplete(string formName)
		{
			textBox.LoadAutoComplete(formName);
		}

		/// <summary>
		/// Saves the text box values for the given form
		/// </summary>
		public void SaveAutoComplete()
		{
			textBox.SaveAutoComplete();
		}

		/// <summary>
		/// Gets the text box object.
		/// </summary>
		public TextBox TextBox
		{
			get
			{
				return textBox;
			}
		}

		/// <summary>
		/// Gets or sets whether the PrmTextBox allows carriage returns
		/// </summary>
		[DefaultValue(false)]
		public virtual bool AcceptsReturn
		{
			get { return textBox.AcceptsReturn; }
			set { textBox.AcceptsReturn = value; }
		}

		/// <summary>
		/// Gets or sets whether the PrmTextBox automatically sizes itself
		/// </summary>
		[DefaultValue(true)]
		public override bool AutoSize
		{
			get { return textBox.AutoSize; }
			set { textBox.AutoSize = value; }
		}

		/// <summary>
		/// Gets or sets whether the PrmTextBox background color
		/// </summary>
		public new Color BackColor
		{
			// The getter reads the inner text box, while the setter also colours the UserControl
			// and the ink panel so the padding around the text matches.
			get { return textBox.BackColor; }
			set
			{
				base.BackColor = value;
				textBox.BackColor = value;

				if (panelInk != null) panelInk.BackColor = value;
			}
		}

		/// <summary>
		/// Gets or sets whether the PrmTextBox foreground color
		/// </summary>
		public override Color ForeColor
		{
			get { return textBox.ForeColor; }
			set { textBox.ForeColor = value; }
		}

		/// <summary>
		/// Gets or sets whether the PrmTextBox allows text selection
		/// </summary>
		[DefaultValue(true)]
		public bool HideSelection
		{
			get { return textBox.HideSelection; }
			set { textBox.HideSelection = value; }
		}

		/// <summary>
		/// Gets or sets the name of the PrmTextBox
		/// </summary>
		[Browsable(false)]
		public new string Name
		{
			get { return base.Name; }
			set
			{
				base.Name = value;
				// The inner controls get names derived from this one, for example "Notes" gives
				// "textBox_Notes".
				textBox.Name = "textBox_" + value;

				if (buttonInk != null)
				{
					buttonInk.Name = "buttonInk_" + value;
				}
			}
		}

		public override bool Focused
		{
			get { return textBox.Focused; }
		}

		/// <summary>
		/// Gets or sets the maximum length of text for the PrmTextBox
		/// </summary>
		[DefaultValue(32767)]
		public virtual int MaxLength
		{
			get { return textBox.MaxLength; }
			set { textBox.MaxLength = value; }
		}

		/// <summary>
		/// Gets or sets whether the PrmTextBox has been modified
		/// </summary>
		[DefaultValue(false)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool Modified
		{
			get { return textBox.Modified; }
			set { textBox.Modified = value; }
		}

		/// <summary>
		/// Gets or sets whether the PrmTextBox allows multiple lines
		/// </summary>
		[DefaultValue(false)]
		public virtual bool Multiline
		{
			get { return textBox.Multiline; }
			set
			{
				textBox.Multiline = value;
				SetMinMaxSize();
			}
		}

		/// <summary>
		/// Gets or sets whether the PrmTextBox is read only
		/// </summary>
		[DefaultValue(false)]
		public virtual bool ReadOnly
		{
			// Going read-only hides the ink button through the enabled-state handler and drops the
			// required-field colours, as disabling does.
			get { return textBox.ReadOnly; }
			set
			{
				textBox.ReadOnly = value;
				PrmTextBox_EnabledChanged(null, null);
				OnSetRequired();
			}
		}

		[DefaultValue('\0')]
		public char PasswordChar
		{
			get { return textBox.PasswordChar; }
			set { textBox.PasswordChar = value; }
		}

		/// <summary>
		/// Gets or sets the scrollbars to use on the PrmTextBox
		/// </summary>
		[DefaultValue(ScrollBars.None)]
		public ScrollBars ScrollBars
		{
			get { return textBox.ScrollBars; }
			set { textBox.ScrollBars = value; }
		}

		/// <summary>
		/// Gets or sets the selected text
		/// </summary>
		[DefaultValue("")]
		public virtual string SelectedText
		{
			get
			{
				return textBox.SelectedText;
			}
			set
			{
				// Assigning an empty string is ignored, so this setter cannot be used to delete
				// the current selection.
				if (value != "")
				{
					textBox.SelectedText = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the selection length
		/// </summary>
		[DefaultValue(0)]
		public virtual int SelectionLength
		{
			get { return textBox.SelectionLength; }
			set { textBox.SelectionLength = value; }
		}

		/// <summary>
		/// Gets or sets the selection start
		/// </summary>
		[DefaultValue(0)]
		public virtual int SelectionStart
		{
			get { return textBox.SelectionStart; }
			set { textBox.SelectionStart = value; }
		}

		/// <summary>
		/// Gets or sets the text
		/// </summary>
		public override string Text
		{
			get
			{
				return textBox.Text;
			}
			set
			{
				textBox.Text = value;
			}
		}

		/// <summary>
		/// Gets or sets the text align
		/// </summary>
		[DefaultValue(HorizontalAlignment.Left)]
		public HorizontalAlignment TextAlign
		{
			get { return textBox.TextAlign; }
			set { textBox.TextAlign = value; }
		}

		/// <summary>
		/// Gets or sets whether the PrmTextBox wraps the text
		/// </summary>
		[DefaultValue(true)]
		public virtual bool WordWrap
		{
			get { return textBox.WordWrap; }
			set { textBox.WordWrap = value; }
		}

		/// <summary>
		/// Gets or sets whether the PrmTextBox automatically trims the text
		/// </summary>
		[Category(" Dralano"), DefaultValue(true)]
		public bool AutoTrimText
		{
			get { return textBox.AutoTrimText; }
			set { textBox.AutoTrimText = value; }
		}

		#endregion

		#region Properties (shortcut)

		/// <summary>
		/// Returns a rectangle that the text will be displayed area.
		/// </summary>
		[Description("Returns a rectangle that the text will be displayed area.")]
		public Rectangle TextRectangle
		{
			get { return new Rectangle(textBox.Left, textBox.Top, textBox.Width, textBox.Height); }
		}

		/// <summary>
		/// Gets or sets NeverShowInkButton.  When "true" the ink button will never be seen.
		/// </summary>
		[Description("Gets or sets NeverShowInkButton.  When \"true\" the ink button will never be seen.")]
		[DefaultValue(false)]
		public bool NeverShowInkButton
		{
			get { return neverShowInkButton; }
			set
			{
				if (neverShowInkButton != value)
				{
					neverShowInkButton = value;
					SetPenInput(true);
				}
			}
		}

		/// <summary>
		/// Gets or sets the PrmLabel.
		/// </summary>
		[Category(" Dralano")]
		public PrmLabel Label
		{
			get { return textBox.Label; }
			set { textBox.Label = value; }
		}

		/// <summary>
		/// Gets or sets the textBox mask.
		/// </summary>
		[Category(" Dralano"), DefaultValue("")]
		public string Mask
		{
			get 
			{
				return textBox.Mask; 
			}
			set 
			{ 
				textBox.Mask = value;
			}
		}

		/// <summary>
		/// Gets or sets the character casing.
		/// </summary>
		[Category(" Dralano"), DefaultValue(CharacterCasing.Normal)]
		public CharacterCasing CharacterCasing
		{
			get { return textBox.CharacterCasing; }
			set
			{
				textBox.CharacterCasing = value;
			}
		}

		[Browsable(false)]
		public IntPtr FocusHandle
		{
			get
			{
				return textBox.FocusHandle;
			}
		}

		[Browsable(false)]
		public IntPtr LostFocusHandle
		{
			get
			{
				return textBox.LostFocusHandle;
			}
		}

		[Category(" Dralano"), DefaultValue(InputDataFormattingType.None)]
		[Description("Gets or sets the input format style.  It is also used to format the value when read back into the edit box. Default value is \"None\".")]
		public InputDataFormattingType InputDataFormatting
		{
			get { return textBox.InputDataFormatting; }
			set { textBox.InputDataFormatting = value; }
		}

		[Category(" Dralano"), DefaultValue(2)]
		[Description("Gets or sets the number of decimal places to use in numeric values. The default value is 2(two) and the max value is 9(nine) and min value is 0(zero).  Used only when property InputFormatting is equal to SimpleNumericFormat.")]
		public int NumberDecimalDigits
		{
			get
			{
				return textBox.NumberDecimalDigits;
			}
			set
			{
				textBox.NumberDecimalDigits = value;
			}
		}

		[Category(" Dralano"), DefaultValue(false)]
		[Description("Set this to true to auto-save data for this control")]
		public bool SaveWhenModified
		{
			get { return textBox.SaveWhenModified; }
			set { textBox.SaveWhenModified = value; }
		}

		/// <summary>
		/// if true, the "Modified = true" event will be turned on.
		/// This is for performance reasons.  
		/// </summary>
		[Category(" Dralano"), DefaultValue(true)]
		[Description("when true the Modified event handler is automatically set, the default is true and find control sets to false.")]
		public bool AllowModifiedEvent
		{
			get { return textBox.AllowModifiedEvent; }
			set { textBox.AllowModifiedEvent = value; }
		}

		[Browsable(false)]
		public bool ModifiedBeforeLeave
		{
			get { return textBox.ModifiedBeforeLeave; }
		}

		[DefaultValue("")]
		public string OnEnterValue
		{
			get { return textBox.OnEnterValue; }
			set { textBox.OnEnterValue = value; }
		}
		#endregion

		#region Methods (overriden)

		/// <summary>
		/// Returns the text
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return textBox.ToString();
		}

		#endregion

		#region Methods (new)

		/// <summary>
		/// Clears the text
		/// </summary>
		public void Clear()
		{
			textBox.Clear();
		}

		/// <summary>
		/// Sets the text value and modified flag
		/// </summary>
		/// <param name="value"></param>
		/// <param name="modified"></param>
		public void SetText(string value, bool modified)
		{
			Text = value;
			Modified = modified;
		}

		/// <summary>
		/// selects the range
		/// </summary>
		/// <param name="start"></param>
		/// <param name="length"></param>
		public void SelectRange(int start, int length)
		{
			textBox.Select(start, length);
		}

		#endregion

		#region Events

		/// <summary>
		/// fired when the modified flag of the text box changes.
		/// </summary>
		public event EventHandler ModifiedChanged;

		/// <summary>
		/// fried when the actual text box changed.
		/// </summary>
		public event EventHandler TextBoxChanged;

		/// <summary>
		/// fried when the actual text box key pressed.
		/// </summary>
		public event KeyPressEventHandler TextBoxKeyPress;

		/// <summary>
		/// raises the ModifiedChanged event.
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnModifiedChanged(EventArgs e)
		{
			if (ModifiedChanged != null)
				ModifiedChanged(this, e);
		}

		/// <summary>
		/// raises the TextBoxChanged event.
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnTextBoxChanged(EventArgs e)
		{
			if (TextBoxChanged != null)
				TextBoxChanged(this, e);
		}

		/// <summary>
		/// raises the KeyPressEventHandler event.
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnTextBoxKeyPress(KeyPressEventArgs e)
		{
			if (TextBoxKeyPress != null)
				TextBoxKeyPress(this, e);
		}

		/// <summary>
		/// The control's own Validating runs only when it was started by the inner text box.
		/// Validation of the UserControl itself is otherwise suppressed, so handlers see a single
		/// Validating per edit, raised on behalf of the inner text box.
		/// </summary>
		protected override void OnValidating(CancelEventArgs e)
		{
			if (this.internalTextBoxValidating)
			{
				base.OnValidating(e);
				// The flag is reset after the base call so the next Validating of the UserControl
				// is suppressed again until the inner box starts one.
				this.internalTextBoxValidating = false;
			}
		}

		private void textBox_ModifiedChanged(object sender, System.EventArgs e)
		{
			this.OnModifiedChanged(e);
		}

		private void textBox_TextChanged(object sender, System.EventArgs e)
		{
			OnTextBoxChanged(e);
		}

		private void textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			OnTextBoxKeyPress(e);
		}

		private void textBox_Validating(object sender, CancelEventArgs e)
		{
			// The flag must be set before OnValidating, or the override above would swallow this
			// call.
			this.internalTextBoxValidating = true;
			OnValidating(e);
		}

		private void TextBox_MouseLeave(object sender, System.EventArgs e)
		{
			// Leaving the mouse keeps the focused colour while the box has focus, and returns to
			// the plain border otherwise.
			if (textBox.Focused)
				PaintBorder(PaintBorderType.Focused);
			else
				PaintBorder(PaintBorderType.None);
		}

		private void TextBox_MouseHover(object sender, System.EventArgs e)
		{
			if (textBox.Focused)
				PaintBorder(PaintBorderType.Focused);
			else
				PaintBorder(PaintBorderType.Hover);
		}

		private void TextBox_LostFocus(object sender, System.EventArgs e)
		{
			PaintBorder(PaintBorderType.None);
		}

		private void TextBox_GotFocus(object sender, System.EventArgs e)
		{
			PaintBorder(PaintBorderType.Focused);
		}

		/// <summary>
		/// On the Windows input path, the panel is re-armed to open expanded on focus, and focusing
		/// the text box then shows it. Otherwise the recognizer form is opened or handled through
		/// formInk.
		/// </summary>
		private void buttonInk_Click(object sender, System.EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (PrmApplication.ApplicationContext.CurrentUser.InkInputOption == CurrentUser.InkInputOptions.Microsoft &&
					Utility.HasTextInputPanel() && textInputPanel != null)
				{
					textInputPanel.InPlaceVisibleOnFocus = true;
					textInputPanel.DefaultInPlaceState = Microsoft.Ink.TextInput.InPlaceState.Expanded;
					textInputPanel.ExpandPostInsertionCorrection = true;
					textBox.Focus();
				}
				else
					PrmInkRecognizerForm.HandleInkButtonClick(ref formInk, this, buttonInk, new EventHandler(this.formInk_Closed));
			}
		}

		/// <summary>
		/// formInk is cleared first so Dispose and Leave do not close an already closed form. The
		/// parent form is then brought forward to regain focus from the recognizer window.
		/// </summary>
		private void formInk_Closed(object sender, EventArgs e)
		{
			formInk = null;

			if (buttonInk != null)
				buttonInk.Enabled = true;

			if (ParentForm != null)
			{
				ParentForm.BringToFront();
				ParentForm.Select();
			}
		}

		/// <summary>
		/// F2 acts as a keyboard shortcut for the ink button, but only while that button is
		/// visible. Otherwise the key goes to normal processing.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (keyData == Keys.F2)
			{
				if (buttonInk != null && buttonInk.Visible == true)
				{
					buttonInk_Click(null, null);
					return true;
				}
			}

			return base.ProcessDialogKey(keyData);
		}

		/// <summary>
		/// PrmTextBox enabled-state changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PrmTextBox_EnabledChanged(object sender, System.EventArgs e)
		{
			// The ink button is offered only when the control can be edited, and the required
			// colours are refreshed for the new state.
			if (this.Enabled && !this.ReadOnly)
				SetPenInput(true);
			else
				SetPenInput(false);

			this.OnSetRequired();
		}

		/// <summary>
		/// Called when the PrmTextBox loses focus
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PrmTextBox_Leave(object sender, System.EventArgs e)
		{
			//
			// Clean up ink buttons
			// 
			if (this.formInk != null)
			{
				this.formInk.Close();
				this.formInk = null;

				if (buttonInk != null)
					buttonInk.Enabled = true;
			}
		}

		#endregion

		#region IParentDOControl Implementation

		/// <summary>
		/// loads the data from string.
		/// </summary>
		/// <param name="strData"></param>
		public void LoadDataString(string strData)
		{
			textBox.LoadDataString(strData);
		}

		/// <summary>
		/// loads the data from the set data object.
		/// </summary>
		public void LoadData()
		{
			textBox.LoadData();
		}

		/// <summary>
		/// loads the data from the data object passed in.
		/// </summary>
		public void LoadData(PrmDataObject dataObject)
		{
			textBox.LoadData(dataObject);
		}

		/// <summary>
		/// validates the required fields.
		/// </summary>
		/// <returns></returns>
		public bool ValidateRequiredInContainer(System.Windows.Forms.Control container)
		{
			return textBox.ValidateRequiredInContainer(container);
		}

		public virtual bool ValidateRequired()
		{
			return this.ValidateRequiredInContainer(null);
		}

		/// <summary>
		/// saves the data to a data string.
		/// </summary>
		/// <param name="strData"></param>
		/// <returns></returns>
		public virtual bool SaveDataString(bool bBypassRequiredCheck, out string strData)
		{
			return textBox.SaveDataString(bBypassRequiredCheck, out strData);
		}

        public virtual bool SaveEmptyDataString(bool bBypassRequiredCheck, out string strData)
        {
            return textBox.SaveEmptyDataString(bBypassRequiredCheck, out strData);
        }

		/// <summary>
		/// Saves data to data object
		/// </summary>
		/// <returns>false : error occurred, true : success.</returns>
		public virtual bool SaveData(bool bBypassRequiredCheck)
		{
			return textBox.SaveData(bBypassRequiredCheck);
		}

		/// <summary>
		/// clears all the data in control and sets to defaults.
		/// </summary>
		public void ClearData()
		{
			textBox.ClearData();
		}

		/// <summary>
		/// validates the data int he control.
		/// </summary>
		/// <returns></returns>
		public object ValidateInput()
		{
			return textBox.ValidateInput();
		}
		#endregion

		#region IPrmControl Implimentation

		/// <summary>
		/// sets the name of the DataColumn from the PrmDataObject.
		/// </summary>
		[Category(" Dralano"), DefaultValue("")]
        [Description("the database data field \"Column name\" for this control.")]
		public string ColumnName
		{
			get { return textBox.ColumnName; }
			set { textBox.ColumnName = value; }
		}

		/// <summary>
		/// Gets or sets control context key
		/// </summary>
		[Category(" Dralano"), DefaultValue("")]
		[Description("The key to be used for accessing the control context.")]
		public string ControlContextKey
		{
			get { return textBox.ControlContextKey; }
			set { textBox.ControlContextKey = value; }
		}

		/// <summary>
		/// Initializes the state of the control from a user security context
		/// </summary>
		/// <param name="cv"></param>
		public void InitControlFromContext(ControlContextValue cv)
		{
			// Enabled is set before Visible, which raises EnabledChanged and updates the ink
			// button and colours first.
			this.Enabled = cv.IsEnabled;
			this.Visible = cv.IsVisible;
			textBox.InitControlFromContext(cv);
		}

		/// <summary>
		/// Returns the control context, if available.
		/// </summary>
		public ControlContext ControlContext
		{
			// Returns null unless the control sits on a PrmForm.
			get
			{
				if (ParentForm is PrmForm)
				{
					return ((PrmForm)ParentForm).ControlContext;
				}
				else
					return null;
			}
		}

		#endregion

		#region IToolTip Implementation (This is custom because it doesn't require colors)

		/// <summary>
		/// Gets or sets the tool tip text
		/// </summary>
		[Category(" Dralano"), DefaultValue("")]
		[Description("sets or gets the current value of the tool tip text")]
		public string ToolTipText
		{
			get { return textBox.ToolTipText; }
			set { textBox.ToolTipText = value; }
		}
		#endregion

		#region ISupportInitialize Members

		public void BeginInit()
		{
			textBox.BeginInit();
		}

		public void EndInit()
		{
			textBox.EndInit();
		}
		#endregion

		#region IRequired Members

		/// <summary>
		/// called to set the colors of the control.
		/// </summary>
		protected void OnSetRequired()
		{
			if (this.ReadOnly || this.Enabled == false)
			{
				this.BackColor = Color.Empty;
				this.ForeColor = Color.Empty;
			}
			else
			{
				this.BackColor = (textBox.Required) ? CurrentUser.RequiredFieldBackColorStatic : Color.Empty;
				this.ForeColor = (textBox.Required) ? CurrentUser.RequiredFieldForeColorStatic : Color.Empty;
			}

			this.Invalidate(true);
		}

		/// <summary>
		/// States whether the control has a value that can not be left as empty.
		/// If true, the Control will be highlighted when empty, prior to being saved.
		/// </summary>
		[Category(" Dralano"), DefaultValue(false)]
		[Description("when true the background color of the control will change so that the user will know which entries are required.")]
		public bool Required
		{
			get
			{
				return textBox.Required;
			}
			set
			{
				textBox.Required = value;
				OnSetRequired();
			}
		}

		#endregion IRequired Members

		#region IActionStateControl Members

		[
			Category(" Dralano"),
			DefaultValue(nameof(ActionStateData)),
			Description("Define Action State List"),
			Editor(typeof(FormLayoutControlActionStateDataListPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))
		]
		public string ActionStateData
		{
			get
			{
				return this.actionStateData;
			}
			set
			{
				this.actionStateData = value;
				return;
			}
		}

		public string CurrentValue
		{
			get
			{
				// This reads the live text of the inner box.
				return this.Text;
			}
		}

		public string DefaultValue
		{
			get
			{
				// Always empty, so the action engine sees an empty string as this control's
				// default.
				return string.Empty;
			}
		}

		public bool Disabled
		{
			get
			{
				// This is the inverse of Enabled, so read-only alone does not count as disabled.
				return (false == this.Enabled);
			}
		}
		public ActionStates ActionStates { get; set; }

		/// <summary>
		/// With a null service the method returns before parsing, so ActionStates keeps its earlier
		/// value and OnActionChange receives no events.
		/// </summary>
		public void SetupActionStates(IActionService actionServ)
		{
			this._actionService = actionServ;
			if (this._actionService == null)
			{
				return;
			}

			ActionStates = _actionService.ParseActionStates(this.ActionStateData);
			_actionService.ValueChangeEvent += new FrameworkBO.ActionsEngine.ActionService.ValueChangeEventHandler(OnActionChange);
		}
		public void OnActionChange(List<string> controlNames)
		{
            // An empty name list means every action state type is recalculated. Otherwise the
            // service picks only the types whose rules depend on the named controls.
            List<ActionStateType> types = controlNames.Any()
                    ? _actionService.ActionStatesToRecalculate(this.ActionStates, controlNames)
                    : ((ActionStateType[])Enum.GetValues(typeof(ActionStateType))).Cast<ActionStateType>().ToList();

            types.ForEach(x =>
            {
                switch (x)
                {
                    case ActionStateType.Disabled:
                        if (this.ActionStates.Disabled?.Rules?.Any() == true)
                        {
                            ControlUtility.InvokeIfRequired(this, () =>
                            {
                                // EvaluateState's result is inverted before it is assigned to
                                // Enabled, so a true rule result disables the control.
                                bool disabled = !this._actionService.EvaluateState(ActionStates.Disabled);
                                // The change event fires only when the state actually changes.
                                // This keeps controls that react to each other from re-raising
                                // events endlessly.
                                if (this.Enabled == disabled) return;
                                this.Enabled = disabled;
                                _actionService.FireValueChangeEvent(this.Name);
                            });
                        }

                        break;

                    // Setting Required raises no value change event, unlike the Disabled and
                    // Visible cases.
                    case ActionStateType.Required:
                        if (this.ActionStates.Required?.Rules?.Any() == true)
                        {
                            ControlUtility.InvokeIfRequired(this, () =>
                            {
                                bool required = _actionService.EvaluateState(ActionStates.Required);
                                this.Required = required;
                            });
                        }

                        break;

                    case ActionStateType.Visible:
                        if (this.ActionStates.Visible?.Rules?.Any() == true)
                        {
                            ControlUtility.InvokeIfRequired(this, () =>
                            {
                                bool visible = this._actionService.EvaluateState(ActionStates.Visible);
                                if (this.Visible == visible) return;
								// The scroll position is adjusted before Visible changes, using
								// the new visibility.
								ActionStateDataControlUtil.AdjustVisibleScrollPosition(this, visible);
								this.Visible = visible;
                                _actionService.FireValueChangeEvent(this.Name);
                            });
                        }

                        break;
                }
            });
        }
		#endregion IActionStateControl Members

		#region IPropertiesToHide Members

		/// <summary>
		/// Gets the properties to hide
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string[] PropertiesToHide => 
            new string[] { "AllowModifiedEvent", "AutoScroll", "AutoValidated", "ImeMode", "AutoScrollMargin"
			, "Label", "OnEnterValue", "ScrollBars", "HideSelection", "SelectedText", "SelectionLength"
			, "SelectionStart", "TextRectangle", "TextBox" }
			.Concat(ActionStateDataControlUtil.GetPropertiesToHide())
			.ToArray();

		/// <summary>
		/// Gets the properties to hide if not advanced
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string[] AdvancedPropertiesToHide => 
			new string[] { "AcceptsReturn", "AutoTrimText", "CharacterCasing", "InputDataFormatting",
			  "Mask", "MaxLength", "Multiline", "NumberDecimalDigits", "PasswordChar", "TextAlign", "WordWrap" };
		#endregion

		/// <summary>
		/// This is exposed explicitly so the action engine reads the control's real Visible value.
		/// </summary>
		bool IActionStateControl<string>.Visible => this.Visible;
    }
}
