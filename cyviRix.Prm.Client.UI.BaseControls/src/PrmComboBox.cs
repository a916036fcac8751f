/*
 * Binds the combo box's Text to one named column of the data object found through its parent, and
 * tracks user edits. LoadData copies the column value into Text while the loadingData flag is set,
 * so that load is not counted as an edit. A user edit then sets Modified, which raises
 * ModifiedChanged and, when SaveWhenModified is on, calls SaveData. SaveData checks the Required
 * rule and writes Text back to the column. A parallel pair, LoadDataString and SaveDataString,
 * moves the value as Value/Label attribute text instead.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls.Util;
using cyviRix.Prm.Client.UtilityLibrary;
using System.Drawing;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Summary description for PrmComboBox.
	/// </summary>
	public class PrmComboBox : ComboBox, IDOControl, IControlLoadSave, IRequired
	{
		/// <summary>
		/// Setting Required also recolours the control through OnSetRequired.
		/// </summary>
		private bool required  = false;
		private bool modified = false;
		private bool saveWhenModified = false;
		/// <summary>
		/// True only while LoadData assigns Text; it is reset in a finally block so a failed load
		/// cannot leave OnTextChanged ignoring later edits.
		/// </summary>
		private bool loadingData = false;
		private PrmLabel prmLabel = null;
		private XmlHelper xmlHelper;
		private string columnName = "";
        private string _controlContextKey;
        public PrmComboBox()
			: base() 
		{
			FlatStyle = FlatStyle.Flat;

			// Change the height
			this.Size = new Size(this.Size.Width, 20);
			xmlHelper = new XmlHelper();
		} // End PrmComboBox() 

		#region Overriden Methods

		/// <summary>
		/// Every text change except those made by LoadData marks the control modified;
		/// LoadDataString clears the backing field afterwards without raising ModifiedChanged.
		/// </summary>
		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (!loadingData)
				Modified = true;
		}

		public event EventHandler ModifiedChanged;

		protected virtual void OnModifiedChanged(EventArgs e) 
		{
			// Handlers always receive null EventArgs; the argument passed in is not forwarded.
			if (ModifiedChanged != null)
				ModifiedChanged(this, null);

		}
		#endregion

		#region IDOControl Members

		[Browsable(false), DefaultValue(false)]
		public bool Modified 
		{
			get 
			{
				return modified;
			}
			set 
			{
				// The event fires only on a real change, but SaveData runs on every set to true
				// while saveWhenModified is on. For example, with modified false and auto-save on,
				// setting true writes the text and clears modified, then ModifiedChanged fires
				// while Modified already reads false.
				bool fireModifiedChanged = false;
				if (value != modified) 
				{
					modified = value;
					fireModifiedChanged = true;
				}
				if (modified && saveWhenModified) 
				{
					this.SaveData(true);
				}
				if (fireModifiedChanged)
					this.OnModifiedChanged(null);
			}
		}

		[Browsable(false)]
		public PrmDataObject DataObject 
		{
			get 
			{
				// Resolved from Parent on every access, so it is null until the control is placed
				// in a container that supplies one.
				return DOControlUtility.DataObject(this.Parent);
			}
		}

		[Browsable(false)]
		public IGeneralObject GO 
		{
			get 
			{
				PrmDataObject dObj = this.DataObject;
				if (dObj == null)
					return null;
				return dObj.GO;
			}
		}

		bool allowModifiedEvent = true;

		[DefaultValue(true)]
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

		[
		Category(" Dralano"), 
		Description("Set this to true to auto-save data for this control"),
		DefaultValue(false)]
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


		public virtual void InitDOControl(PrmDataObject dataObject) {}
		/// <summary>
		/// Remapping just re-runs InitDOControl, which does nothing here unless a subclass
		/// overrides it.
		/// </summary>
		public virtual void RemapDOControl(PrmDataObject dataObject)
		{
			InitDOControl(dataObject);
		} // End Remap()

		#endregion

		#region IControlLoadSave Members

		public void LoadData()
		{
			// With no column the control is unbound: nothing loads and modified is left as it was.
			if (string.IsNullOrEmpty(columnName))
				return;

			if (DataObject != null)
			{
				loadingData = true;
				try
				{
					this.Text = (string) DataObject.GetProperty(columnName);
				}
				finally
				{
					loadingData = false;
				}
			}

			// Cleared through the field, so no ModifiedChanged and no auto-save; this also runs
			// when DataObject is null.
			this.modified = false;
		} // End LoadData()
		
		public void LoadDataString(string strData)
		{
			// Expects attribute text in the shape SaveDataString produces and turns escaped XML
			// characters back into plain ones.
			string val = DOControlUtility.GetXmlAttributeValue(strData, "Value");
			this.Text = xmlHelper.ConvertSpecialXMLCharsToNormal(val);

			this.modified = false;
		} // End LoadDataString()

		#endregion

		#region IRequired Members

		public bool ValidateRequiredInContainer(Control container)
		{
			// A null container, as ValidateRequired passes, is forwarded to the visibility check
			// unchanged.
			bool isVisible = ControlVisibilityUtil.IsVisibleWithinContainer(this, container, false, null);
			// Validate the field
			if (string.IsNullOrEmpty(this.Text) && this.Required && this.Enabled && isVisible)
			{
				// Ampersands are removed because WinForms uses them to mark mnemonic keys in label
				// text.
				string txt = Label.Text.Replace("&", "");
				MessageBox.Show("You must enter a value into the field " + txt + ".",
					"Required Field Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.Select();
				return false;
			} // End if

			return true;
		} // End ValidateRequired()

		public virtual bool ValidateRequired()
		{
			return ValidateRequiredInContainer(null);
		} // End ValidateRequired() 

		public virtual bool SaveData(bool bBypassRequiredCheck)
		{
			// An unbound control counts as saved and skips the required check.
			if (string.IsNullOrEmpty(columnName))
				return true;

			if (!bBypassRequiredCheck && !ValidateRequired())
				return false;

			// Save data
			if (Modified && DataObject != null && (DataObject.GO != null && !DataObject.GO.IsDeleted))
			{
				DataObject.SetProperty(columnName, this.Text);
				this.modified = false;
			}
			return true;
		} // End SaveData()
		
		public virtual bool SaveDataString(bool bBypassRequiredCheck, out string strData)
		{
			strData = "";
			if (!bBypassRequiredCheck && !ValidateRequired())
				return false;
			xmlHelper = new XmlHelper();
			strData = xmlHelper.ConvertCharsToSpecialXML(this.Text);
			// Result is 'Value="<escaped text>" ', followed by 'Label="<label text>" ' when a
			// label is set; each part ends in a space, and the label text is not escaped.
			strData = string.Format(@"Value=""{0}"" ", strData);

			if (Label != null)
				strData += string.Format(@"Label=""{0}"" ", Label.Text);

			return true;
		} // End SaveDataString()

		public virtual bool SaveEmptyDataString(bool bBypassRequiredCheck, out string strData)
		{
			strData = "";
			// Same shape with an empty value; the required check is never made, whatever the flag
			// says.
			strData = "Value=\"" + string.Empty + "\" ";

			if (Label != null)
				strData += "Label=\"" + Label.Text + "\" ";

			return true;
		} // End SaveEmptyDataString()

        public void ClearData()
        {
            // Goes through OnTextChanged, so clearing non-empty text marks the control modified.
            this.Text = null;
        }


		#endregion

		#region Public Properties

		bool autoUseParentDataObject = true;
		
		[Category(" Dralano"), DefaultValue(true)]
		public bool AutoUseParentDataObject 
		{
			get 
			{
				return this.autoUseParentDataObject;
			}
			set 
			{
				this.autoUseParentDataObject = value;
			}
		} // End AutoUseParentDataObject{}

		[Category(" Dralano"), Description("the database data field \"Column name\" for this control."), DefaultValue("")]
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
		} // End ColumnName

		[Category(" Dralano"), Description("The key to be used for accessing the control context."), DefaultValue("")]
		public string ControlContextKey
		{
			get
			{
				// Falls back to ColumnName when no explicit key is set.
				return string.IsNullOrEmpty(_controlContextKey) ? ColumnName : _controlContextKey;
			}
			set
			{
				_controlContextKey = value;
			}
		}
		#endregion

		public void InitControlFromContext(ControlContextValue cv)
		{
			// Text set here is not guarded by loadingData, so it marks the control modified.
			this.Text = cv.Value.ToString();
			this.Enabled = cv.IsEnabled;
			this.Visible = cv.IsVisible;

			if (Label != null)
				Label.Visible = cv.IsVisible;
		}

		public ControlContext ControlContext
		{
			get
			{
				// Walks up to the top-level parent; only a PrmForm at the root supplies a context,
				// otherwise null.
				System.Windows.Forms.Control cntrl = this;
				while (cntrl.Parent != null) cntrl = cntrl.Parent;

				if (cntrl is PrmForm)
					return ((PrmForm)cntrl).ControlContext;

				return null;
			}
		}

		#region Required Members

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

		protected void OnSetRequired()
		{
			// Color.Empty hands the colours back to the default or inherited values.
			this.BackColor = this.required ? CurrentUser.RequiredFieldBackColorStatic : Color.Empty;
			this.ForeColor = this.required ? CurrentUser.RequiredFieldForeColorStatic : Color.Empty;

		}

		[
		Category(" Dralano"), 
		Description("when true the background color of the control will change so that the user will know which entries are required."), 
		DefaultValue(false)]
		public bool Required 
		{
			get 
			{
				return required;
			}
			set 
			{
				this.required = value;
				this.OnSetRequired();
			}
		}
		#endregion
		#region FlatStyle Property
		[DefaultValue(FlatStyle.System)]
		public new FlatStyle FlatStyle
		{
			get 
			{ 
				return base.FlatStyle; 
			}
			set 
			{
				base.FlatStyle = value;
			}
		}
		#endregion

		/// <summary>
		/// The explicit IControl.Name forwards to Control.Name.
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
	} // End PrmComboBox
} // End namespace
