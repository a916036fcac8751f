using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Neo.Core;


using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

using cyviRix.Prm.Client.UI.BaseControls.Util;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Summary description for PrmNumericUpDown.
	/// </summary>
	[
		ToolboxBitmap(typeof(NumericUpDown))
	]
	public class PrmNumericUpDown:NumericUpDown, IRequired, IToolTip, IDOControl
	{
		#region Declares

		private bool required = false;
		private bool modified = false;
		private bool internalTextSet = false;
		private bool allowModifiedEvent = true;
		private bool autoUseParentDataObject = true;
		private string columnName="";
		private bool saveWhenModified = false;
		private bool allowRollover = false;
		private PrmToolTip toolTip;
        private PrmLabel prmLabel;
		private bool _isZeroValidValue;
        private string _controlContextKey = null;

		#endregion

        #region Constructors / Destructors

        public PrmNumericUpDown()
        {
            toolTip = new PrmToolTip();
            toolTip.SetToolTip(this, "");
        }

		protected override void Dispose( bool disposing )
		{
            // Static event handlers registered for this control are removed before disposal so the
            // control is not kept alive by them.
            Uty.UnsubscribeStaticWindowsEvents(this);
            base.Dispose(disposing);
		}

        #endregion
 
		
        #region Control Events and Overrides

		protected void OnSetRequired() 
        {
			// Read-only controls drop the required colours so that only editable fields are
			// highlighted.
			if (ReadOnly) 
            {
				this.BackColor = Color.Empty;
				this.ForeColor = Color.Empty;
			} 
            else 
            {
				this.BackColor = (Required) ? CurrentUser.RequiredFieldBackColorStatic : Color.Empty;
				this.ForeColor = (Required) ? CurrentUser.RequiredFieldForeColorStatic : Color.Empty;
			}
        }


        #endregion


        #region Properties

        [
        Category(" Dralano"),
		Description("when true the background color of the control will change so that " +
			"the user will know which entries are required."),
		DefaultValue(false)]
		public bool Required
		{
			get 
			{
				return this.required;
			}
			set 
			{
                this.required = value;
                OnSetRequired();
			}
		}
		
		[
		Category(" Dralano"),
		Description("sets or gets the current value of the tool tip text"),
		DefaultValue("")]
		public string ToolTipText
		{
			get 
			{
				return this.toolTip.GetToolTip(this);
			}
			set 
			{
				this.toolTip.SetToolTip(this, value);
			}
		}
        
        public virtual void InitDOControl(PrmDataObject dataObject)
        {
        }

		public virtual void RemapDOControl(PrmDataObject dataObject)
		{
			this.InitDOControl(dataObject);
		}

		/// <summary>
		/// Load the data from the webmessage format
		/// </summary>
		public void LoadDataString(string strData)
		{
			string strValue;

			strValue = DOControlUtility.GetXmlAttributeValue(strData, "Value");

            if (Uty.IsNumber(strValue))
                this.Value = Decimal.Parse(strValue);
            else
                this.Value = 0;
			// Loading is not a user edit, so the modified flag is cleared after the assignment has
			// set it.
			this.modified = false;
		}

        /// <summary>
        /// Loads data into this control from the DataObject, based on the ColumnName property.
        /// </summary>
		public void LoadData()
		{
            if ((columnName == null) || (columnName == ""))
                return;
            PrmDataObject dataObject = this.DataObject;
            if (dataObject != null)
            {
                object obj = dataObject.GetProperty(columnName);
                if (obj != null)
                {
                    // A stored short is unboxed as short; any other non-null value is converted
                    // to decimal, so int, long and decimal values are all accepted.
                    if (obj is short)
                        this.Value = (decimal)((short)obj);
                    else
                        this.Value = Convert.ToDecimal(obj);
                }
                else if (this.Minimum <= 0)
                    this.Value = 0;
            }

            // Cleared even when no data object is found, so an unbound control never reports
            // itself as modified after a load.
            this.modified = false;
		}

		public bool IsZeroValidValue
		{
			get { return _isZeroValidValue; }
			set { _isZeroValidValue = value; }
		}

		public bool ValidateRequiredInContainer(Control container)
		{
			bool isVisibleInContainer = ControlVisibilityUtil.IsVisibleWithinContainer
				(this, container, false);
			// A zero value fails the required check unless IsZeroValidValue is set; a value is
			// only demanded from controls that are enabled and visible within the given container.
			if ((Value == 0)
                && (!_isZeroValidValue) 
                && (this.required)
                && (this.Enabled)
                && isVisibleInContainer)
			{
                // Falls back to the control name when no label is attached; ampersands are removed
                // so mnemonic markers do not appear in the message.
                string labelText = (this.Label == null) ? this.Name : this.Label.Text.Replace("&", "");
                MessageBox.Show("You must enter a value into the field " + labelText + ".", 
                    "Required Field Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Select();
				return(false);
			}
			return(true);
		}

		public virtual bool ValidateRequired()
		{
			return this.ValidateRequiredInContainer(null);
		}


        public virtual bool SaveData(bool bBypassRequiredCheck)
        {
			// The value is captured before validation; the invalid-value message is only shown
			// when this captured value is non-zero.
			decimal oldValue = Value;
            if (!bBypassRequiredCheck && !this.ValidateRequired())
            	return false;

			// With no column name there is nothing to write back, so the save counts as successful
			// after the required check.
			if (Uty.IsStringEmpty(this.columnName))
				return true;

            object val = this.ValidateInput();
            if (oldValue != 0 && val.GetType() == typeof(System.FormatException))
            {
				string labelText = this.Label.Text.Replace("&", "");
                MessageBox.Show("You must enter a valid value into the field " + labelText + ".", "Invalid Value Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Select();
                return false;
            }

            // Only a modified value is written, and never into a record that is missing or marked
            // deleted.
            if (this.Modified && (this.DataObject != null) && (this.DataObject.GO != null) && (!this.DataObject.GO.IsDeleted))
            {
				this.DataObject.SetProperty(this.ColumnName, val);
            }


            return true;
        }

        public void SetValue(decimal value, bool modified)
        {
            // The flag is cleared in finally so that an exception from the Value setter cannot
            // leave later user edits unable to mark the control modified.
            internalTextSet = true;
            try
            {
                Value = value;
            }
            finally
            {
                internalTextSet = false;
            }
            // The modified state is applied after the value, so the caller's flag is what remains,
            // whatever the change notification did.
            this.modified = modified;
        }
        
        public virtual bool SaveDataString(bool bBypassRequiredCheck, out string strData)
		{
			strData = "";
			decimal oldValue = Value;
			if (!bBypassRequiredCheck && !this.ValidateRequired())
				return(false);

			// Get the value and validate it
			object val = ValidateInput();
			if (oldValue!=0 && val.GetType() == typeof(System.FormatException))
			{
				string labelText = this.Label.Text.Replace("&", "");
				MessageBox.Show("You must enter a valid value into the field " + labelText + ".", "Invalid Value Error", 
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.Select();
				return(false);
			}

            // Writes attribute text of the form Value="5" Label="Age" that the container wraps
            // into its element; LoadDataString reads the Value attribute back.
            strData = String.Format("Value=\"{0}\" ", this.Value.ToString());
            if (Label!=null)
                strData += String.Format("Label=\"{0}\" ", this.Label.Text);
			return(true);
		}

        public virtual bool SaveEmptyDataString(bool bBypassRequiredCheck, out string strData)
        {
            strData = "";
            
            // Produces Value="" with no required check, so the field is saved as blank whatever
            // the control shows.
            strData = "Value=\"" + String.Empty + "\" ";
            if (Label != null)
                strData += "Label=\"" + this.Label.Text + "\" ";
            
            return (true);
        }

        /// <summary>
        /// Clear the data from this control
        /// </summary>
        public void ClearData()
		{
			Value = 0;
		}

		public object ValidateInput()
		{
            try
            {
                return Value;
			}
			catch (System.FormatException fe)
            {
                return(fe);
            }
        }


		/// <summary>
        /// Turns on/off using LoadData/SaveData methods, in forms.
		/// </summary>
        /// <seealso cref="LoadData"/>
        /// <seealso cref="SaveData"/>
        [
        Category(" Dralano"),
        DefaultValue(true)
        ]
        public virtual bool AutoUseParentDataObject
		{
			get 
            {
                return autoUseParentDataObject;
			}
			set 
            {
                autoUseParentDataObject = value;
			}
		}

        /// <summary>
        /// Gets/Sets The database data field "Column name" for this control.
        /// </summary>
        [
        Category(" Dralano"),
		Description("the database data field \"Column name\" for this control."),
		DefaultValue("")
        ]
        public string ColumnName
        {
            get 
            {
                return columnName;
            }

            set 
            {
                columnName = value;
            }
        }

        [
        Category(" Dralano"),
		Description("The key to be used for accessing the control context."),
		DefaultValue("")
        ]
        public string ControlContextKey
        {
            get
            {
                // An empty key, not only null, falls back to ColumnName.
                if (string.IsNullOrEmpty(_controlContextKey))
                    return this.ColumnName;
                else
                    return _controlContextKey;
            }
            set
            {
                _controlContextKey = value;
            }
        }

        /// <summary>
        /// Called from LoadContext when configuration information for this control in the active context is found.
        /// This method should change apperance and functionality of the control based on the
        /// information contained in the IXPathNavigable object passed into the function.
        /// </summary>
        /// <param name="cv"></param>
        public void InitControlFromContext(ControlContextValue cv)
        {
            this.Enabled = cv.IsEnabled;
            this.Visible = cv.IsVisible;
        }
        /// <summary>
        /// Returns the ControlContext of the parent form
        /// </summary>
        public ControlContext ControlContext
        {
            get
            {
                if (this.ParentForm is PrmForm)
                    return (((PrmForm)ParentForm).ControlContext);
                else
                    return null;
            }
        }
        
        /// <summary>
        /// Gets/Sets the DataObject associated with this control through its parents
        /// </summary>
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
                PrmDataObject dataObject = this.DataObject;
                if (dataObject == null)
                    return null;
                return dataObject.GO;
            }
        }
        public void BeginInit()
        {
            base.BeginInit();
            // Held true for the whole designer or loader initialization so the property sets made
            // there do not mark the control modified.
            this.internalTextSet = true;
        }

        public void EndInit()
        {
            base.EndInit();
            // Cleared after base.EndInit in case initialization raised change notifications before
            // the flag was reset.
            this.modified = false;
            this.internalTextSet = false;
        }
        #endregion

        #region IRequired Implementation
        /// <summary>
        /// Gets/Sets the associated PrmLabel object.
        /// </summary>
		[DefaultValue(null)]
		[Category(" Dralano")]
        public PrmLabel Label
        {
            get
            {
               return prmLabel;
            }

            set
            {
                prmLabel = value;
            }
        }
        #endregion

        #region Modified and SaveWhenModified
        /// <summary>
        /// Gets/Sets the modified state of the control.
        /// </summary>
        [
        Browsable(false),
        DefaultValue(false)
        ]
        public bool Modified
        {
            get
            {
                return (this.modified);
            }

            set
            {
                if (this.modified != value)
                {
                    this.modified = value;
                    OnModifiedChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Set this to true to auto-save data for this control
        /// </summary>
        [
        Category(" Dralano"),
		Description("Set this to true to auto-save data for this control"),
		DefaultValue(false)
        ]
        public bool SaveWhenModified
        {
            get
            {
                return saveWhenModified;
            }

            set
            {
                saveWhenModified = value;
            }
        }

        /// <summary>
        /// Allow/Deny the Modified event handling for this control.
        /// </summary>
        /// <remarks>
        /// Controls, by default, get the Modified event handler added when the control is added to a form.
        /// </remarks>
        /// <example>
        /// Save this control's data to the DataStore automatically when it is modified, without any code.
        /// <code>
        /// [C#]
        /// this.myControl.AllowModifiedEvent = true; 
        /// this.myControl.SaveWhenModified = true;
        /// </code>
        /// </example>
        [
        Category(" Dralano"),
		Description("when true the Modified event handler is automatically set, the default is " +
			"true and find control sets to false."),
		DefaultValue(true)
        ]
        public bool AllowModifiedEvent
        {
            get
            {
                return allowModifiedEvent;
            }

            set
            {
                allowModifiedEvent = value;
            }
        }


		/// <summary>
		/// Set this to true to allow rolling over of min and max values
		/// </summary>
		[
		Category(" Dralano"),
		DefaultValue(false)
		]
		public bool AllowRollOver
		{
			get
			{
				return allowRollover;
			}

			set
			{
				allowRollover = value;
			}
		}
        #endregion

        #region Value Validation

        /// <summary>
        /// Called when Min is reached, overridden to change to max if AllowRollover
        /// </summary>
		public override void DownButton()
		{
			if (allowRollover)
			{
				// With rollover on, pressing down at Minimum jumps to Maximum; for 0 to 59, down
				// from 0 gives 59.
				if (Value == Minimum)				
					Value = Maximum;
				else
					base.DownButton();
			}
			else
				base.DownButton ();
		}

        /// <summary>
        /// Called when the Max is reached, overridden to roll to min if AllowRollover
        /// </summary>
		public override void UpButton()
		{
			if (allowRollover)
			{
				// With rollover on, pressing up at Maximum jumps to Minimum; for 0 to 59, up from
				// 59 gives 0.
				if (Value == Maximum)				
					Value = Minimum;
				else
					base.UpButton();
			}
			else
				base.UpButton ();
		}
        /// <summary>
        /// Returns true if text is non empty, has context
        /// </summary>
		public bool HasValue 
		{
			get 
			{
				return !Uty.IsStringEmpty(Text);
			}
		}

		/// <summary>
		/// The base Value is hidden so an empty text box reads as 0 and out-of-range assignments
		/// are clamped to Minimum or Maximum instead of throwing. For example, with Minimum 1 and
		/// Maximum 10, assigning 15 stores 10 and assigning -3 stores 1.
		/// </summary>
		public new decimal Value 
		{
			get 
			{
				// An empty Text counts as 0 even when 0 lies below Minimum, so callers can see a
				// value the base control would never hold.
				if (Uty.IsStringEmpty(Text))
					return 0;
				return base.Value;
			}
			set 
			{
				if (value < Minimum)
					base.Value = Minimum;
				else if (value > Maximum)
					base.Value = Maximum;
				else
					base.Value = value;
			}
		}

        #endregion

		#region Event Handling

        /// <summary>
        /// Overload to automatically call OnModifiedChanged when the Modified event gets set.
        /// </summary>

		protected override void OnChanged(object source, EventArgs e) 
		{
			base.OnChanged (source, e);

            // Changes made through SetValue or between BeginInit and EndInit pass through without
            // marking the control modified; only user or outside changes set Modified.
            if (!internalTextSet)
				this.Modified = true;
		}

        /// <summary>
        /// Overload to handle highlighting of the text when entering the control
        /// </summary>
		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
            this.Select(0, this.ToString().Length);
		}

        /// <summary>
        /// Overload to handle highlighting of text when clicking on the control
        /// </summary>
		protected override void OnClick(EventArgs e)
		{
			base.OnClick (e);
			this.Select(0, this.ToString().Length);
		}

        /// <summary>
        /// Overloaded to handle the raising of the ModifiedChanged event when the control goes out of scope.
        /// </summary>
		protected override void OnLeave(EventArgs e) 
		{
			decimal value = Value;
			value = value + 1;
			base.OnLeave(e);
	
			// ModifiedChanged is raised again on leaving so listeners are told of pending edits
			// even if the flag was already set.
			if (this.modified)
				OnModifiedChanged(EventArgs.Empty);

            // Auto-save skips the required check so leaving an empty required field never blocks
            // focus.
            if (this.modified && this.saveWhenModified)
                SaveData(true);
		}

        /// <summary>
        /// ModifiedChanged event, occurs when the values are changed.
        /// </summary>
        public event EventHandler ModifiedChanged;
        
        /// <summary>
        /// Raised when the Modified property is changed
        /// </summary>
        /// <seealso cref="Modified"/>
        protected virtual void OnModifiedChanged(EventArgs e) 
        {
            if (ModifiedChanged != null)
                ModifiedChanged(this, e);
        }

		#endregion

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] PropertiesToHide
        {
            get { return new string[] { "Label", "InterceptArrowKeys" }; }
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] AdvancedPropertiesToHide
        {
            get { return new string[] { "AllowRollOver", "DecimalPlaces", "Required", "Hexadecimal", "TextAlign", "ThousandsSeparator", "UpDownAlign" }; }
        }

        #region Explicit Interfaces

        string IControl.Name { get { return this.Name; } set { this.Name = value; } }

        #endregion

    }
}
