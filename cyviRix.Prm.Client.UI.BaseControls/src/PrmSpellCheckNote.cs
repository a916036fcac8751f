/*
 * A WinForms note control that edits its value either in a plain multiline text box or in a
 * rich-text editor obtained from the dependency service, chosen by UseRichTextBox; both editors
 * sit at the same spot and only one is shown. In rich mode, OnLoad reads the bound column (or
 * earlyRtfText), rebuilds embedded metafiles through RtfHelper and loads the result as RTF or
 * HTML. The Rtf getter saves the editor content, strips a metafile group and re-appends the hidden
 * ink fragment kept in inkstreamText. Clicking the label or pressing F11 opens a FormEdit dialog
 * and copies its result back on acceptance. Setting MacroService before load adds a
 * caret-positioned completion list box to the parent. UseRichTextBox and ColumnName must be set
 * before OnLoad, which picks the editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Framework.RTF;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using TXTextControl;
using StringStreamType = TXTextControl.StringStreamType;
using FrameworkBO.FormattingTemplates;
using System.Security;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Text.RegularExpressions;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    [DesignTimeVisible(true)]
    [ToolboxBitmap(typeof(PrmNote), "Icons.Note.png")]
    public class PrmSpellCheckNote : PrmUserControl, IDOControl, IParentDOControl, cyviRix.Prm.Client.Interfaces.IPrmControl, IControlLoadSave, IControlLoadSaveGeneralObject, IToolTip, IRequired, ISupportInitialize, DesignerControl.IPropertiesToHide
	{
		/// <summary>
		/// Table name handed to FormEdit when the label link opens the edit dialog.
		/// </summary>
		private string findTableName = "ListGeneralNote";
		/// <summary>
		/// Never null: the NoteType setter turns null or empty into "".
		/// </summary>
		private string noteType = "";
		/// <summary>
		/// Chooses the active editor; almost every property and method below branches on it.
		/// </summary>
		private bool useRichTextBox;
		private string localColumnName = string.Empty;
		/// <summary>
		/// Kept so the UseRichTextBox setter can reapply the key after the mode changes.
		/// </summary>
		private string localControlContextKey = string.Empty;
		/// <summary>
		/// When true and no data object was assigned, DataObject looks one up from the parent.
		/// </summary>
		private bool autoUseParentDataObject = true;
		/// <summary>
		/// Set by InitDOControl from the completion flag of the bound visit.
		/// </summary>
		private bool isCompleted;

		/// <summary>
		/// Win32 call that returns the caret position in client coordinates of the window that owns
		/// the caret; SetListboxLocation uses it.
		/// </summary>
		[DllImport("user32")]
		private static extern int GetCaretPos(out Point p);

		//These are for Macro Completion
		public IPrmMacroService MacroService { get; set; }

		/// <summary>
		/// Starts at 32767; switching to rich mode raises it to Int32.MaxValue, and NoteMaxLength
		/// also pushes it into the text box.
		/// </summary>
		[DefaultValue((short)32767)]
		private int maxLength = Int16.MaxValue;

		/// <summary>
		/// Rich editor; at design time a PrmTXTextControl is created directly instead of asking the
		/// dependency service.
		/// </summary>
		private IPrmTextControl prmRichTextBox1;
        private PrmExpandContractButton buttonExpandContract;
        /// <summary>
        /// Area the expand button grows into; null means the parent control.
        /// </summary>
        protected System.Windows.Forms.Control expandButtonControlToFill;
		private string loginName;
		/// <summary>
		/// Collects UserNotesUids from every accepted edit dialog; the list is only ever added to.
		/// </summary>
		protected List<Guid> userNotesUids;

		private PrmLinkLabel label;
		private PrmTextBox textBox;
		private System.ComponentModel.IContainer components;
		protected PrmDataObject dataObject;
		private System.Windows.Forms.PictureBox buttonInk;
		private PrmPanel panelLabel;
		/// <summary>
		/// Raw stored value read in OnLoad; the edit dialog falls back to it when saving the editor
		/// returns null.
		/// </summary>
		private string originalProperty;
		/// <summary>
		/// Hidden ink fragment taken by GetRtfInk; the Rtf getter appends it again so saving does
		/// not lose it.
		/// </summary>
		private string inkstreamText;

		/// <summary>
		/// Holds a value the Rtf setter failed to load; OnLoad uses it when there is no data object
		/// or column to read from.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue("")]
		private string earlyRtfText;

		/// <summary>
		/// InitializeComponent sets Arial 10; when an application context exists, the current
		/// user's editor font replaces it.
		/// </summary>
		public PrmSpellCheckNote()
		{
			InitializeComponent();
			userNotesUids = new List<Guid>();

			if (PrmApplication.ApplicationContext != null)
				prmRichTextBox1.Font = PrmApplication.ApplicationContext.CurrentUser.EditorFont;
		}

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
		/// Designer layout: the text box and the rich editor overlap at the same place, so
		/// visibility alone decides which one the user sees; both route key presses to
		/// text_KeyPress.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrmSpellCheckNote));
			this.label = new PrmLinkLabel(this.components);
			this.textBox = new PrmTextBox();
			if (!DesignMode)
				this.prmRichTextBox1 = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>();
			else
				this.prmRichTextBox1 = new PrmTXTextControl();
			this.buttonExpandContract = new PrmExpandContractButton();
			this.buttonInk = new System.Windows.Forms.PictureBox();
			this.panelLabel = new PrmPanel(this.components);
			((System.ComponentModel.ISupportInitialize)(this.textBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonInk)).BeginInit();
			this.panelLabel.SuspendLayout();
			this.SuspendLayout();
			// 
			// label
			// 
			this.label.AutoSize = true;
			this.label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label.Location = new System.Drawing.Point(14, 0);
			this.label.Name = "label";
			this.label.Size = new System.Drawing.Size(65, 25);
			this.label.TabIndex = 0;
			this.label.TabStop = true;
			this.label.Text = "Label";
			this.label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.label_LinkClicked);
			this.label.GotFocus += new System.EventHandler(this.label_GotFocus);
			// 
			// textBox
			// 
			this.textBox.AcceptsReturn = true;
			this.textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBox.ColumnName = null;
			this.textBox.ControlContextKey = null;
			this.textBox.Location = new System.Drawing.Point(112, 3);
			this.textBox.Mask = null;
			this.textBox.Multiline = true;
			this.textBox.Name = "textBox";
			this.textBox.OnEnterValue = null;
			this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox.Size = new System.Drawing.Size(452, 41);
			this.textBox.TabIndex = 3;
			this.textBox.ModifiedChanged += new System.EventHandler(this.text_ModifiedChanged);
			this.textBox.TextBoxChanged += new System.EventHandler(this.text_TextChanged);
			this.textBox.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
			// 
			// prmRichTextBox1
			// 
			this.prmRichTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.prmRichTextBox1.Font = new System.Drawing.Font("Arial", 10F);
			this.prmRichTextBox1.IsSpellCheckingEnabled = true;
			this.prmRichTextBox1.Label = "";
			this.prmRichTextBox1.Location = new System.Drawing.Point(112, 0);
			this.prmRichTextBox1.MaxTextLength = 32000;
			this.prmRichTextBox1.Name = "prmRichTextBox1";
			this.prmRichTextBox1.ReadOnly = false;
			this.prmRichTextBox1.Required = false;
			this.prmRichTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.prmRichTextBox1.Size = new System.Drawing.Size(452, 45);
			this.prmRichTextBox1.TabIndex = 2;
			this.prmRichTextBox1.ViewMode = TXTextControl.ViewMode.SimpleControl;
			this.prmRichTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
			// 
			// buttonExpandContract
			// 
			this.buttonExpandContract.Location = new System.Drawing.Point(3, 22);
			this.buttonExpandContract.Name = "buttonExpandContract";
			this.buttonExpandContract.Size = new System.Drawing.Size(19, 19);
			this.buttonExpandContract.TabIndex = 101;
			this.buttonExpandContract.TabStop = false;
			this.buttonExpandContract.Click += new System.EventHandler(this.buttonExpandContract_Click);
			// 
			// buttonInk
			// 
			this.buttonInk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonInk.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonInk.Image = ((System.Drawing.Image)(resources.GetObject("buttonInk.Image")));
			this.buttonInk.Location = new System.Drawing.Point(0, 0);
			this.buttonInk.Name = "buttonInk";
			this.buttonInk.Size = new System.Drawing.Size(14, 22);
			this.buttonInk.TabIndex = 4;
			this.buttonInk.TabStop = false;
			this.buttonInk.Visible = false;
			// 
			// panelLabel
			// 
			this.panelLabel.Controls.Add(this.label);
			this.panelLabel.Controls.Add(this.buttonInk);
			this.panelLabel.Location = new System.Drawing.Point(3, -1);
			this.panelLabel.Name = "panelLabel";
			this.panelLabel.Size = new System.Drawing.Size(103, 22);
			this.panelLabel.TabIndex = 103;
			// 
			// PrmSpellCheckNote
			// 
			this.Controls.Add(this.panelLabel);
			this.Controls.Add(this.buttonExpandContract);
			this.Controls.Add((System.Windows.Forms.Control)this.prmRichTextBox1);
			this.Controls.Add(this.textBox);
			this.Name = "PrmSpellCheckNote";
			this.Size = new System.Drawing.Size(567, 47);
			((System.ComponentModel.ISupportInitialize)(this.textBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonInk)).EndInit();
			this.panelLabel.ResumeLayout(false);
			this.panelLabel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#region Overrides
		/// <summary>
		/// Sends focus straight into whichever editor is visible.
		/// </summary>
		protected override void OnEnter(EventArgs e)
		{
			if (this.textBox.Visible)
			{
				this.textBox.Focus();
			}
			else
			{
				prmRichTextBox1.Focus();
			}
		}

		/// <summary>
		/// Only the active editor follows the control's height; the hidden one is left as it is.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			if (!this.DesignMode)
			{
				if (this.useRichTextBox)
				{
					prmRichTextBox1.Height = this.Height;
				}
				else
				{
					textBox.Height = this.Height;
				}
			}
		}

		/// <summary>
		/// Set by ApplyUserFNCFontSize and passed only to the note inside the edit dialog.
		/// </summary>
		private bool bApplyUserFNCFontSize;

        /// <summary>
        /// Sets up the active editor once the control loads; in rich mode it also loads the stored
        /// value, enables spell checking and macro completion, and subscribes to change events.
        /// </summary>
        protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

            if (!DesignMode)
            {
                if (useRichTextBox)
                {
                    prmRichTextBox1.Visible = true;
                    prmRichTextBox1.Clear();
                    object dbValue = null;
                    // The bound column takes priority over earlyRtfText; the check uses the
                    // assigned field, not the parent fallback of DataObject.
                    if (dataObject != null && !string.IsNullOrEmpty(localColumnName))
                    {
                        dbValue = dataObject.GetProperty(localColumnName);
                    }
                    else if (!string.IsNullOrEmpty(earlyRtfText))
                    {
                        dbValue = earlyRtfText;
                    }
                    if (dbValue != null)
                    {
                        prmRichTextBox1.Selection = new Selection(0, 1);
                        originalProperty = (string)dbValue;
                        // The ink fragment is taken from the raw value before metafiles are
                        // rebuilt, so the Rtf getter can put it back later.
                        inkstreamText = GetRtfInk(originalProperty);
                        string newRtfString = null;
                        if (dataObject != null)
                        {
                            // Metafiles are rebuilt at the screen DPI with the data object's
                            // context; without a data object the raw string is loaded as is.
                            newRtfString = RtfHelper.RecreateMetaFile8(originalProperty, PrmApplication.XDPI, PrmApplication.YDPI, dataObject.Context);
                        }
                        else
                            newRtfString = originalProperty;

                        prmRichTextBox1.Load(newRtfString, DetermineStreamFormat(newRtfString));
                    }
                    textBox.Visible = false;

                    // Spell checking stays off when the user's DisableSpellCheck setting is true;
                    // otherwise the selection culture is set to en-US and the shared checker
                    // attached.
                    if (!PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<bool>("DisableSpellCheck"))
                    {
                        prmRichTextBox1.Selection.Culture = new CultureInfo("en-US");
                        prmRichTextBox1.SpellChecker = PrmApplication.SpellChecker;
                    }

                    if (MacroService != null)
                    {
                        this.EnableMacroCompletion();
                    }

                    // Subscribed after the initial Load, so loading the stored value is not
                    // reported through prmRichTextBox1_Changed as a user edit.
                    EnableRTFChangeEvent();
                }
                else
                {
                    prmRichTextBox1.Visible = false;
                    textBox.Visible = true;
                    textBox.ColumnName = localColumnName;
                }

                //initialize user pri uid -- this enables the user Pri uid to be set by any hpi note control that uses this control
                if (ControlContext != null)
                {
                    if (ControlContext["UserPRMUid"] == null)
                        ControlContext.Add("UserPRMUid", PrmApplication.RuntimeContext.CurrentUserGuid, true, false);
                    else
                    {
                        ControlContextValue userPRIUidValue = ControlContext["UserPRMUid"] as ControlContextValue;
                        if (userPRIUidValue != null)
                        {
                            userPRIUidValue.IsEnabled = true;
                        }
                    }
                }

                // Layout depends on which editor and ink icon are visible, so it runs after both
                // are decided.
                SetLabelWidth();

                // When macro completion exists, its list box is passed to the expand button
                // together with the container to fill.
                List<Control> completionListControls = new List<Control>();
                if (MacroService != null && _prmMacroCompletionRichTextBox != null &&
                    _prmMacroCompletionRichTextBox.MacroCompletion.CompletionListbox != null)
                {
                    completionListControls.Add(_prmMacroCompletionRichTextBox.MacroCompletion.CompletionListbox);
                }
                buttonExpandContract.Init(this, expandButtonControlToFill == null ? this.Parent : expandButtonControlToFill, true, completionListControls);
            }
		}

		/// <summary>
		/// Keeps a non-null data object and reads the completion flag from a Visit or from a
		/// VisitComment's Visit; other object types leave isCompleted unchanged.
		/// </summary>
		public virtual void InitDOControl(PrmDataObject dataObject)
		{
			if (dataObject != null)
				this.dataObject = dataObject;
			if (dataObject.GO != null)
			{
				if (dataObject.GO is Visit)
				{
					Visit visit = ((Visit)dataObject.GO);
					isCompleted = visit.IsCompleted;
				}
				else if (dataObject.GO is VisitComment)
				{
					Visit visit = ((VisitComment)dataObject.GO).Visit;
					isCompleted = visit.IsCompleted;
				}
			}
		}

		/// <summary>
		/// Clears the stored data object first, so the new one replaces it even though
		/// InitDOControl only assigns non-null values.
		/// </summary>
		public virtual void RemapDOControl(PrmDataObject dataObject)
		{
			this.dataObject = null;
			InitDOControl(dataObject);
		}

		#endregion

		#region Load Save
		/// <summary>
		/// Uses DataObject, which includes the parent fallback. Without one, rich mode reads the
		/// column through the parent general object's property path and only uses the value to
		/// decide whether the ink icon shows.
		/// </summary>
		public void LoadData()
		{
			if (this.DataObject != null)
			{
				this.LoadData(this.DataObject);
			}
			else
			{
				if (useRichTextBox)
				{
					IGeneralObject go = DOControlUtility.GetParentGeneralObject(this);
					if (go != null)
					{
						prmRichTextBox1.Clear();
						object dbValue = null;
						if (string.IsNullOrEmpty(localColumnName) == false)
						{
							dbValue = go.GetPropertyPath(localColumnName, false);
						}
						if (dbValue != null)
						{
							prmRichTextBox1.Selection = new Selection(0, 1);
							buttonInk.Visible = ContainsInk((string)dbValue);
						}
					}
					SetLabelWidth();
					prmRichTextBox1.Focus();
				}
				else
				{
					textBox.LoadData();
					buttonInk.Visible = false;
					SetLabelWidth();
					textBox.Focus();
				}
			}

		}

		/// <summary>
		/// Rich mode loads string values through the Rtf setter, which rebuilds metafiles without a
		/// context; non-string values are ignored. Text mode reads the named column or lets the
		/// text box load its own binding.
		/// </summary>
		public void LoadData(PrmDataObject dataObject)
		{
			this.dataObject = dataObject;

			if (useRichTextBox)
			{
				prmRichTextBox1.Clear();
				object dbValue = null;

				if (string.IsNullOrEmpty(localColumnName) == false)
				{
					dbValue = dataObject.GetProperty(localColumnName);
				}

				if (dbValue != null)
				{
					if(dbValue is string)
						Rtf = dbValue as string;
					
					prmRichTextBox1.Selection = new Selection(0, 1);
					
				}
				SetLabelWidth();
				prmRichTextBox1.Focus();
			}
			else
			{
				if (string.IsNullOrEmpty(localColumnName) == false)
				{
					textBox.Text = dataObject.GetString(localColumnName);
				}
				else
				{
					textBox.LoadData(dataObject);
				}
				buttonInk.Visible = false;
				SetLabelWidth();
				
			}
		}

		/// <summary>
		/// strData is attribute text in the form SaveDataString writes; the Value attribute is
		/// assigned to the editor's plain Text. A null or empty string leaves the editor unchanged
		/// but still takes focus.
		/// </summary>
		public void LoadDataString(string strData)
		{
			if (useRichTextBox)
			{
				if (strData != null && strData.Length > 0)
				{
                    string rtf = DOControlUtility.GetXmlAttributeValue(strData, "Value");
					prmRichTextBox1.Text = rtf;
					buttonInk.Visible = ContainsInk(rtf);
				}
				prmRichTextBox1.Focus();
			}
			else
			{
				textBox.LoadDataString(strData);
				buttonInk.Visible = false;
				textBox.Focus();
			}
		}

		/// <summary>
		/// Delegates the required check to whichever editor is active.
		/// </summary>
		public bool ValidateRequiredInContainer(Control container)
		{
			if (this.useRichTextBox)
			{
				return prmRichTextBox1.ValidateRequiredInContainer(container);
			}
			else
			{
				return textBox.ValidateRequiredInContainer(container);
			}
		}

		public virtual bool ValidateRequired()
		{
			return ValidateRequiredInContainer(null);
		}

		/// <summary>
		/// Rich mode reports success without writing anything; text mode lets the text box save.
		/// </summary>
		public bool SaveData(bool bBypassRequiredCheck)
		{
			if (this.useRichTextBox)
			{
				return true;
			}
			else
			{
				return textBox.SaveData(bBypassRequiredCheck);
			}
		}

		/// <summary>
		/// Builds `Value="..." ` from the rich editor's plain text escaped by XmlHelper, plus
		/// `Label="..." ` when the label is non-empty; each attribute ends with a space.
		/// </summary>
		public bool SaveDataString(bool bBypassRequiredCheck, out string strData)
		{
			if (this.useRichTextBox)
			{
				XmlHelper xmlHelper = new XmlHelper();
				strData = xmlHelper.ConvertCharsToSpecialXML(this.prmRichTextBox1.Text);
				strData = string.Format("Value=\"{0}\" ", strData);

				if (!string.IsNullOrEmpty(this.Label))
					strData = strData + string.Format("Label=\"{0}\" ", this.Label);
				return true;
			}
			else
			{
				return textBox.SaveDataString(bBypassRequiredCheck, out strData);
			}
		}

		/// <summary>
		/// Writes an empty Value; the label is added whenever it is non-null, even when empty.
		/// Example: label "Notes" gives `Value="" Label="Notes" `.
		/// </summary>
		public bool SaveEmptyDataString(bool bBypassRequiredCheck, out string strData)
		{
			if (this.useRichTextBox)
			{
				strData = "";
				strData = "Value=\"" + string.Empty + "\" ";

				if (this.Label != null)
				{
                    strData = strData + "Label=\"" + this.Label + "\" ";
				}
				return true;
			}
			else
			{
				return textBox.SaveEmptyDataString(bBypassRequiredCheck, out strData);
			}
		}
		#endregion

		#region Clear
		/// <summary>
		/// In text mode this.Text forwards to the text box.
		/// </summary>
		public void ClearData()
		{
			if (useRichTextBox)
			{
				prmRichTextBox1.Text = null;
			}
			else
			{
				this.Text = null;
			}
		}
		#endregion

		#region Initialize

		/// <summary>
		/// Only the text box takes its value from the control context; rich mode ignores it.
		/// </summary>
		public void InitControlFromContext(ControlContextValue cv)
		{
			if (useRichTextBox == false)
			{
				textBox.InitControlFromContext(cv);
			}
		}

		#endregion

		#region Public Functions/Properties

        /// <summary>
        /// Only records the request; the flag takes effect in the note inside the edit dialog.
        /// </summary>
        public void ApplyUserFNCFontSize()
        {
            bApplyUserFNCFontSize = true;
        }

		/// <summary>
		/// Once a column name is set, null or empty assignments are ignored. Example: "Note" then
		/// "" keeps "Note"; a later "Other" replaces it.
		/// </summary>
		[Category(" Dralano")]
		[Description("the database data field \"Column name\" for this control.")]
		[DefaultValue("")]
		public string ColumnName
		{
			get
			{
				return localColumnName;
			}
			set
			{
				if (localColumnName == null || localColumnName.Length == 0 || (value != null && value.Length > 0))
				{
					localColumnName = value;
				}				               
			}
		}

		/// <summary>
		/// The getter reports false in rich mode, but the setter always writes to the text box.
		/// </summary>
		[Category(" Dralano")]
		[Description("Set this to true to auto-save data for this control")]
		[DefaultValue(false)]
		public bool SaveWhenModified
		{
			get
			{
				if (useRichTextBox)
					return false;
				else
					return textBox.SaveWhenModified;
			}
			set
			{
				textBox.SaveWhenModified = value;
			}
		}

		/// <summary>
		/// Always true; assignments are ignored.
		/// </summary>
		[DefaultValue(true)]
		public bool SaveEmptyStringAsNull
		{
			get
			{
				if (useRichTextBox)
					return true;
				else
				    return true;
			}
			set
			{
			}
		}

		/// <summary>
		/// Both branches use the text box's key; the value is also kept locally for the
		/// UseRichTextBox setter.
		/// </summary>
		[Category(" Dralano")]
		[Description("The key to be used for accessing the control context.")]
		[DefaultValue("")]
		public string ControlContextKey
		{
			get
			{
				if (useRichTextBox)
					return this.textBox.ControlContextKey;
				else
					return this.textBox.ControlContextKey;
			}
			set
			{
				localControlContextKey = value;
				if (useRichTextBox)
				{
					this.textBox.ControlContextKey = value;
				}
				else
				{
					this.textBox.ControlContextKey = value;
				}

			}
		}

		/// <summary>
		/// Walks up to the top-level parent and returns its context only when that is a PrmForm;
		/// null when the control is unparented or hosted elsewhere.
		/// </summary>
		[Browsable(false)]
		public ControlContext ControlContext
		{
			get
			{
				Control p = this;
				while (p.Parent != null)
				{
					p = p.Parent;
				}
				if (p is PrmForm)
				{
					return ((PrmForm)p).ControlContext;
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// An assigned data object wins; otherwise the parent lookup is used when
		/// AutoUseParentDataObject is true, else null.
		/// </summary>
		public PrmDataObject DataObject
		{
			get
			{
				if (dataObject == null && autoUseParentDataObject)
					return DOControlUtility.DataObject(this.Parent);
				else
					return dataObject;
			}
		}

		[Browsable(false)]
		public IGeneralObject GO
		{
			get
			{
				PrmDataObject dataObject = this.DataObject;
				if (dataObject == null)
					return null;
				return dataObject.GO;
			}
		}

		[Category(" Dralano")]
		[DefaultValue(true)]
		public bool AutoUseParentDataObject
		{
			get
			{
				return this.autoUseParentDataObject;
			}
			set
			{
				autoUseParentDataObject = value;
			}
		}

		public virtual void Maximize()
		{
            this.buttonExpandContract.Maximize();
		}

		public virtual void Minimize()
		{
            this.buttonExpandContract.Minimize();
		}


		/// <summary>
		/// Determines which StringStreamType to use when loading FAR rtf data into the TXText Control
		/// </summary>
		private StringStreamType DetermineStreamFormat(string s)
		{
            if (s == null)
                return StringStreamType.RichTextFormat;
            else if (s.StartsWith("{\\rtf1\\ansi"))
                return StringStreamType.RichTextFormat;
            else if (s.StartsWith("{\\rtf1\\fbidis\\ansi"))
                return StringStreamType.RichTextFormat;
            else
			    return StringStreamType.HTMLFormat;
		}

		/// <summary>
		/// The setter updates only the text box's limit; the rich editor keeps its own
		/// MaxTextLength.
		/// </summary>
		public int NoteMaxLength
		{
			get
			{ 
				return maxLength;
			}
			set
			{
				maxLength = value;
				this.textBox.MaxLength = value;
			}
		}

		/// <summary>
		/// Read-only in rich mode means ReadAndSelect, so text can still be selected; the getter
		/// also counts EditMode.ReadOnly as read-only.
		/// </summary>
		[DefaultValue(false)]
		public bool ReadOnly
		{
			get
			{
				if (useRichTextBox)
				{
					return prmRichTextBox1.EditMode == EditMode.ReadOnly || prmRichTextBox1.EditMode == EditMode.ReadAndSelect;
				}
				else
				{
					return textBox.ReadOnly;
				}
			}
			set
			{
				if (useRichTextBox)
				{
					if (value)
						prmRichTextBox1.EditMode = EditMode.ReadAndSelect;
					else
						prmRichTextBox1.EditMode = EditMode.Edit;
				}
				else
				{
					textBox.ReadOnly = value;
				}
			}
		}

		/// <summary>
		/// When non-empty, the edit dialog works on this string instead of the control's contents
		/// and writes the result back here.
		/// </summary>
		[DefaultValue(false)]
		public string TextToBeEdited { get; set; }
		 

		/// <summary>
		/// In either mode the label link covers the whole label text when enabled and shrinks to
		/// zero length when disabled, so the label is not clickable then.
		/// </summary>
		[DefaultValue(true)]
		public bool Enabled
		{
			get
			{
				if (useRichTextBox)
				{
					return prmRichTextBox1.Enabled;
				}
				else
				{
					return textBox.Enabled;
				}
			}
			set
			{
				if (useRichTextBox)
				{
					prmRichTextBox1.Enabled = value;
					label.LinkArea = prmRichTextBox1.Enabled == true ? new LinkArea(0, label.Text.Length) : new LinkArea(0, 0);
				}
				else
				{
					textBox.Enabled = value;
					label.LinkArea = textBox.Enabled == true ? new LinkArea(0, label.Text.Length) : new LinkArea(0, 0);
				}
			}
		}

		/// <summary>
		/// Applies only to the plain text box.
		/// </summary>
		[DefaultValue(false)]
		public bool AcceptsReturn
		{
			get
			{
				return textBox.AcceptsReturn;
			}
			set
			{
				textBox.AcceptsReturn = value;
				
			}
		}
       	[Category(" Dralano")]
		[DefaultValue(CharacterCasing.Normal)]
		public CharacterCasing CharacterCasing
		{
			get
			{
				return textBox.CharacterCasing;
			}
			set
			{
				textBox.CharacterCasing = value;				
			}
		}

		[DefaultValue(true)]
		public bool HideSelection
		{
			get
			{
				if (useRichTextBox)
				{
					return this.prmRichTextBox1.HideSelection;
				}
				else
				{
					return textBox.HideSelection;
				}
			}
			set
			{
				if (useRichTextBox)
				{
					this.prmRichTextBox1.HideSelection = value;
				}
				else
				{
					textBox.HideSelection = value;
				}
			}
		}


		/// <summary>
		/// In rich mode this is the editor's plain text, not its RTF.
		/// </summary>
		public override string Text
		{
			get
			{
				if (useRichTextBox)
				{
					return this.prmRichTextBox1.Text;
				}
				else
				{
					return textBox.Text;
				}
			}
			set
			{
				if (useRichTextBox)
				{
					this.prmRichTextBox1.Text = value;
				}
				else
				{ 
					textBox.Text = value;
				}
			}
		}

		#region Rtf
		public string Rtf
		{
			get
			{
				if (DesignMode)
					return string.Empty;

                string saveString;
                prmRichTextBox1.Save(out saveString, StringStreamType.RichTextFormat);
				string first = RemoveMetafileString(saveString);
				string result;
				if(inkstreamText != null && inkstreamText.Length > 0)
				{
					if(inkstreamText != first)
					{
                        result = first + @"\viewkind4\uc1\pard\cf1\f0\fs20 \v " + inkstreamText + " }";
					}
					else
					{
						result = first;
					}
				}
				else
				{
					result = first;
				}

				return result;
			}
			// Empty input loads "", otherwise metafiles are rebuilt without a context first. Any
			// failure keeps the raw value in earlyRtfText for OnLoad. The setter does not change
			// inkstreamText.
			set
			{
				prmRichTextBox1.Clear();
				prmRichTextBox1.Selection = new Selection(0, 1);

				try
				{
					string text = value;

					if (string.IsNullOrEmpty(text))
					{
						text = "";
					}
					else
					{
						text = cyviRix.Prm.BusinessObject.RtfHelper.RecreateMetaFile8(text, PrmApplication.XDPI, PrmApplication.YDPI, null);
					}

					prmRichTextBox1.Load(text, DetermineStreamFormat(text));

				}
				catch
				{
					earlyRtfText = value;
				}
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Property names the designer should hide; a new array is returned on each read.
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public string[] PropertiesToHide
		{
			get
			{
				return new string[] { "ColumnName", "FindTableName", "ControlContextKey", "RecordTypeID", "SaveWhenModified" };
			}
		}
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public string[] AdvancedPropertiesToHide
		{
			get
			{
				return new string[] { };
			}
		}

		/// <summary>
		/// The text goes to the link label, the text box's label and the rich editor's label.
		/// </summary>
		[Category(" Dralano")]
		[DefaultValue("")]
		public string Label
		{
			get
			{
				return this.label.Text;
			}
			set
			{
                this.label.Text = value;
				this.textBox.Label.Text = value;
				this.prmRichTextBox1.Label = value;
			}
		}

		[Category(" Dralano")]
		[DefaultValue("")]
		public string FindTableName
		{
			get
			{
				return this.findTableName;
			}
			set
			{
				this.findTableName = value;
			}
		}

		[Category(" Dralano")]
		[DefaultValue("")]
		public string NoteType
		{
			get
			{
				return this.noteType;
			}
			set
			{
				this.noteType = string.IsNullOrEmpty(value) ? "" : value;
			}
		}

        /// <summary>
        /// Showing the expand button is the same as making it visible.
        /// </summary>
        [Category(" Dralano")]
        [DefaultValue(true)]
        public bool UseExpandButton
        {
            get
            {
                return this.buttonExpandContract.Visible;
            }
            set
            {
                this.buttonExpandContract.Visible = value;
            }
        }

		/// <summary>
		/// Turning rich mode on raises maxLength to Int32.MaxValue, and it stays there if rich mode
		/// is turned off again. The stored context key is reapplied when a column or key is set.
		/// </summary>
		[Category(" Dralano")]
		[DefaultValue(false)]
		public bool UseRichTextBox
		{
			get
			{
				return this.useRichTextBox;
			}
			set
			{
				this.useRichTextBox = value;
				if (this.useRichTextBox)
				{
					maxLength = Int32.MaxValue;
					if (localColumnName != "" || localControlContextKey != "")
						this.ControlContextKey = localControlContextKey;
				}
			}
		}

		[Browsable(false)]
		public List<Guid> UserNotesUids
		{
			get
			{
				return userNotesUids;
			}
		}

		[Browsable(false)]
		[DefaultValue("")]
		public string LoginName
		{
			get
			{
				return loginName;
			}
			set
			{
				loginName = value;
			}
		}

		/// <summary>
		/// The setter re-initialises the expand button at once with no completion list; OnLoad
		/// initialises it again.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public System.Windows.Forms.Control ExpandButtonControlToFill
        {
            get
            {
                return expandButtonControlToFill;             
            }
            set
            {
                expandButtonControlToFill = value;
                buttonExpandContract.Init(this, expandButtonControlToFill == null ? this.Parent : expandButtonControlToFill, true, null);
            }
        }

        /// <summary>
        /// Minimum width of the label panel used by SetLabelWidth.
        /// </summary>
        [DefaultValue(0)]
        public int LabelPanelWidth { get; set; }

		#endregion

		#region ToolTip
		/// <summary>
		/// Tool tip, init calls, Modified and AllowModifiedEvent all go to the text box, even in
		/// rich mode.
		/// </summary>
		[Category(" Dralano")]
		[Description("sets or gets the current value of the tool tip text")]
		[DefaultValue("")]
		public string ToolTipText
		{
			get
			{
				return textBox.ToolTipText;
			}
			set
			{
				textBox.ToolTipText = value;
			}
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


		protected static void OnSetRequired()
		{
		}

		/// <summary>
		/// Delegates to whichever editor is active.
		/// </summary>
		[Category(" Dralano")]
		[Description("when true the background color of the control will change so that the user will know which " +
			"entries are required.")]
		[DefaultValue(false)]
		public bool Required
		{
			get
			{
				if (useRichTextBox)
					return prmRichTextBox1.Required;
				else
					return textBox.Required;

			}
			set
			{
				if (useRichTextBox)
					prmRichTextBox1.Required = value;
				else
					textBox.Required = value;
			}
		}

		/// <summary>
		/// Read only by SetLabelWidth; changing it does not redo the layout by itself.
		/// </summary>
		protected bool labelAbove = false;
		[Category(" Dralano")]
		[Description("If true the label goes above the field otherwise to the left")]
		[DefaultValue(false)]
		public bool LabelAbove
		{
			get
			{
				return labelAbove;
			}
			set
			{
				labelAbove = value;
			}
		}
		#endregion

		#region Modified

		[Category(" Dralano")]
		[Description("when true the Modified event handler is automatically set, the default is true and find control sets to false.")]
		public bool AllowModifiedEvent
		{
			get
			{
				return textBox.AllowModifiedEvent;
			}
			set
			{
				textBox.AllowModifiedEvent = value;
			}
		}

		/// <summary>
		/// In rich mode prmRichTextBox1_Changed also sets this, so the flag lives on the hidden
		/// text box.
		/// </summary>
		[Browsable(false)]
		public bool Modified
		{
			get
			{
				return textBox.Modified;
			}
			set
			{
				textBox.Modified = value;
			}
		}
		#endregion

		#endregion

		#region Events
		public event EventHandler ModifiedChanged;
		public event EventHandler TextBoxChanged;
		public event EventHandler TextBoxKeyPress;
		public event EventHandler HyperLinkReturnedOK;

		#region Event Handlers
		private void text_ModifiedChanged(object sender, EventArgs e)
		{
			this.OnModifiedChanged(e);
		}
		private void text_TextChanged(object sender, EventArgs e)
		{
			OnTextBoxChanged(e);
		}

        /// <summary>
        /// Raised only after EnableRTFChangeEvent: it fires TextBoxChanged, which also drives macro
        /// completion, then ModifiedChanged, then marks the control modified.
        /// </summary>
        private void prmRichTextBox1_Changed(object sender, EventArgs e)
        {
            OnTextBoxChanged(e);
            OnModifiedChanged(e);
            this.Modified = true;
        }

        /// <summary>
        /// The argument type picks the KeyPressEventArgs overload of OnTextBoxKeyPress, so key
        /// presses go to macro completion when it is present rather than to the TextBoxKeyPress
        /// event.
        /// </summary>
        private void text_KeyPress(object sender, KeyPressEventArgs e)
		{
			OnTextBoxKeyPress(e);
		}
		#endregion

		#region Open up form
		/// <summary>
		/// Opens a modal FormEdit with a PrmRtfSpellCheckNote inside a fresh object context that is
		/// disposed afterwards. Text and settings are copied in; unless the dialog returns Cancel,
		/// the result is copied back and HyperLinkReturnedOK is raised.
		/// </summary>
		public void label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			using (ObjectContext contextToUse = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				using (FormEdit f = new FormEdit(this.label.Text, typeof(PrmRtfSpellCheckNote), contextToUse, this.findTableName, this.noteType))
				{
					PrmRtfSpellCheckNote note = (PrmRtfSpellCheckNote)f.PrmDOUserControl;
					note.NoteMaxLength = NoteMaxLength;

					// Read-only is copied only when editing the control's own content; a
					// TextToBeEdited edit stays editable.
					if (string.IsNullOrEmpty(TextToBeEdited))
					{
						note.ReadOnly = ReadOnly;
					}

					note.UseRichTextBox = useRichTextBox;
				    note.ApplyUserFNCFontSize = bApplyUserFNCFontSize;
                    
					if (!string.IsNullOrEmpty(TextToBeEdited))
					{
                        // need to initialize the popup with the IDataObject, so metafiles can find their parent.
                        note.SetText(TextToBeEdited, contextToUse);
					}
					else if (useRichTextBox)
					{
						// The current RTF is saved and its metafile removed, and the ink fragment
						// is passed separately behind a paragraph prefix; if Save yields null, the
						// value read in OnLoad is used instead.
						string rtf;
                        prmRichTextBox1.Save(out rtf, StringStreamType.RichTextFormat);
						if (rtf != null)
						{
							rtf = RemoveMetafileString(rtf);
                            note.SetText(rtf, @"\viewkind4\uc1\pard\cf1\f0\fs20" + inkstreamText, contextToUse);
						}
						else
						{
							note.SetText(this.originalProperty, contextToUse);
						}

						if (MacroService != null)
						{
							note.MacroService = MacroService;
							note.RefreshMacros();
						}
					}
					else
					{
						note.SetText(textBox.Text, contextToUse);
					}

                    //fill in control context
                    f.ControlContext = ControlContext;
                    // Re-enables UserPRMUid in the form's context so the dialog's note can use it.
                    if ((f.ControlContext["UserPRMUid"] != null) && (f.ControlContext["UserPRMUid"] is ControlContextValue))
                    {
                        ((ControlContextValue)(f.ControlContext["UserPRMUid"])).IsEnabled = true;
                    }

					// Any result other than Cancel counts as accepted.
					if (f.ShowDialog(this) != DialogResult.Cancel)
					{
						if (string.IsNullOrEmpty(TextToBeEdited) == false)
						{
							// GetText(true) gives the plain-text form and GetText(false) the rich
							// form, as the branches below use them.
							TextToBeEdited = note.GetText(useRichTextBox == false);
						}
						else
						{
							if (useRichTextBox)
							{
								prmRichTextBox1.Clear();
								prmRichTextBox1.Selection = new Selection(0, 1);
								// The ink fragment is taken again from the returned RTF before
								// metafiles are rebuilt with the dialog's context, so later Rtf
								// reads carry the new ink.
								string rtf = note.GetText(false);

								inkstreamText = GetRtfInk(rtf);

								string rtf2 = cyviRix.Prm.BusinessObject.RtfHelper.RecreateMetaFile8(rtf, PrmApplication.XDPI, PrmApplication.YDPI, contextToUse);
								prmRichTextBox1.Load(rtf2, DetermineStreamFormat(rtf2));
								prmRichTextBox1.Focus();
								this.Modified = true;
								this.buttonInk.Visible = ContainsInk(rtf);
								SetLabelWidth();
							}
							else
							{
								textBox.Text = note.GetText(true);
								textBox.Focus();
								textBox.Modified = true;
								// Places the caret after the returned text.
								textBox.SelectionStart = this.textBox.Text.Length;
							}
						}


						OnHyperLinkReturnedOK();

						// Keeps the note uids from every accepted dialog.
						this.userNotesUids.AddRange(note.UserNotesUids);
					}
				}
			}
		}
		#endregion
        /// <summary>
        /// Clicking the expand button returns focus to the visible editor.
        /// </summary>
        private void buttonExpandContract_Click(object sender, EventArgs e)
        {
            if (this.textBox.Visible)
            {
                this.textBox.Focus();
            }
            else
            {
                prmRichTextBox1.Focus();
            }
        }

		/// <summary>
		/// Raise the matching event when anyone is subscribed; derived classes can override them.
		/// </summary>
		protected virtual void OnModifiedChanged(EventArgs e)
		{
			// Allow it to be overridden by derived classes
			if (this.ModifiedChanged != null)
				this.ModifiedChanged(this, e);
		}

        protected virtual void OnHyperLinkReturnedOK()
        {
            // Allow it to be overridden by derived classes
            if (HyperLinkReturnedOK != null)
                HyperLinkReturnedOK(this, new EventArgs());
        }

		protected virtual void OnTextBoxChanged(EventArgs e)
		{
			// Allow it to be overridden by derived classes
			if (this.TextBoxChanged != null)
				this.TextBoxChanged(this, e);
		}

		protected virtual void OnTextBoxKeyPress(EventArgs e)
		{
			// Allow it to be overridden by derived classes
			if (this.TextBoxKeyPress != null)
				this.TextBoxKeyPress(this, e);
		}

		/// <summary>
		/// Focus landing on the label moves on to the visible editor.
		/// </summary>
		private void label_GotFocus(object sender, EventArgs e)
		{
			if (this.textBox.Visible)
			{
				this.textBox.Focus();
			}
			else
			{
				this.prmRichTextBox1.Focus();
			}
		}
		#endregion

		#region Rich Text Box operations
		/// <summary>
		/// In rich mode the fragment is loaded as RTF when RTF.IsRtf says so, otherwise as HTML,
		/// and appended as a paragraph. Text mode appends the raw string, markup included, after an
		/// optional newline.
		/// </summary>
		public void AppendRtf(string rtf, bool addParagraph)
		{
			if (useRichTextBox)
			{
				prmRichTextBox1.Append(rtf, RTF.IsRtf(rtf) ? StringStreamType.RichTextFormat : StringStreamType.HTMLFormat, addParagraph ? AppendSettings.AppendAsParagraph : AppendSettings.AppendAsParagraph);
			}
			else
			{
                if (addParagraph)
                    textBox.Text += Environment.NewLine;
                textBox.Text += rtf;
			}
		}


		/// <summary>
		/// Selects this control, then puts focus in the active editor.
		/// </summary>
		public void SelectTextBox()
		{
			this.Select();
			if (useRichTextBox)
			{
				prmRichTextBox1.Focus();
			}
			else
			{
				textBox.Focus();
			}
		}

		/// <summary>
		/// Each call adds another handler; OnLoad calls it once in rich mode.
		/// </summary>
		public void EnableRTFChangeEvent()
		{
			prmRichTextBox1.Changed += new EventHandler(prmRichTextBox1_Changed);
		}
		#endregion

		/// <summary>
		/// Affects only the rich editor; false leaves vertical scrolling only.
		/// </summary>
		public bool AllowHorizontalScroll
		{
			get 
			{ 
				return prmRichTextBox1.ScrollBars == ScrollBars.Horizontal || prmRichTextBox1.ScrollBars == ScrollBars.Both;
			}
			set
			{
				if (value)
					prmRichTextBox1.ScrollBars = ScrollBars.Both;
				else 
					prmRichTextBox1.ScrollBars = ScrollBars.Vertical;
			}
		}

		#region Private Methods


		/// <summary>
		/// The label panel takes the larger of the label text width and LabelPanelWidth, plus the
		/// ink icon when shown. Example: text 60, minimum 80, icon visible (14) gives 94, so the
		/// editors start at 102 and a 567-wide control leaves them 465.
		/// </summary>
		protected void SetLabelWidth()
		{
			int labelWidth = Math.Max(this.label.TextWidth, this.LabelPanelWidth);
			if (this.buttonInk.Visible)
				labelWidth += this.buttonInk.Width;
			this.panelLabel.Width = labelWidth;

			if (this.labelAbove == false)
			{
				prmRichTextBox1.Left = labelWidth + 8;
				prmRichTextBox1.Width = this.Width - prmRichTextBox1.Left;
				textBox.Left = prmRichTextBox1.Left;
				textBox.Width = prmRichTextBox1.Width;
			}
			else
			{
                // With the label above, the expand button moves to the top-right corner and both
                // editors fill the space 8 pixels below the label.
                buttonExpandContract.Top = this.label.Top;
				buttonExpandContract.Left = this.Width - buttonExpandContract.Width - 8;
				buttonExpandContract.Anchor = AnchorStyles.Right | AnchorStyles.Top;

				prmRichTextBox1.Left = this.label.Left;
				prmRichTextBox1.Width = this.Width - prmRichTextBox1.Left;
				textBox.Left = this.label.Left;
				textBox.Width = prmRichTextBox1.Width;
				textBox.Top = this.label.Top + this.label.Height + 8;
				textBox.Height = this.Height - textBox.Top;
				prmRichTextBox1.Top = textBox.Top;
				prmRichTextBox1.Height = textBox.Height;
			}
		}

		/// <summary>
		/// True only when "InkStream:" exists and some "\v" occurs earlier in the string. It is a
		/// plain substring search, so any earlier control word starting with \v, such as \viewkind,
		/// satisfies it.
		/// </summary>
		protected bool ContainsInk(string text)
		{
			if(text == null || text.Length == 0)
				return false;
			
			//check if text contains the inkstream string
			//if it does, find the paragraph that it's in, if the \v occurs before the inkstream, then
			//it's likely it's an InkStream entry, else not.... no need to check for \v0 and \v1?
			int inkStart = text.IndexOf("InkStream:");
			if(inkStart == -1) //not there
				return false;

			int vStart = text.Substring(0,inkStart).LastIndexOf("\\v");
			if(vStart == -1)
				return false;

			return true;
		}

        /// <summary>
        /// Removes only the first metafile group, from the last '{' before "wmetafile8" to the next
        /// '}'. Example: "{\rtf1 A{\pict\wmetafile8 0102}B}" becomes "{\rtf1 AB}". Otherwise an
        /// "InkStream:" run is cut up to, but not including, the next "\par".
        /// </summary>
        private string RemoveMetafileString(string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;

            string returnStr = input;

            if (input.Contains("wmetafile8"))
            {
                int mfStart = returnStr.LastIndexOf('{', returnStr.IndexOf("wmetafile8"));
                int mfEnd = -1;
                if (mfStart > 0)
                    mfEnd = returnStr.IndexOf('}', mfStart);

                if (mfStart > 0 && mfEnd > 0)
                    returnStr = returnStr.Substring(0, mfStart) + returnStr.Substring(mfEnd + 1);
            }
            else if (input.IndexOf("InkStream:") > 0)
            {
                //remove \v InkStream string parts.... should not be need but here in case still exists in some recs.
                int iStart, iEnd;
                iStart = input.IndexOf("InkStream:");
                iEnd = input.IndexOf(@"\par", iStart);
                if (iEnd > 0)
                    returnStr = returnStr.Substring(0, iStart) + returnStr.Substring(iEnd, returnStr.Length - iEnd);
            }

            return returnStr;
        }

		/// <summary>
		/// Returns the text from "InkStream:" up to the next backslash, plus "\v0". Example: "...\v
		/// InkStream:ABC\par" gives "InkStream:ABC\v0". With no marker, or one at index 0, it
		/// returns ""; with no later backslash, the whole input is returned unchanged.
		/// </summary>
		private string GetRtfInk(string input)
		{
			//probably necessary for OLE stuff that is not available on vista
			string result = input;
			
			int istart = input.IndexOf("InkStream:");
			
			if(istart > 0)
			{
				//look to see if it ends with a '\' -- if not, then presumably it was the last entry
				int endStart = input.IndexOf("\\",istart);
				
				if(endStart > 0)
				{
					result = input.Substring(istart, endStart - istart) + "\\v0";
				}
			}
			else
			{
				result = "";
			}

			return result;
		}

		/// <summary>
		/// Grows the control so the lower editor's bottom edge plus margins fits, and never shrinks
		/// it. Child sizes are saved and restored because both editors are anchored top and bottom
		/// and would otherwise stretch with the resize.
		/// </summary>
		public void SetPreferredHeight()
		{
			Size rtbSize = new Size(this.prmRichTextBox1.Size.Width, this.prmRichTextBox1.Size.Height);
			Size textBoxSize = new Size(this.textBox.Size.Width, this.textBox.Size.Height);
			Size old = new Size(this.Size.Width, this.Size.Height);
			int y = Math.Max(this.prmRichTextBox1.Location.Y + prmRichTextBox1.Size.Height + prmRichTextBox1.Margin.Bottom,
				this.textBox.Location.Y + this.textBox.Size.Height + this.textBox.Padding.Bottom + this.textBox.Margin.Bottom);
			int hgt = Math.Max(this.Size.Height, y + this.Padding.Bottom + this.Margin.Bottom);
			this.Size = new Size(old.Width, hgt);
			this.prmRichTextBox1.Size = rtbSize;
			this.textBox.Size = textBoxSize;
		}
		#endregion

		#region Macro Completion

		/// <summary>
		/// Null until EnableMacroCompletion runs; most handlers below check it before use.
		/// </summary>
		private PrmMacroCompletionRichTextBox _prmMacroCompletionRichTextBox;
		/// <summary>
		/// True while a leave check is pending; it stops the timer starting twice and stops list
		/// drawing meanwhile.
		/// </summary>
		private bool _leaveActive;
		private System.Windows.Forms.Timer leaveTimer;

		public void RefreshMacros()
		{
			if (_prmMacroCompletionRichTextBox != null)
			{
				_prmMacroCompletionRichTextBox.Refresh();
			}
		}

		/// <summary>
		/// OnLoad calls this in rich mode when MacroService is set; the control needs a parent by
		/// then, because the completion list box is added to Parent.
		/// </summary>
		public void EnableMacroCompletion()
		{
			_prmMacroCompletionRichTextBox = new PrmMacroCompletionRichTextBox();
			_prmMacroCompletionRichTextBox.EnableMacroCompletion(MacroService, ((IPrmTextControl)prmRichTextBox1), 20);
			SetupMacroControls();
		}

		/// <summary>
		/// LostFocus and Leave both reach OnLeave; _leaveActive keeps the pair from starting the
		/// timer twice.
		/// </summary>
		private void SetupMacroControls()
		{
			leaveTimer = new System.Windows.Forms.Timer();
			leaveTimer.Interval = 100;   //wait for a full 100ms before checking if the listbox or text control has focus
			leaveTimer.Tick += LeaveTimer_Tick;

			((IPrmTextControl)prmRichTextBox1).KeyDown += OnAnyKeyDown;

			//set the completion control events
			this.LostFocus += OnLeave;
			this.Leave += OnLeave;

			this.TextBoxChanged += OnTextBoxChanged;

			CreateCompletionListBox();
		}

		/// <summary>
		/// The list box becomes a sibling in the parent, so its location is in the parent's
		/// coordinates, which SetListboxLocation computes. Owner drawing is needed for highlighted
		/// items.
		/// </summary>
		private void CreateCompletionListBox()
		{
			var ctb = new PrmToolTipListBox
			{
				Parent = Parent,
				ItemHeight = (15)
			};
		
			ctb.PreviewKeyDown += CompletionBox_OnPreviewKeyDown;
			ctb.LostFocus += this.OnLeave; //if the list box loses focus, hide it
			ctb.DrawItem += ListBox_DrawItem;   //highlight any find terms within the list item results
			ctb.DrawMode = DrawMode.OwnerDrawFixed; //needed for highlighting (customization of the listbox items)
			ctb.MouseDown += OnMouseDown;
			ctb.MeasureItem += CompletionBox_MeasureItem;
			_prmMacroCompletionRichTextBox.SetCompletionBox(ctb);
			Parent.Controls.Add(ctb);	
		}

		private void CompletionBox_MeasureItem(object sender, MeasureItemEventArgs e)
		{
			e.ItemHeight = Font.Height + 4;
		}

		/// <summary>
		/// F11 opens the edit dialog and processing continues. Macro completion gets the key first;
		/// without completion, Return in an editable rich editor inserts "\n" directly.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if(keyData == Keys.F11 )
				this.label_LinkClicked(this.label, new LinkLabelLinkClickedEventArgs(null));

			if (_prmMacroCompletionRichTextBox != null && (_prmMacroCompletionRichTextBox.ProcessDialogKeyWhenMacroCompletionActive(keyData)))
			{
				return true;    //we handled the key.
			}
			else if (_prmMacroCompletionRichTextBox != null)
			{
				if (_prmMacroCompletionRichTextBox.ProcessDialogKey(keyData))
				{
					return true; //we handled the key
				}
			}
			else if(keyData == Keys.Return)
			{
				if(prmRichTextBox1 != null && prmRichTextBox1.Selection != null)
				{
					if(prmRichTextBox1.EditMode == EditMode.Edit)
					{
						prmRichTextBox1.Selection.Text = "\n";
						return true;
					}
				}
			}
			return base.ProcessDialogKey(keyData);
		}
        
        private void OnAnyKeyDown(object sender, KeyEventArgs e)
        {
	        _prmMacroCompletionRichTextBox.OnAnyKeyDown(e);
        }

		/// <summary>
		/// Changes made while completion inserts text are skipped; otherwise the list is moved to
		/// the caret and the control redrawn when the list was refreshed.
		/// </summary>
		private void OnTextBoxChanged(object sender, EventArgs e)
		{
			if(_prmMacroCompletionRichTextBox == null)
				return;

			if(_prmMacroCompletionRichTextBox.InsertActive)
				return;

			//set the listbox location
			SetListboxLocation();

			//refresh the list box if it is active
			if (_prmMacroCompletionRichTextBox.OnTextBoxChanged(Parent))
			{
				this.Refresh();
			}
		}

		/// <summary>
		/// The separator is used as a regular expression, so special characters in it must be
		/// escaped. Example: "a\nb\n" with "\n" gives 2.
		/// </summary>
		private int CountLineSeparators(string textStr, string lineSeparator)
		{
			int lineCount = Regex.Matches(textStr, lineSeparator).Count;
			return lineCount;
		}

		private int CurrentLine()
		{
			var lines = this._prmMacroCompletionRichTextBox.Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
			int lineNumber = 0;
			int charCounter = _prmMacroCompletionRichTextBox.SelectionStart;
			int charIndex = 0;
			foreach (var line in lines)
			{
				if (charIndex <= charCounter && charCounter < charIndex + line.Length)
					break;
				charIndex += line.Length + Environment.NewLine.Length;
				lineNumber++;
			}
			return lineNumber;
		}

		private void CompletionBox_OnPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			_prmMacroCompletionRichTextBox.CompletionBox_OnPreviewKeyDown(e);
		}

		protected void OnTextBoxKeyPress(KeyPressEventArgs e)
		{
			if (_prmMacroCompletionRichTextBox == null)
			{
				return;
			}
			_prmMacroCompletionRichTextBox.OnTextBoxKeyPress(e);
		}

		/// <summary>
		/// A mouse press in the list inserts the selected completion.
		/// </summary>
		private void OnMouseDown(object sender, MouseEventArgs e)
		{
			//user clicked on a completion list selection
			_prmMacroCompletionRichTextBox.SetSelectedText();
		}
		/// <summary>
		/// Stops itself so it runs once per leave. If the list is still visible it clears the
		/// selection through Invoke, ignoring InvalidOperationException, then allows the next leave
		/// check.
		/// </summary>
		private void LeaveTimer_Tick(object sender, EventArgs e)
		{
			leaveTimer.Stop();

			if (_prmMacroCompletionRichTextBox.MacroCompletion.CompletionListVisible)
			{
				try
				{
					Invoke(new MethodInvoker(() =>
					{
						_prmMacroCompletionRichTextBox.ClearSelectionOnLeave();
					}));
				}
				catch (InvalidOperationException)
				{ }
			}

			_leaveActive = false;
		}

		/// <summary>
		/// Checks focus only when completion exists and its list is showing; the 100 ms wait lets
		/// focus settle between the editor and the list.
		/// </summary>
		private void OnLeave(object sender, EventArgs e)
		{
			if (_leaveActive || _prmMacroCompletionRichTextBox == null)
				return;
			if (_prmMacroCompletionRichTextBox.MacroCompletion.CompletionListVisible == false)
				return;

			_leaveActive = true;
			//start the 'leave' timer
			leaveTimer.Start();
		}

		/// <summary>
		/// Drawing is skipped while a leave check is pending or after the list has been hidden.
		/// </summary>
		private void ListBox_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (_leaveActive)
				return;
			//we do this to check if the cleanup procedure has been called
			if (_prmMacroCompletionRichTextBox.MacroCompletion.CompletionListVisible == false)
				return;

			_prmMacroCompletionRichTextBox.ListBox_DrawItem(Font, e);
		}



		/// <summary>
		/// Turns the caret position into parent coordinates by adding the editor's X and this
		/// control's Left and Top, 15 pixels down. Example: caret (40,10), editor X 112, control at
		/// (20,30) gives (172,55).
		/// </summary>
		private void SetListboxLocation()
		{
			Point loc = prmRichTextBox1.Location;
			GetCaretPos(out var p);
			p.X += loc.X;

			CompletionListBoxLocation newLoc = new CompletionListBoxLocation(p.X + Left, p.Y + Top + 15, 150, 250);
			_prmMacroCompletionRichTextBox.SetLocation(newLoc);
		}
		#endregion


        #region IControl Members

        /// <summary>
        /// Explicit IControl.Name that reads and writes the control's own Name.
        /// </summary>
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
    }
}
