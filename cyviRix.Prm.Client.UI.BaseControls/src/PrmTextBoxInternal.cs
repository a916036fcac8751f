using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using log4net;
using log4net.Config;

using Neo.Core;

using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls.Util;
using cyviRix.Framework.Util;


namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Delivers TextBox Control for Prm Project
    /// Properties are protected or private because these properties cannot be set 
    /// by the environment and can only be set by the application in code.
    /// Set the applicable data binding properties and store properties in design
    /// mode according to your requirements
    /// </summary>
    [DesignTimeVisible(false)]
    public class PrmTextBoxInternal : System.Windows.Forms.TextBox, IParentDOControl, IPrmControl, IControlLoadSave, IToolTip, IRequired, System.ComponentModel.ISupportInitialize
    {
        public static ILog log = Logging.MyLogger;

        #region fields

        // Visual
        bool required = false;
        PrmToolTip toolTip;

        PrmLabel prmLabel = null;

        private System.ComponentModel.IContainer components;

        // Data element
        XmlHelper xmlHelper = null;

        string _controlContextKey;
        protected bool modified = false;

        // control properties
        private string columnName = "";
        bool saveWhenModified;
        bool internalTextSet;

        bool allowModifiedEvent;
        string onEnterValue = "";
        int numberDecimalDigits = 2;

        private string mask = "";
        IntPtr focusHandle;
        IntPtr lostFocusHandle;

        // this is for the FarPoint control that we like to get a focus when
        ///we do a Up/Down in a text box.
        private bool tryToFindSpreadHdl = true;
        private IntPtr spreadHandle = IntPtr.Zero;
        CharacterCasing characterCasing;
        InputDataFormattingType inputDataFormatting;
        bool autoTrimText;
        #endregion fields

        #region constructor/dispose
        public PrmTextBoxInternal()
        {
            InitializeComponent();

            this.toolTip.SetToolTip(this, "");
            this.required = false;
            this.saveWhenModified = false;
            this.internalTextSet = false;
            this.allowModifiedEvent = true;
            this.inputDataFormatting = InputDataFormattingType.None;
            this.autoTrimText = true;

            this.xmlHelper = new XmlHelper();
        }
        #endregion Constructor

        #region methods

        protected override void Dispose(bool disposing)
        {
            // The label is disposed even on the finalizer path (disposing false), and this
            // includes a label assigned through the Label property.
            if (prmLabel != null)
            {
                prmLabel.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region region PrmForm area

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new PrmToolTip(this.components);
            this.prmLabel = new PrmLabel();
            this.prmLabel.Location = new System.Drawing.Point(102, 17);
            this.prmLabel.Name = "prmLabel";
            this.prmLabel.TabIndex = 0;
            this.prmLabel.Text = "";
        }

        /// <summary>
        /// Method LoadDataString loads the control from the serial string.
        /// </summary>
        /// <param name="strData">this parameter holds the serial data to be loaded.</param>
        /// <example>
        /// This sample shows how to Loading from serial string.
        /// <code>
        /// myDateTimePicker.LoadDataString(children["DateTimePicker"]);
        /// </code>
        /// </example>
        public void LoadDataString(string strData)
        {
            // The stored value has XML special characters escaped; they are turned back to plain
            // characters before display.
            string a = DOControlUtility.GetXmlAttributeValue(strData, "Value");
            this.Text = xmlHelper.ConvertSpecialXMLCharsToNormal(a);
            this.Modified = false;
        }

        /// <summary>
        /// Method reads the data from the decision object GeneralObject. It bounds automatically to
        /// GeneralObject and takes the value from the GeneralObject property. (two way binding)
        /// </summary>
        public void LoadData()
        {
            if (String.IsNullOrEmpty(columnName))
            {
                return;
            }
            IGeneralObject pgoParent = DOControlUtility.GetParentGeneralObject(this);
            if (pgoParent != null)
            {
                object property = pgoParent.GetPropertyPath(columnName, false);
                if (property != null)
                {
                    InputDataFormattingAssignedText(property);
                }
                else
                {
                    this.Text = "";
                }

                // For numeric types MaxLength comes from the entity map's maximum size for the
                // last path segment. For "Patient.Age", "Patient" is resolved on the parent and
                // "Age" is looked up there. A size of -1 leaves MaxLength unchanged.
                if (inputDataFormatting == InputDataFormattingType.Int ||
                    inputDataFormatting == InputDataFormattingType.Short || 
                    inputDataFormatting == InputDataFormattingType.Double || 
                    inputDataFormatting == InputDataFormattingType.Decimal)
                {
                    // try to size the max lenght based on the OE
                    string columnPath;
                    // This local hides the field; the field is read below through this.columnName.
                    string columnName;

                    int x = this.columnName.LastIndexOf(".");
                    if (x == -1)
                    {
                        columnPath = null;
                        columnName = this.columnName;
                    }
                    else
                    {
                        columnPath = this.columnName.Substring(0, x);
                        columnName = this.columnName.Substring(x + 1);
                    }

                    IEntityObject eo = pgoParent as IEntityObject;
                    if (!String.IsNullOrEmpty(columnPath))
                    {
                        eo = pgoParent.GetPropertyPath(columnPath, false) as IEntityObject;
                    }
                    if (eo != null && !String.IsNullOrEmpty(columnName))
                    {
                        int columnSize = -1;
                        columnSize = eo.EntityMap.GetPropertyMaxSize(columnName);

                        if (columnSize != -1)
                        {
                            this.MaxLength = columnSize;
                        }
                    }
                }
            }
            // Loading always ends unmodified, so formatting applied during the load is not treated
            // as a user edit.
            this.Modified = false;
        }

        /// <summary>
        /// Method reads the data GeneralObject. It bounds automatically to
        /// GeneralObject and takes the value from the GeneralObject property.
        /// </summary>
        public void LoadData(PrmDataObject dataObject)
        {
            if (String.IsNullOrEmpty(columnName))
            {
                return;
            }

            if (dataObject != null)
            {
                object property = dataObject.GetProperty(columnName);
                if (property != null)
                {
                    InputDataFormattingAssignedText(property);
                }
                else
                {
                    this.Text = "";
                }
            }
            this.Modified = false;
        }

        /// <summary>
        /// Method validates the required flag.
        /// </summary>
        /// <returns>Boolean set to true if the validation indicates that the value is valid.
        /// Boolean set to false if the validation shows the value is invalid.</returns>
        public bool ValidateRequiredInContainer(Control container)
        {
            bool ok = true;
           
            // Only a control visible within the container, and enabled, is held to the required
            // rule; hidden or disabled fields pass.
            ok = ControlVisibilityUtil.IsVisibleWithinContainer(this, container, false);

            if ((this.Text == "") && required && Enabled && ok)
            {
                string message = "";
                if (this.Label != null && !String.IsNullOrEmpty(this.Label.Text))
                {
                    // '&' is removed because it marks the mnemonic underline in label text.
                    message = this.Label.Text.Replace("&", "");
                }
                else
                {
                    message = this.Name;
                }
                MessageBox.Show("You must enter a value into the " + message + " field.", "Required Field Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Select();
                return false;
            }
            return true; // valid string
        }
        /// <summary>
        /// Method validates the required flag.
        /// </summary>
        /// <returns>Boolean set to true if the validation indicates that the value is valid.
        /// Boolean set to false if the validation shows the value is invalid.</returns>
        public virtual bool ValidateRequired()
        {
            return ValidateRequiredInContainer(null);
        }

        /// <summary>
        /// Method writes the data to the Document in the ZPrmDocumentAccess classes.
        /// </summary>
        /// <param name="strData">this parameter holds the data to be saved.</param>
        /// <param name="bBypassRequiredCheck"> Bypasses required field check, if true.</param>
        /// <returns>Boolean to indicate validation result.</returns>
        public virtual bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
            strData = "";

            // Required Check
            if (!bBypassRequiredCheck)
                if (!ValidateRequired())
                {
                    return false;
                }

            // Empty text skips format validation; the required check above is what rejects empty
            // fields.
            if (!Uty.IsStringEmpty(this.Text))
            {
                object ret = ValidateInput();
                if (ret.GetType() == typeof(System.FormatException))
                {
                    return false;
                }
            }

            // The Label text is written without escaping, unlike Value, so quotes in a label end
            // up unescaped in the attribute string.
            xmlHelper = new XmlHelper();
            strData = xmlHelper.ConvertCharsToSpecialXML(Text);

            strData = string.Format("Value=\"{0}\" ", strData);

            // Save data for reporting/retrieval
            if (this.Label != null)
                strData += string.Format("Label=\"{0}\" ", this.Label.Text);

            return true;
        }

        // When no data should be saved, this method is called.  This outputs an attribute string
        // that identifies a saved (empty) field.
        public virtual bool SaveEmptyDataString(bool bBypassRequiredCheck, out string strData)
        {
            strData = "";
            strData = "Value=\"" + string.Empty + "\" ";

            // Save data for reporting/retrieval
            if (this.Label != null)
                strData += "Label=\"" + this.Label.Text + "\" ";

            return true;
        }


        /// <summary>
        /// Method category: GeneralObject
        /// This method writes the controls values to the referenced GeneralObject.
        /// </summary>
        /// <param name="bBypassRequiredCheck">if set true the required check is skipped</param>
        /// <returns>boolean: TRUE if successful. FALSE if a meta check fails.</returns>
        public virtual bool SaveData(bool bBypassRequiredCheck)
        {
            string s = this.Text;

            // Required Check
            if (!bBypassRequiredCheck)
                if (!ValidateRequired())
                {
                    return false;
                }

            if (Uty.IsStringEmpty(this.columnName))
            {
                return true;
            }

            // retObj stays null for empty text, so clearing the field writes null to the bound
            // property.
            object retObj = null;
            if (!string.IsNullOrEmpty(s))
            {
                // Check that the data meets the input data format requirements
                retObj = ValidateInput();
                if (retObj.GetType() == typeof(System.FormatException))
                {
                    string message = "";
                    if (this.Label != null && !String.IsNullOrEmpty(this.Label.Text))
                    {
                        message = this.Label.Text.Replace("&", "");
                    }
                    else
                    {
                        message = "textbox";
                    }

                    MessageBox.Show("You must enter a valid value into the field " + message + ".", "Invalid Value Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Select();
                    return false;
                }
            }

            IGeneralObject pgoParent = DOControlUtility.GetParentGeneralObject(this);
            // The write happens only when the user changed the text and the parent is not deleted;
            // values set in code reset Modified and are not written back.
            if (pgoParent != null && this.Modified && !pgoParent.IsDeleted)
            {
                pgoParent.SetPropertyPath(this.columnName, retObj);
            }
            // Save auto complete token (will not save duplicates or 1 char entries)
            this.SaveAutoComplete();

            return true;
        }

        /// <summary>
        /// Method sets the null reference to the data.
        /// </summary>
        public void ClearData()
        {
            this.Text = null;
        }

        /// <summary>
        /// Validates the input data into the control.
        /// </summary>
        /// <returns>Formatted Data.</returns>
        public object ValidateInput()
        {
            string strInput = Text;
            try
            {
                switch (inputDataFormatting)
                {
                    case InputDataFormattingType.Int:
                        // Out-of-range input is rethrown as a FormatException so the handler
                        // below reports it.
                        try { return Convert.ToInt32(strInput); }
                        catch (OverflowException oe) { throw new FormatException(oe.Message, oe); }
                    case InputDataFormattingType.Short:
                        try { return Convert.ToInt16(strInput); }
                        catch (OverflowException oe) { throw new FormatException(oe.Message, oe); }
                    case InputDataFormattingType.Decimal:
                    case InputDataFormattingType.Money:
                        // NumberStyles.Currency accepts currency symbols, thousand separators and
                        // parentheses. The value is then rounded to 2 places, e.g. "1,234.567"
                        // becomes 1234.57.
                        return decimal.Round(Decimal.Parse(strInput, System.Globalization.NumberStyles.Currency), 2);
                    case InputDataFormattingType.Decimal3:
                        return decimal.Round(Decimal.Parse(strInput, System.Globalization.NumberStyles.Currency), 3);
                    case InputDataFormattingType.Double:
                        return Convert.ToDouble(strInput);
                    case InputDataFormattingType.Guid:
                        return new Guid(strInput);
                    // The entered time is joined to the date part of the bound DateTime property,
                    // so saving keeps the stored date and changes only the time. Without a data
                    // object, column or stored DateTime, today's date is used.
                    case InputDataFormattingType.TimeClock:
                        if (DataObject != null && !String.IsNullOrEmpty(this.columnName) && DataObject.GetProperty(columnName) is DateTime)
                        {
                            // The bound property is known to hold a DateTime here.
                            return DateTime.Parse(((DateTime)DataObject.GetProperty(columnName)).ToString("d") + " " + strInput);
                        }
                        else
                        {
                            return DateTime.Parse(DateTime.Now.ToString("d") + " " + strInput);
                        }
                    case InputDataFormattingType.TimeMinutes:
                        // The parse only checks that the input reads as a time; a FormatException
                        // from it goes to the handler below. The result is not used.
                        DateTime testDT = DateTime.Parse(DateTime.Now.ToString("d") + " " + strInput);
                        return DateTimeHelper.ConvertToMinutes(strInput);
                    default:
                        // For unformatted types the trimmed text (when AutoTrimText is on) is
                        // returned and becomes the value written to the bound property.
                        return Text;
                }
            }
            catch (FormatException fe)
            {
                string message = "";
                if (this.Label != null && !String.IsNullOrEmpty(this.Label.Text))
                {
                    message = this.Label.Text.Replace("&", "");
                }
                else
                {
                    message = this.Name;
                }

                MessageBox.Show("You must enter a valid value into the field " + message + ".", "Invalid Value Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Select();

                // The exception object is returned instead of thrown. Callers check its type to
                // tell failure from a parsed value.
                return fe;
            }
        }
        #endregion method

        #region properties
        /// <summary>
        /// Property bounds the control to the data document. If set the control is clearly identified and
        /// can be read and written without further actions.
        /// </summary>
        [Category(" Dralano"), Description("the database data field \"Column name\" for this control."), DefaultValue("")]
        public string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }

        /// <summary>
        /// Gets or sets the control context key. 
        /// </summary>
        /// <value>The control context key.</value>
        [Category(" Dralano"), Description("The key to be used for accessing the control context."), DefaultValue("")]
        public string ControlContextKey
        {
            get
            {
                if (String.IsNullOrEmpty(_controlContextKey))
                {
                    return ColumnName;
                }
                else
                {
                    return _controlContextKey;
                }
            }
            set
            {
                _controlContextKey = value;
            }
        }

        public void InitControlFromContext(ControlContextValue cv)
        {
            // Setting Text resets Modified, so an editable control is then flagged as modified to
            // get the context value saved.
            this.Text = cv.Value.ToString();
            this.Enabled = cv.IsEnabled;
            this.Visible = cv.IsVisible;
            if (Label != null)
            {
                Label.Visible = cv.IsVisible;
            }
            if (!this.ReadOnly)
            {
                this.Modified = true;
            }
        }

        /// <summary>
        /// Gets the control context for this control.
        /// </summary>
        /// <value>The control context.</value>
        [Browsable(false)]
        public ControlContext ControlContext
        {
            get
            {
                Control control = this;
                // The context comes from the top-level parent, and only when that parent is a
                // PrmForm; otherwise the result is null.
                while (control.Parent != null)
                {
                    control = control.Parent;
                }

                if (control is PrmForm)
                {
                    return ((PrmForm)control).ControlContext;
                }
                else return null;
            }
        }

        [Browsable(false)]
        public PrmDataObject DataObject
        {
            get
            {
                return DOControlUtility.DataObject(this.Parent);
            }
        }

        [Browsable(false)]
        public IGeneralObject GO
        {
            get
            {
                PrmDataObject dataObj = this.DataObject;
                if (dataObj == null)
                    return null;
                return dataObj.GO;
            }
        }

        public TextBox TextBox
        {
            get
            {
                return this;
            }
        }

        [Browsable(false)]
        public new string SelectedText
        {
            get { return base.SelectedText; }
            set
            {
                // An empty string is ignored, so assigning "" never deletes the current selection.
                if (value != "")
                    base.SelectedText = value;
            }
        }

        /// <summary>
        /// Gets or sets a text to be displayed as a tool tip when the cursor
        /// hovers over the control.
        /// </summary>
        [Category(" Dralano"), Description("sets or gets the current value of the tool tip text"), DefaultValue("")]
        public string ToolTipText
        {
            get { return this.toolTip.GetToolTip(this); }
            set { this.toolTip.SetToolTip(this, value); }
        }

        #endregion properties

        #region ISupportInitialize

        /// <summary>
        /// Between BeginInit and EndInit, text changes during designer initialization are not
        /// counted as user edits.
        /// </summary>
        public void BeginInit()
        {
            this.internalTextSet = true;
        }

        public void EndInit()
        {
            this.Modified = false;
            this.internalTextSet = false;
        }

        #endregion

        // As TextBoxBase does on .NET (Mono's takes the parent's): a box without a color of its own shows
        // the window text color; PrmTextBox's ForeColor is this box's, so the parent's would be this again.
        private Color foreColor = Color.Empty;
        public override Color ForeColor
        {
            get { return foreColor.IsEmpty ? SystemColors.WindowText : foreColor; }
            set { foreColor = value; base.ForeColor = ForeColor; }
        }

        // Shared subroutine
        protected void OnSetRequired()
        {
            // A default Color is Color.Empty, which makes the control use its inherited colors.
            Color defaultValue = new Color();

            if (this.ReadOnly)
            {
                this.BackColor = defaultValue;
                this.ForeColor = defaultValue;
            }
            else
            {
                this.BackColor = required ? CurrentUser.RequiredFieldBackColorStatic : defaultValue;
                this.ForeColor = required ? CurrentUser.RequiredFieldForeColorStatic : defaultValue;
            }
        }

        /// <summary>
        /// If this property is true the background color of the control
        /// will change so that the user will know which entries are required
        /// fields.
        /// </summary>
        [Category(" Dralano"), Description("when true the background color of the control will change so that the user will know which entries are required."), DefaultValue(false)]
        public bool Required
        {
            get { return this.required; }
            set
            {
                this.required = value;
                this.OnSetRequired();
            }
        }

        public IntPtr FocusHandle
        {
            get { return focusHandle; }
        }

        public IntPtr LostFocusHandle
        {
            get { return lostFocusHandle; }
        }

        #region regard input masking and data format

        /// <summary>
        /// This member function is for the types int. Just for deserialize.
        /// </summary>
        protected void InputDataFormattingAssignedText(object property)
        {
            switch (inputDataFormatting)
            {
                case InputDataFormattingType.Money:
                    // The currency format follows the current culture; only the '$' sign is
                    // removed, so other symbols and group separators stay in the text.
                    this.Text = ((Decimal)property).ToString("c").Replace("$", "");
                    break;
      
                case InputDataFormattingType.TimeClock:
                    this.Text = ((DateTime)property).ToString("hh:mm tt");
                    break;
                case InputDataFormattingType.TimeMinutes:
                    this.Text = DateTimeHelper.ConvertToTime((Int16)property);
                    break;
                case InputDataFormattingType.Phone:
                    string telephone = Uty.FormatAsPhone((String)property);
                    // The formatted phone is cut to MaxLength so the loaded text never exceeds the
                    // length the box accepts.
                    this.Text = telephone.Substring(0, Math.Min(this.MaxLength, telephone.Length));
                    break;
                case InputDataFormattingType.SimpleNumericFormat:
                    decimal decVal = 0;
                    try
                    {
                        // Convert.ToDecimal throws InvalidCastException for values that are not
                        // convertible, such as an already formatted object, and then the raw
                        // string form is shown.
                        decVal = Convert.ToDecimal(property);
                    }
                    catch (InvalidCastException ice)
                    {
                        //to avoid nested formatting
                        string test = ice.Message;
                        this.Text = Convert.ToString(property);
                        break;
                    }
                    // The format string is cut to "0." plus NumberDecimalDigits '#' characters,
                    // e.g. 2 digits gives "0.##", so 3.14159 shows "3.14" and 3.0 shows "3". With
                    // 0 digits the result is "0.", which shows whole numbers. The setter clamps
                    // the count to 0 through 9, which keeps Substring inside the ten-character
                    // string.
                    this.Text = decVal.ToString("0.##########".Substring(0, 2 + NumberDecimalDigits));
                    break;
                default:
                    this.Text = Convert.ToString(property);
                    break;
            }
        }

        /// <summary>
        /// Sets the text to be upper case for every word of the text starting with alpha.
        /// </summary>
        protected virtual void AutoCaps()
        {
            base.Text = Uty.AutoCaps(base.Text);
        }

        protected virtual void AutoCapsLastname()
        {
            base.Text = Uty.AutoCapsLastname(base.Text);
        }

        /// <summary>
        /// Sets social security number characters.  Valid values are numbers, dash, forward
        /// slash, and backslash - other characters are removed.
        /// </summary>
        protected virtual void FormatAsSSN()
        {
            base.Text = Uty.FormatAsSSN(base.Text);
        }

        /// <summary>
        /// Sets phone formated with area code in parenthesis and the dash if needed.
        /// 123-4567    ->> (123) 4567
        /// 9471234567  ->> (947) 123-4567
        /// 123 456-7891->> (123) 456-7891
        /// Valid values are numbers, dash, and spaces - other characters are removed.
        /// Other formats are possible, but this is the most common format.
        /// </summary>
        protected virtual void FormatAsPhone()
        {
            string telephone = Uty.FormatAsPhone(base.Text);
            
            base.Text = telephone.Substring(0, Math.Min(this.MaxLength, telephone.Length));
        }

        /// <summary>
        /// Looks up the spread handle if any in the parent and keep that... 
        /// for later to post Up/Down when we need.
        /// </summary>
        /// <param name="parent"></param>
        private void FindSpreadHandle(Control parent)
        {
            if (parent != null)
            {
                if (parent is FarPoint.Win.Spread.FpSpread)
                {
                    spreadHandle = parent.Handle;
                }
                else
                {
                    FindSpreadHandle(parent.Parent);
                }
            }
        }
        #endregion input masking

        #region event handlers

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            try {
                switch (m.Msg) {
                    // A value of 7 is WM_SETFOCUS, whose WParam is the window losing focus; 8 is
                    // WM_KILLFOCUS, whose WParam is the window gaining it.
                    case 7:
                        this.lostFocusHandle = m.WParam;
                        break;
                    case 8:
                        this.focusHandle = m.WParam;
                        break;
                    // Key down and key up (256 and 257). Up and down arrows (38 and 40) go to the
                    // enclosing spread and are not handled here, so the grid moves between rows.
                    case 256:
                    case 257:
                        if (this.spreadHandle != IntPtr.Zero) {
                            // posts the message for up and down arrow when the text is over the editing
                            ///keys specification see MSDN http://msdn.microsoft.com/library/default.asp?url=/library/en-us/wceed4.5/html/common_editing_keys_about.asp 
                            if ((Int32)m.WParam == 38 || (Int32)m.WParam == 40) {
                                if (this.Parent != null) {
                                    Uty.PostMessage(this.spreadHandle, m.Msg, (Int32)m.WParam, (Int32)m.LParam);
                                }
                                // The base handler is skipped even when no parent exists, so the
                                // arrow key is dropped rather than moving the caret.
                                return;
                            }
                        }
                        break;
                }

                base.WndProc(ref m);
            } catch (Exception ex) {
                ExceptionUI.DisplayModelessException(ex);
            }
        }
        #endregion

        /// <summary>
        /// Sets or gets the database label.
        /// </summary>
        [Category(" Dralano")]
        public PrmLabel Label
        {
            get { return prmLabel; }
            set { prmLabel = value; }
        }

        /// <summary>
        /// Sets or gets a string representing the mask that defines the
        /// formatting to apply to the acceptable characters a user can enter.
        /// A default value for the prompt and mask string is '_' (underscore).
        /// For more information see Maskin syntax See Also SelectionLength
        /// </summary>
        [Category(" Dralano"), DefaultValue("")]
        public string Mask
        {
            get { return mask; }
            set { mask = value; }
        }

        [Category(" Dralano"), DefaultValue(CharacterCasing.Normal)]
        public new CharacterCasing CharacterCasing
        {
            get { return characterCasing; }
            set
            {
                characterCasing = value;
                switch (value)
                {
                    case (CharacterCasing.Upper):
                        base.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                        break;
                    case (CharacterCasing.Lower):
                        base.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
                        break;
                    case (CharacterCasing.Normal):
                        base.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
                        break;
                }
            }
        }

        /// <summary>
        /// Gets or sets the input format style. It is also used to format the
        /// value when it is read back into the edit box. This feature is not
        /// supported running under Windows NT, Windows CE, or Pocket PC.
        /// </summary>
        [Category(" Dralano")]
        [DefaultValue(InputDataFormattingType.None)]
        [Description("Gets or sets the input format style.  It is also used to format the value when read back into the edit box. Default value is \"None\".")]
        public InputDataFormattingType InputDataFormatting
        {
            get { return inputDataFormatting; }
            set { inputDataFormatting = value; }
        }

        /// <summary>
        /// Gets or sets the number of decimal places to use in numeric values.
        /// The default value is 2(two) and the max value is 9(nine) and min
        /// value is 0(zero).
        /// Used only when property InputFormatting is equal to SimpleNumericFormat.
        /// </summary>
        [Category(" Dralano")]
        [Description("Gets or sets the number of decimal places to use in numeric values. The default value is 2(two) and the max value is 9(nine) and min value is 0(zero).  Used only when property InputFormatting is equal to SimpleNumericFormat.")]
        [DefaultValue(2)]
        public int NumberDecimalDigits
        {
            get { return numberDecimalDigits; }
            set
            {
                numberDecimalDigits = value;
                if (numberDecimalDigits > 9)
                {
                    numberDecimalDigits = 9;
                }
                if (numberDecimalDigits < 0)
                {
                    numberDecimalDigits = 0;
                }
            }
        }

        /// <summary>
        /// The text associated with the control.
        /// </summary>
        public new string Text
        {
            get
            {
                if (this.autoTrimText)
                {
                    return base.Text.Trim();
                }
                else
                {
                    return base.Text;
                }
            }
            set
            {
                // While this flag is set, OnTextChanged does not flag a user edit; Modified is
                // then forced to false, so any text set in code counts as freshly loaded.
                this.internalTextSet = true;

                if (value != null)
                {
                    if (this.autoTrimText)
                        base.Text = value.Trim();
                    else
                        base.Text = value;
                }
                else
                {
                    base.Text = "";
                }

                this.Modified = false;
                this.internalTextSet = false;
            }
        }

        /// <summary>
        /// Gets or sets the name of the control. The name
        /// can be used to access the control in code.
        /// </summary>
        public new string Name
        {
            get { return base.Name; }
            set { base.Name = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the control has been modified by the
        /// user since the control was created or its contents were last set.
        /// </summary>
        [Browsable(false), DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Modified
        {
            get { return this.modified; }
            set
            {
                if (this.modified != value)
                {
                    this.modified = value;
                    this.OnModifiedChanged(EventArgs.Empty);
                }
            }
        }

        event EventHandler IPrmControl.ModifiedChanged
        {
            add { this.ModifiedChanged += value; }
            remove { this.ModifiedChanged -= value; }
        }

        #region non attribute properties
        /// <summary>
        /// Set this to true to auto-save data for this control
        /// </summary>
        [Category(" Dralano"), Description("Set this to true to auto-save data for this control"), DefaultValue(false)]
        public bool SaveWhenModified
        {
            get { return this.saveWhenModified; }
            set { this.saveWhenModified = value; }
        }

        /// <summary>
        /// If this property is set to true the Modified event handler is automatically set,
        /// default is true. When form find control sets property to false.
        /// </summary>
        [Category(" Dralano"), Description("when true the Modified event handler is automatically set, the default is true and find control sets to false."), DefaultValue(true)]
        public bool AllowModifiedEvent
        {
            get { return this.allowModifiedEvent; }
            set { allowModifiedEvent = value; }
        }

        /// <summary>
        /// Stores the value before anything changes (used to limit call to database with an Immunization).
        /// </summary>
        [Browsable(false)]
        public bool ModifiedBeforeLeave
        {
            get
            {
                bool modified = this.Modified;
                // Unmodified text still counts as changed when it differs from the untrimmed text
                // captured on entry, which includes text set in code after entry.
                if (!modified && onEnterValue != base.Text)
                {
                    modified = true;
                }
                return modified;
            }
        }

        /// <summary>
        /// Stores the value before anything changes (used to limit call to database with an Immunization).
        /// </summary>
        [DefaultValue("")]
        public string OnEnterValue
        {
            get { return onEnterValue; }
            set { onEnterValue = value; }
        }

        /// <summary>
        /// when this property is true spaces will be auto-trimmed on text leaving the control
        /// </summary>
        [Category(" Dralano"), DefaultValue(true)]
        public bool AutoTrimText
        {
            get { return this.autoTrimText; }
            set { this.autoTrimText = value; }
        }

        #endregion


        #region set modified if user changed data

        /// <summary>
        /// Sets this.modified = true when text changed and notifies the subscribers.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Text set in code raises the flag around the assignment, so only typing or direct
            // base.Text writes in this class reach this branch.
            if (!this.internalTextSet)  // if the modification is by the user - not the software
            {
                if (!this.Modified)
                {
                    this.Modified = true;                   // on modified changed is notified in the property 
                }
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            if (autoTrimText)
            {
                this.onEnterValue = base.Text.Trim();
            }
            else
            {
                this.onEnterValue = base.Text;
            }

            // The spread lookup runs only on the first entry; a control moved into a spread later
            // keeps the handle found then, or none.
            if (tryToFindSpreadHdl == true)
            {
                FindSpreadHandle(this.Parent);
                tryToFindSpreadHdl = false;
            }
        }

        /// <summary>
        /// Validate amount field
        /// </summary>
        /// <param name="e">Cancelation event for invalid data.</param>
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
                // In Mask mode the text itself is a mask definition and may only hold the mask
                // characters a, A, 9, '-', space and '?'.
                if (inputDataFormatting == InputDataFormattingType.Mask)
                {
                    string strText = base.Text;
                    for (int Index = 0; Index < strText.Length; Index++)
                    {
                        char Letter = strText[Index];
                        if (Letter != 'a' && Letter != 'A' && Letter != '9' &&
                           Letter != '-' && Letter != ' ' && Letter != '?')
                        {
                            e.Cancel = true;
                            MessageBox.Show(this,
                                "Only the characters (a,A,9,-, ,?) are valid for defining a mask",
                                "Mask Error");
                            return;
                        }
                    }
                }

                if (!Uty.IsStringEmpty(this.Mask))
                {
                    string strOut = "";
                    if (!Uty.FormatMask(mask, base.Text, out strOut))
                    {
                        e.Cancel = true;
                        MessageBox.Show(this,
                            "The value in this field does not correspond to the mask " + mask + ".",
                            "Mask Input Error");
                        return;

                    }
                    // The masked result is written through base.Text, so internalTextSet stays
                    // false and OnTextChanged marks the control as modified.
                    base.Text = strOut;
                }

                // The base validation runs only when the text differs from the value captured on
                // entry, so validation subscribers are not raised for a field the user left
                // unchanged.
                if (base.Text != this.onEnterValue)
                {
                    base.OnValidating(e);
                }
        }

        /// <summary>
        /// OnLeave method.
        /// </summary>
        /// <param name="e">EventArgs.</param>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            if (autoTrimText)
            {
                base.Text = base.Text.Trim();
            }

            // The comparison ignores case, so a change that only alters letter case counts as no
            // change and skips formatting and the auto-save below.
            if (base.Text.ToString().ToUpper() == onEnterValue.ToUpper()) // no change
            {
                return;
            }

            switch (inputDataFormatting)
            {
                case InputDataFormattingType.Lastname:
                    if (PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.CurrentUser != null && PrmApplication.ApplicationContext.CurrentUser.AutoCapitalization)
                    {
                        this.AutoCapsLastname();
                    }
                    break;
                case InputDataFormattingType.SSN:		// format the SS#
                    this.FormatAsSSN();
                    break;
                case InputDataFormattingType.Phone:		// format the phone number
                    this.FormatAsPhone();
                    break;
                default:
                    if (characterCasing == CharacterCasing.AutoCaps)
                    {
                        if (PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.CurrentUser != null && PrmApplication.ApplicationContext.CurrentUser.AutoCapitalization)
                        {
                            this.AutoCaps();
                        }
                    }
                    break;
            }
            // Auto-save skips the required check, so leaving an empty required field does not show
            // a message box.
            if (this.Modified && saveWhenModified)
            {
                SaveData(true);
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.F6 && !ReadOnly && Enabled)
            {
                // Text set in code resets Modified, so clearing with F6 is then marked as a user
                // change.
                Text = "";
                this.Modified = true;
                return true;
            }
            if (keyData == Keys.F7)
            {
                // This clears only this control's list in memory; stored entries under the
                // auto-complete key stay.
                AutoCompleteCustomSource.Clear();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }


        #endregion
        #region autocomplete

        /// <summary>
        /// Turn off auto complete features (applicable to 1.1 framework only)
        /// </summary>
        public void DisableAutoComplete()
        {
            enableAutoComplete = false;
        }

        private string autoCompleteKey = "";
        private bool enableAutoComplete = true;

        /// <summary>
        /// Loads auto complete values for the control
        /// </summary>
        /// <param name="formName"></param>
        public void LoadAutoComplete(string formName)
        {
            if (!enableAutoComplete) return;

            if (!Uty.IsStringEmpty(this.ColumnName))
            {
                // The key combines the form name with ColumnName, or with Name when no column is
                // set, so the same column on the same form shares suggestions.
                autoCompleteKey = formName + this.ColumnName;
            }
            else
            {
                autoCompleteKey = formName + this.Name;
            }

            this.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.AutoCompleteSource = AutoCompleteSource.CustomSource;

            try
            {
                AutoCompleteCustomSource = PrmApplication.ApplicationContext.GetAutoComplete(autoCompleteKey);
            }
            catch (InvalidCastException)
            {
                
            }
        }

        /// <summary>
        /// Adds the current value to the auto complete list
        /// </summary>
        public void SaveAutoComplete()
        {
            if (!enableAutoComplete) return;

            string val = base.Text;

            try
            {
                // Nothing is saved until LoadAutoComplete has set the key.
                if (!String.IsNullOrEmpty(autoCompleteKey) && !Uty.IsStringEmpty(val))
                {
                    PrmApplication.ApplicationContext.AddAutoComplete(autoCompleteKey, val);
                }
            }
            catch (InvalidCastException)
            {
                
            }
        }

        #endregion
    }

    #region PrmTreeNode
    /// <summary>
    /// Delivers adds descriptions for our use to the base Forms tree node.
    /// </summary>
    public class PrmTreeNode : System.Windows.Forms.TreeNode
    {
        /// <summary>
        /// Constructs PrmTreeNode with an empty description.
        /// </summary>
        public PrmTreeNode()
        {
        }
        /// <summary>
        /// Constructs PrmTreeNode with an empty description and the given node text. 
        /// </summary>
        public PrmTreeNode(string text)
            : base(text)
        {
        }

        /// <summary>
        /// Constructs PrmTreeNode with node text and description. 
        /// </summary>
        public PrmTreeNode(string text, string description)
            : base(text)
        {
            Description = description;
            // The description also becomes the tooltip, which PrmTreeView shows because
            // ShowNodeToolTips is on.
            ToolTipText = description;
        }

        private string description;
        /// <summary>
        /// Sets or gets the node description.
        /// </summary>
        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

    }
    #endregion PrmTreeNode

    #region PrmTreeView
    /// <summary>
    /// Adds functionality for saving and restoring the tree state
    /// </summary>
    public class PrmTreeView : System.Windows.Forms.TreeView
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// A list of nodes not to collapse when save and restore state are used.
        /// </summary>
        /// <remarks>
        /// This allows for two mode operation. An application can chose to save state when refreshing
        /// tree view, or do the refresh without saving and restoring state. An example of why an
        /// application would elect to do the refresh without saving and restoring state is when the
        /// rebuild caused by RefreshTree method results in a physical state change - like moving
        /// a folder within the tree. Then what should be restored - the new physical location or the
        /// previous? 
        /// </remarks>
        System.Collections.Generic.List<string> expandNodes = new System.Collections.Generic.List<string>();
        string curNode;
        bool curNodeExpanded;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Constructs the tree view with node tool tips shown.
        /// </summary>
        public PrmTreeView()
        {
            InitializeComponent();
            this.ShowNodeToolTips = true;
        }

        /// <summary>
        /// Saves the tree state.
        /// </summary>
        public void SaveState()
        {
            expandNodes.Clear();
            if(SelectedNode != null)
            {
                if (!String.IsNullOrEmpty(SelectedNode.Name))
                    curNode = SelectedNode.Name;
                else
                    curNode = SelectedNode.Text;
                curNodeExpanded = SelectedNode.IsExpanded;
            }
            // Only top-level nodes are recorded as expanded, so restoring never re-expands nested
            // nodes.
            foreach(TreeNode item in this.Nodes)
            {
                if(item.IsExpanded)
                {
                    if (!String.IsNullOrEmpty(item.Name))
                        expandNodes.Add(item.Name);
                    else
                        expandNodes.Add(item.Text);
                }
            }
        }
        /// <summary>
        /// Restores the tree state.
        /// </summary>
        public void RestoreState()
        {
            if (!String.IsNullOrEmpty(curNode))
            {
                SelectNode(curNode, this.Nodes, curNodeExpanded);
            }

            foreach (string strNode in expandNodes)
            {
                ExpandNode(strNode, Nodes);
            }
        }

        /// <summary>
        /// Finds and expands the specified node.
        /// </summary>
        public static void ExpandNode(string text, System.Windows.Forms.TreeNodeCollection nodes)
        {
            foreach (TreeNode nd in nodes)
            {
                // A node matches by Text or Name; the first match wins, so duplicate labels
                // restore onto the first node.
                if (nd.Text == text || nd.Name == text)
                {
                    nd.Expand();
                    break;
                }
            }
        }

        /// <summary>
        /// Finds and selects node.
        /// </summary>
        /// <param name="text">Text or name of the node to look for</param>
        /// <param name="nodes">Nodes to search</param>
        /// <param name="expand">If set to true determined if we should expand the found node.</param>
        /// <returns></returns>
        public bool SelectNode(string text, System.Windows.Forms.TreeNodeCollection nodes, bool expand)
        {
            foreach (TreeNode nd in nodes)
            {
                if (nd.Text == text || nd.Name == text)
                {
                    this.SelectedNode = nd;
                    this.SelectedNode.EnsureVisible();
                    if (expand) this.SelectedNode.Expand();
                    return true;
                }
                else if (nd.Nodes.Count > 0)
                {
                    // The search is depth-first and returns at the first match in tree order.
                    if (SelectNode(text, nd.Nodes, expand)) return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Gets or adds the group node.
        /// </summary>
        /// <param name="folder">The folder.</param>
        /// <returns></returns>
        public TreeNode GetGroupNode(string folder)
        {
            // Only top-level nodes are searched, and by Text; a missing folder is added at the
            // end.
            foreach (TreeNode node in Nodes)
            {
                if (node.Text == folder)
                {
                    return node;
                }
            }

            TreeNode newNode = new TreeNode(folder);
            Nodes.Add(newNode);
            return newNode;
        }
    }
    #endregion PrmTreeView
}
