using System;
using System.Windows.Forms;
using System.ComponentModel;
using Neo.Core;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.BaseControls.Standard
{
	/// <summary>
	/// PrmTimePicker class
	/// </summary>
	public class PrmTimePicker : DateTimePicker, IDOControl, IControlLoadSave, IControlLoadSaveGeneralObject, ISupportInitialize 
	{
		private System.ComponentModel.Container components;

		private bool modified;
		private bool internalTextSet;
		private bool saveWhenModified;
		private bool allowModifiedEvent;
		private bool autoUseParentDataObject;
		private string columnName;
		private PrmLabel prmLabel;
		/// <summary>Constructor</summary>
		public PrmTimePicker()
		{
			this.InitializeComponent();
			this.modified = false;
			this.saveWhenModified = false;
			this.allowModifiedEvent = true;
			this.autoUseParentDataObject = true;

			this.Format = DateTimePickerFormat.Custom;
			// Twelve-hour hours and minutes with AM/PM; the date part of Value is kept but not
			// shown, and the up-down buttons replace the calendar drop-down.
			this.CustomFormat = "hh:mm tt";
			this.ShowUpDown = true;

		}

		/// <summary>method Dispose</summary>
		override protected void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>method InitializeComponent</summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		#region Implementation of IDOControl

		virtual public void InitDOControl(PrmDataObject dataObject)
		{
		}
        
        /// <summary>
        /// This method sets the data object to a new context, and was created to be called after saving parent object when there are new
        /// ones; in such a state, if you don't call this, this control will reference the PDO in the old context. 
        /// Unfortunately, the parent object cannot just be trivially reinitialized at that point to get a PDO in the new context because if it is 
        /// a Form editor, like PrmDOChildForm, it will have been disposed. Additionally only called on specified controls, since calling it on non-
        /// reference objects (GeneralObject's in brackets like [Event]) tends to reload from the database, messing stuff up.
        /// </summary>
        /// <param name="dataObject"></param>
        virtual public void RemapDOControl(PrmDataObject dataObject)
        {
            InitDOControl(dataObject);
        }

        /// <summary>
		/// This method loads the data from the data string.
		/// </summary>
		/// <param name="strData">the output data string to return</param>
		public void LoadDataString( string strData )
		{
			// An absent or unparsable value falls back to the current time rather than failing.
			string sValue = DOControlUtility.GetXmlAttributeValue(strData, "Value");

            DateTime dt = DateTime.Now;
            try
            {
                dt = DateTime.Parse(sValue);
            }
            catch (ArgumentNullException)
            {
                dt = DateTime.Now;
            }
            catch (FormatException)
            {
                dt = DateTime.Now;
            }

            internalTextSet = true;
            try
            {
                this.Value = dt;
            }
            finally
            {
                internalTextSet = false;
            }
			// Clears the field directly so a load never raises ModifiedChanged or triggers
			// SaveWhenModified; the Value change above is applied with internalTextSet so
			// OnValueChanged does not set Modified.
			modified = false;
		}


		/// <summary>
		/// This method gets the database data from the specified data object 
		/// </summary>
		public void LoadData()
		{
			if (Uty.IsStringEmpty(columnName))
				return;

            PrmDataObject dataObject = this.DataObject;

            if (dataObject != null)
            {
                try
                {
                    // Suppresses OnValueChanged marking the control modified while the stored
                    // value is applied; the finally block restores it even if GetProperty throws.
                    internalTextSet = true;
                    object o = dataObject.GetProperty(columnName);
                    if (o != null)
                    {
                        if (o is DateTime)
                        {
                            this.Value = (DateTime)o;
                        }
                        else
                        {
                            // A non-DateTime or null stored value shows the current time.
                            this.Value = System.DateTime.Now;
                        }

                    }
                    else
                    {
                        this.Value = System.DateTime.Now;
                    }
                }
                finally
                {
                    internalTextSet = false;
                }
            }

            modified = false;
        }

		public bool ValidateRequiredInContainer(Control container)
		{
			return true;
		}

		/// <summary>
		/// check database data are completed.
		/// </summary>
		/// <returns>true/false</returns>
		virtual public bool ValidateRequired()
		{
			return this.ValidateRequiredInContainer(null);
		}

		/// <summary>
		/// This method validates data of the current data object
		/// </summary>
		/// <param name="bBypassRequiredCheck"></param>
		/// <returns>true/false</returns>
		virtual public bool SaveData(bool bBypassRequiredCheck)
		{
            // Hidden, disabled or unbound controls report success without writing.
            if (Uty.IsStringEmpty(columnName) || !Enabled || !Visible)
				return true;

			DateTime dt = Value;

			// Checked is false only when ShowCheckBox is on and the box is cleared; then null is
			// written instead of the time. Writes happen only when modified and the object is not
			// deleted.
			if (this.Checked)
			{
				if (this.Modified && GO != null && !GO.IsDeleted)
					DataObject.SetProperty(columnName, dt);
			}
			else
			{
				if(this.Modified && GO != null && !GO.IsDeleted)
					DataObject.SetProperty(columnName, null);
			}

			return true;
		}


		/// <summary>
		/// Provides the output in data string format
		/// </summary>
		/// <param name="bBypassRequiredCheck"></param>
		/// <param name="strData"></param>
		/// <returns></returns>
        public virtual bool SaveDataString(bool bBypassRequiredCheck, out string strData)
		{
			strData = "";

			if (!bBypassRequiredCheck && !this.ValidateRequired())
				return false;

			// The value is formatted with the current culture, so LoadDataString must parse it
			// under the same culture.
			strData = string.Format("Value=\"{0}\" ", this.Value.ToString());
			
			if (this.Label != null)
				strData += string.Format("Label=\"{0}\" ", this.Label.Text);

			return true;
		}

		/// <summary>
		/// Provides the output in data string xml format without bullet data.
		/// </summary>
		/// <param name="bBypassRequiredCheck"></param>
		/// <param name="strData"></param>
		/// <returns></returns>
		virtual public bool SaveEmptyDataString(bool bBypassRequiredCheck, out string strData)
		{
			strData = "";
			strData = "Value=\"" + System.String.Empty + "\" ";
			if (this.Label != null)
				strData += "Label=\"" + this.Label.Text + "\" ";

			return true;
		}

		/// <summary>
		/// This method clears all data of control from memory.
		/// </summary>
		public void ClearData()
		{
			Value = this.MinDate;
		}

		#endregion

		#region Implementation of DOControlProperties

		/// <summary>
		/// the AutoUseParentDataObject property.
		/// </summary>
		[Category(" Dralano")]
		virtual public bool AutoUseParentDataObject
		{
			get
			{
				return this.autoUseParentDataObject;
			}
			set
			{
				this.autoUseParentDataObject = value;
			}
		}

		/// <summary>
		/// the DatabaseDataField property.
		/// </summary>
		[Category(" Dralano")]
		[Description("the database data field \"Column name\" for this control.")]
		public string ColumnName
		{
			get
			{
                return this.columnName;
            }
			set
			{
                this.columnName = value;
            }
		}

		private string _controlContextKey;

		/// <summary>
		///  Property ControlContextKey
		/// </summary>
		[Category(" Dralano")]
		[Description("The key to be used for accessing the control context.")]
		public  string ControlContextKey
		{
			get
			{
				// Falls back to ColumnName while no key has been set.
				return this._controlContextKey ?? this.ColumnName;
			}
			set
			{
				this._controlContextKey = value;
			}
		}

		/// <summary>
		/// Method to initialize control
		/// </summary>
		/// <param name="cv"></param>
		public void InitControlFromContext( ControlContextValue cv)
		{
			this.Enabled = cv.IsEnabled;
			this.Visible = cv.IsVisible;
		}

		/// <summary>
		/// the DataObject property.
		/// </summary>
		[Browsable(false)]
		public PrmDataObject DataObject
		{
			get
			{
				// The data object is always taken from the parent chain, so the object passed to
				// InitDOControl is not kept.
				return DOControlUtility.DataObject(this.Parent);
			}
		}

		/// <summary>
		/// GO property
		/// </summary>
		[Browsable(false)]
		public IGeneralObject GO
		{
			get
			{
				PrmDataObject pdo = this.DataObject;
				if (pdo == null)
					return null;
				return pdo.GO;
			}
		}

		#endregion

		#region ISupportInitialize Members

        public virtual void BeginInit()
        {
            // Values set between BeginInit and EndInit, such as by the designer, do not mark the
            // control modified.
            this.internalTextSet = true;
        }

        public virtual void EndInit()
		{
			this.modified = false;
			this.internalTextSet = false;
		}

		#endregion

		public void SetValue(DateTime value, bool modified)
		{
			this.internalTextSet = true;
			this.Value = value;
			this.internalTextSet = false;
			// Sets the flag after the value so the caller decides whether this change counts as
			// modified.
			this.Modified = modified;
		}

		[Category(" Dralano")]
		public PrmLabel Label
		{
			get
			{
				return this.prmLabel;
			}
			set
			{
				this.prmLabel = value;
			}
		}


		/// <summary>
		/// the Modified property.
		/// </summary>
		[Browsable(false)]
		public bool Modified 
		{
			get
			{
				return this.modified;
			}
			set
			{
				bool changed = false;
				if (value != this.modified)
				{
					this.modified = value;
					changed = true;
				}
				// SaveWhenModified writes on every set to true, even without a change; the save
				// runs before ModifiedChanged is raised.
				if (this.modified && this.saveWhenModified)
					this.SaveData(true);

				if (changed)
					this.OnModifiedChanged(EventArgs.Empty);
			}
		}


		/// <summary>
		/// the SaveWhenModified property.
		/// </summary>
		[Category(" Dralano")]
		[Description("Set this to true to auto-save data for this control")]
		public bool SaveWhenModified 
		{
			get
			{
				return this.saveWhenModified;
			}
			set
			{
				this.saveWhenModified = value;
			}
		}

		/// <summary>
		/// the AllowModifiedEvent property.
		/// </summary>
		[Category(" Dralano")]
		[Description("when true the Modified event handler is automatically set, the default is true and find control sets to false.")]
		public bool AllowModifiedEvent
		{
			get
			{
				return this.allowModifiedEvent;
			}
			set
			{
				this.allowModifiedEvent = value;
			}
		}

        /// <inheritdoc />
        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            if (!this.internalTextSet)
                Modified = true;
        }

        /// <inheritdoc />
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Any key press counts as an edit, even one that leaves the value unchanged.
            if (!this.internalTextSet)
                Modified = true;
        }

        /// <summary>
        /// This event is raised when the data in this control has changed, but has \not yet been saved.
        /// </summary>
        public event System.EventHandler ModifiedChanged;

        /// <summary>
        /// Raises the ModifiedChanged event.
        /// </summary>
        /// <param name="e">The e.</param>
        protected virtual void OnModifiedChanged(EventArgs e)
        {
            if (this.ModifiedChanged != null)
                this.ModifiedChanged(this, e);
        }
        
        string IControl.Name
        {
            get { return this.Name; }
            set { this.Name = value; }
        }
    }
}
