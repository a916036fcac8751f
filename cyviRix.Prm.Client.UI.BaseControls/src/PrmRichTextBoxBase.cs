/*
 * A rich text box that binds one column of a parent data object. LoadData reads the column as RTF
 * when the value starts with {\rtf1, and as plain text otherwise. SaveData writes Rtf back only
 * when the box is Modified and the object is not deleted, while LoadDataString and SaveDataString
 * exchange a Value/Label attribute string. The internalTextSet flag separates assignments made by
 * code, which clear Modified, from user edits, which set it in OnTextChanged. Required colours the
 * field and blocks saving when it is empty, visible and enabled, and OnLeave can auto-save using
 * the value captured in OnEnter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Security;
using System.Web;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls.Util;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	public class PrmRichTextBoxBase : System.Windows.Forms.RichTextBox, IParentDOControl, IPrmControl, IControlLoadSave, IToolTip, IRequired, ISupportInitialize
	{
		protected bool allowModifiedEvent = true;

		protected bool required;
		protected string columnName = "";

		protected bool saveWhenModified;

		/// <summary>
		/// True while code rather than the user changes the text, so OnTextChanged leaves Modified
		/// alone; the Text, TextNoTrim and Rtf setters raise and lower it around each assignment,
		/// and BeginInit/EndInit bracket initialization with it.
		/// </summary>
		protected bool internalTextSet;

		/// <summary>
		/// Trimmed text captured in OnEnter; ModifiedBeforeLeave compares it with the untrimmed
		/// base text.
		/// </summary>
		protected string onEnterValue = "";

		protected string mask = "";

		protected bool saveEmptyStringAsNull = true;

		/// <summary>
		/// Set in WndProc: focusHandle takes the WParam of WM_KILLFOCUS, which is the window
		/// gaining focus, and lostFocusHandle takes the WParam of WM_SETFOCUS, which is the window
		/// that lost it.
		/// </summary>
		protected IntPtr focusHandle = (IntPtr)0;
		protected IntPtr lostFocusHandle = (IntPtr)0;

		protected PrmToolTip toolTip;
		protected PrmLabel prmLabel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		protected System.ComponentModel.IContainer components = null;


		/// <summary>
		/// Empty means ControlContextKey falls back to ColumnName.
		/// </summary>
		private string _controlContextKey;

		public PrmRichTextBoxBase()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Blank out the tooltip descriptions, which will otherwise equal the 
			// tooltipText that we set to the name of the control
			toolTip.SetToolTip(this, "");

			this.internalTextSet = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// This runs before the disposing check, so it happens on both the Dispose() and
			// finalization paths.
			Uty.UnsubscribeStaticWindowsEvents(this);

			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}

				if(toolTip != null)
				{
					toolTip.Dispose();
				}

				// prmLabel is not created inside the components container, so it is disposed here
				// explicitly; this also applies to any label assigned through Label.
				if(prmLabel != null)
				{
					prmLabel.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTip = new cyviRix.Prm.Client.UI.BaseControls.PrmToolTip(this.components);
			this.prmLabel = new PrmLabel();
			this.SuspendLayout();
			// 
			// toolTip
			// 
			this.toolTip.ShowAlways = true;

			// 
			// prmLabel
			// 
			this.prmLabel.Location = new System.Drawing.Point(102, 17);
			this.prmLabel.Name = "prmLabel";
			this.prmLabel.Size = new System.Drawing.Size(100, 20);
			this.prmLabel.TabIndex = 0;
			this.prmLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ResumeLayout(false);
		}
		#endregion


		#region load and save functions

		/// <summary>
		/// The Text setter trims the parsed value and clears Modified, so 'Value="abc "' loads as
		/// "abc" and counts as unchanged.
		/// </summary>
		public void LoadDataString(string strData)
		{
			//xml contains Value set to the data
			//other attributes may be present

			string strTempValue = DOControlUtility.GetXmlAttributeValue(strData, "Value");
			Text = strTempValue;
			Modified = false;
		}


		/// <summary>
		/// Without a column name this returns before touching Modified. With no parent general
		/// object, only Modified is cleared. A null property clears the box through Rtf, and plain
		/// text goes through the trimming Text setter.
		/// </summary>
		public void LoadData()
		{
			if(columnName==null || columnName == "")
			{
				return;
			}

			IGeneralObject gen = DOControlUtility.GetParentGeneralObject(this);

			if(gen!=null)
			{
				object propData = gen.GetProperty(columnName);
				if(propData!=null)
				{
					string rtfData = propData.ToString();
					if(rtfData.StartsWith(@"{\rtf1"))
					{
						Rtf = propData.ToString();
					}
					else
					{
						Text = propData.ToString();
					}
				}
				else
				{
					Rtf = "";
				}
			}

			Modified = false;
		}

		/// <summary>
		/// Works like LoadData() but reads from the given object. RTF is first passed through
		/// RtfHelper.RecreateMetaFile8 with the application DPI and the object's context before it
		/// is assigned.
		/// </summary>
		public void LoadData(PrmDataObject dataObject)
		{
			if(columnName==null || columnName == "")
			{
				return;
			}

			if(dataObject!=null)
			{
				object propData = dataObject.GetProperty(columnName);
				if(propData!=null)
				{
					string rtfData = propData.ToString();
					if(rtfData.StartsWith(@"{\rtf1"))
					{
						Rtf = BusinessObject.RtfHelper.RecreateMetaFile8(propData.ToString(), PrmApplication.XDPI, PrmApplication.YDPI,dataObject.Context);
					}
					else
					{
						Text = propData.ToString();
					}
				}
				else
				{
					Rtf = "";
				}
			}
			Modified = false;
		}

		/// <summary>
		/// Fails only when the trimmed text is empty, Required is set, and the control is both
		/// visible within the container and Enabled. Ampersands are stripped from the label, so
		/// "&amp;Name" is shown as "Name". Focus then moves back to this box.
		/// </summary>
		public bool ValidateRequiredInContainer(Control container)
		{
			// When the control is Required, empty, and visible, don't save the value and return false.
			bool visible = ControlVisibilityUtil.IsVisibleWithinContainer(this, container, false, null);

			if(Text == "" && Required && visible && Enabled)
			{
				string label = Label.Text.Replace("&","");
				MessageBox.Show("You must enter a value into the field "+label+".", "Required Field Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				Select();
				return false;
			}
			return true;
		}

		/// <summary>
		/// A null container is passed through to the visibility check.
		/// </summary>
		public virtual bool ValidateRequired()
		{
			return ValidateRequiredInContainer(null);
		}


		/// <summary>
		/// Only Value is escaped with SecurityElement.Escape; Label text is inserted as is. For
		/// example, text a&lt;b with label X gives 'Value="a&amp;lt;b" Label="X" ', with a trailing
		/// space after each attribute.
		/// </summary>
		public virtual bool SaveDataString(bool bBypassRequiredCheck, out string strData)
		{
			strData = "";

			// if not required don't save
			if(!bBypassRequiredCheck && !ValidateRequired())
			{
				return false;
			}

			// set the values into the string
			strData = String.Format("Value=\"{0}\" ",SecurityElement.Escape(Text));

			if(Label != null)
			{
				strData += String.Format("Label=\"{0}\" ", Label.Text);
			}

			return true;
		}

		/// <summary>
		/// bBypassRequiredCheck is not read here. The result is always true with an empty Value.
		/// </summary>
		public virtual bool SaveEmptyDataString(bool bBypassRequiredCheck, out string strData)
		{
			strData = "";

			strData = "Value=\"" + string.Empty + "\" ";			

			if(Label != null)
			{
				strData += "Label=\"" + Label.Text + "\" ";
			}			

			return true;
		}

		/// <summary>
		/// Rtf is read before validation, and it is the RTF, not the plain text, that is written to
		/// the column. The result is false only when validation fails. No column name returns true
		/// without writing, and Modified is not cleared after a save.
		/// </summary>
		public virtual bool SaveData(bool bBypassRequiredCheck)
		{
			string newRtf = Rtf;

			// if not required don't save
			if(!bBypassRequiredCheck && !ValidateRequired())
			{
				return false;
			}


			if(Uty.IsStringEmpty(columnName))
			{
				return true;
			}

			IGeneralObject gen = DOControlUtility.GetParentGeneralObject(this);

			if(gen!=null)
			{
				// save information only if modified
				if(Modified && gen.IsDeleted==false)
				{
					// The test uses trimmed plain text, so a box holding only spaces stores null
					// even though its Rtf is not empty.
					if(string.IsNullOrEmpty(Text) && SaveEmptyStringAsNull)
						gen.SetPropertyPath(columnName, null);
					else
						gen.SetPropertyPath(columnName, newRtf);

					IEntityObject ent = gen as IEntityObject;
					if(ent!=null)
					{
						ent.UpdateCompleted(null);
					}
				}
			}
			return true;
		}

		/// <summary>
		/// This goes through the Text setter, so Modified ends up false instead of recording a
		/// change.
		/// </summary>
		public void ClearData()
		{
			Text = string.Empty;
		}

		#endregion

		#region properties - Columname, toolTipText, Required


		[Category(" Dralano"), Description("the database data field \"Column name\" for this control."), DefaultValue("")]
		public string ColumnName 
		{ 
			get { return columnName; } 
			set { columnName = value; } 
		}
		
		[Category(" Dralano"), DefaultValue(""), Description("The key to be used for accessing the control context.")]
		public string ControlContextKey
		{
			get
			{
				if(string.IsNullOrEmpty(_controlContextKey))
					return ColumnName; 
				return _controlContextKey;
			}
			set { _controlContextKey = value; }
		}

		/// <summary>
		/// Assigning through Text trims the value and clears Modified.
		/// </summary>
		public void InitControlFromContext(ControlContextValue cv)
		{
			Text = cv.Value.ToString();
			Enabled = cv.IsEnabled;
			Visible = cv.IsVisible;
		}

		[Browsable(false)]
		public ControlContext ControlContext
		{
			get
			{
				// Walks to the topmost parent; only a PrmForm root supplies a context, and any
				// other root yields null.
				Control root = this;
				while ( root.Parent != null )
					root = root.Parent;
				if ( root is PrmForm )
					return ((PrmForm)root).ControlContext;
				return null;
			}
		}

		[Category(" Dralano"), DefaultValue(""), Description("sets or gets the current value of the tool tip text")]
		public string ToolTipText
		{
			get { return toolTip.GetToolTip(this); }
			set { toolTip.SetToolTip(this, value); }
		}

		/// <summary>
		/// Between BeginInit and EndInit, text changes do not set Modified, and EndInit then clears
		/// any Modified flag left over.
		/// </summary>
		public void BeginInit()
		{
			internalTextSet = true;
		}

		public void EndInit()
		{
			Modified = false;
			internalTextSet = false;
		}

		/// <summary>
		/// A read-only or disabled box gets default colours even when Required. Within this class,
		/// only the Required setter calls this, so changing ReadOnly or Enabled later does not
		/// recolour the box here.
		/// </summary>
		protected void OnSetRequired()
		{
			if(ReadOnly || !Enabled)
			{
				BackColor = Color.Empty;
				ForeColor = Color.Empty;
			}
			else
			{
				BackColor = (Required ? CurrentUser.RequiredFieldBackColorStatic : Color.Empty);
				ForeColor = (Required ? CurrentUser.RequiredFieldForeColorStatic : Color.Empty);
			}
			Invalidate(true);
		}

		[Category(" Dralano"), DefaultValue(false), Description("when true the background color of the control will change so that the user will know which entries are required.")]
		public bool Required
		{
			set
			{
				required = value;
				OnSetRequired();
			}
			get
			{
				return required;
			}
		}

		#endregion

		#region IPrmControl Members

		event EventHandler IPrmControl.ModifiedChanged
		{
			// Forwards to the RichTextBox ModifiedChanged event, which the Modified setter below
			// raises.
			add { this.ModifiedChanged+=value; }
			remove { this.ModifiedChanged-=value; }
		}


		string IControl.Name
		{
			get
			{
				return this.Name;
			}
			set
			{
				this.Name = value;
			}
		}
		#endregion
		#region SendMessageToParent
		private const int WM_SETFOCUS = 0x0007;
		private const int WM_KILLFOCUS = 0x0008;
		private const int WM_MOUSEWHEEL = 0x020A;

		/// <summary>
		/// Mouse-wheel messages go to the parent and return without base handling, so this box does
		/// not scroll itself. WParam and LParam are narrowed to int with unchecked. Exceptions are
		/// shown modelessly instead of leaving the message loop.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			try
			{
                switch (m.Msg)
                {
                    case WM_KILLFOCUS:
                        focusHandle = m.WParam;
                        break;
                    case WM_SETFOCUS:
                        lostFocusHandle = m.WParam;
                        break;
                    case WM_MOUSEWHEEL:
                        // Send back to parent because we can't get Win32 messages from 3rd party control
                        Uty.SendMessage(Parent.Handle, m.Msg, unchecked((int)m.WParam.ToInt64()), unchecked((int)m.LParam.ToInt64()));
                        return;
                }
				base.WndProc(ref m);
			}
			catch (Exception ex)
			{
				ExceptionUI.DisplayModelessException(ex);
			}
		}

		/// <summary>
		/// gets the current value of the Focus handle
		/// </summary>
		public IntPtr FocusHandle { get { return focusHandle; } }
		public IntPtr LostFocusHandle { get { return lostFocusHandle; } }

		#endregion

		#region IParentDOControl Members

		public RichTextBox RichTextBox
		{
			get
			{
				return this;
			}
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Assigning an empty string is ignored, so this setter cannot delete the current
		/// selection.
		/// </summary>
		[Browsable(false), DefaultValue("")]
		public string SelectedText
		{
			get
			{
				return base.SelectedText;
			}
			set
			{
				if(value != "")
				{
					base.SelectedText = value;
				}
			}
		}

		[Category(" Dralano")]
		public PrmLabel Label
		{
			set { prmLabel = value; }
			get { return prmLabel; }
		}

		[Category(" Dralano"), DefaultValue("")]
		public string Mask
		{
			get { return mask; }
			set { mask = value; }
		}

		/// <summary>
		/// Both directions trim, so " a " is stored and read as "a". A null value leaves the text
		/// unchanged but still clears Modified.
		/// </summary>
		public new string Text
		{
			get
			{
				return base.Text.Trim();
			}
			set
			{
				internalTextSet = true;

				if(value != null)
				{
					base.Text = value.Trim();
				}
				Modified = false;
				internalTextSet = false;
			}
		}

		/// <summary>
		/// An ArgumentException from the base control is rethrown with the rejected RTF appended to
		/// the message and also stored in Data under "Rtf".
		/// </summary>
		public string Rtf
		{
			set
			{
				try
				{
					internalTextSet = true;
					base.Rtf = value;
					Modified = false;
					internalTextSet = false;
				}
				catch(ArgumentException e)
				{
					ArgumentException detailedException = new ArgumentException(e.Message + " (" + value + ")", "Rtf", e);
					detailedException.Data?.Add("Rtf", value);
					throw detailedException;
				}
			}
			get
			{
			    return base.Rtf;
			}
		}

		/// <summary>
		/// Like Text, but whitespace is kept and the getter returns the raw base text.
		/// </summary>
		[Browsable(false), DefaultValue("")]
		public string TextNoTrim
		{
			get
			{
				return base.Text;
			}
			set
			{
				internalTextSet = true;

				if(value != null)
				{
					base.Text = value;
				}
				Modified = false;
				internalTextSet = false;
			}
		}

		[Browsable(false), DefaultValue(false)]
		public new bool Modified
		{
			get { return base.Modified; }
			// ModifiedChanged is raised only when the value actually changes. Because this
			// property hides the base one, code that uses the box as a plain RichTextBox bypasses
			// it.
			set
			{
				if(base.Modified != value)
				{
					base.Modified = value;
					OnModifiedChanged(EventArgs.Empty);
				}
			}
		}

		[Category(" Dralano"), DefaultValue(false), Description("Set this to true to auto-save data for this control")]
		public bool SaveWhenModified
		{
			get { return saveWhenModified; }
			set { saveWhenModified = value; }
		}

		[Category(" Dralano"), Description("when true the Modified event handler is automatically set, the default is true and find control sets to false.")]
		public bool AllowModifiedEvent
		{
			get { return allowModifiedEvent; }
			set { allowModifiedEvent = value; }
		}


		/// <summary>
		/// This also reports a change when the raw text differs from the trimmed entry value. For
		/// example, raw " abc" against onEnterValue "abc" gives true even if nothing was typed.
		/// </summary>
		[Browsable(false)]
		public bool ModifiedBeforeLeave
		{
			get
			{
				bool bModified = Modified;
				if(!bModified && onEnterValue != base.Text)
					bModified = true;
				return bModified;
			}
		}

		[DefaultValue("")]
		public string OnEnterValue
		{
			get { return onEnterValue; }
			set { onEnterValue = value; }
		}

		[DefaultValue(true)] 
		public bool SaveEmptyStringAsNull
		{
			get { return this.saveEmptyStringAsNull; }
			set { this.saveEmptyStringAsNull = value; }
		}

		#endregion

		#region Events

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);

			// Only changes that happen outside internalTextSet mark the box as modified.
			if(!internalTextSet)
			{
				Modified = true;
			}
		}

		// The Start RTF and End RTF calls are attempts to try and get the Microsoft RTF control to 
		// not redraw the rtf box while it starts and ends the request to set the focus.  They help, 
		// but do not fungify this totally.  The ability to position the mouse cursor at the end of 
		// an entry will show up 50% of the time.  Adding a button or other control to move the focus 
		// seems to make the issues disappear.  To double check initiating the GotFocus event may help
		// set the mouse in the correct textpoint, but the requirement to use the mouse (either with 
		// a push or double click) still shows up 50% of the time.


		PrmForm startRTFForm = null;
		/// <summary>
		/// StartRTF is called only for multiline, enabled, editable boxes inside a PrmForm, and the
		/// form is remembered so that OnLeave can call EndRTF.
		/// </summary>
		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);

			onEnterValue = Text.Trim();

			PrmForm form = Uty.GetParentControlInstance<PrmForm>(this);
			if(form!=null && Multiline && Enabled && !ReadOnly)
			{
				form.StartRTF();
				startRTFForm = form;
			}
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);

			// startRTFForm is not reset here, so once it has been set, every later leave calls
			// EndRTF on that form.
			if(startRTFForm != null)
			{
				startRTFForm.EndRTF();
			}

			// Auto-save passes true, which bypasses the required check so that leaving an empty
			// required field does not show a message.
			if(saveWhenModified && ModifiedBeforeLeave)
			{
				SaveData(true);
			}
		}
		#endregion
	}
}
