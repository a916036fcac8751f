/*
 * A TrackBar that binds its integer Value to a column of the parent general object found through
 * DOControlUtility, and can also write and read it as an attribute string. A value change made by
 * the user passes through OnValueChanged and sets Modified. The loaders raise ignoreValueChanged
 * around their assignment and then clear the modified field, so a programmatic load does not count
 * as an edit. Setting Modified can save at once when SaveWhenModified is on, and raises
 * ModifiedChanged. A PrmToolTip owned by the control holds ToolTipText.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;
using static cyviRix.Prm.Client.UI.BaseControls.DesignerControl;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    [ToolboxBitmap(typeof(TrackBar))]
    public class PrmTrackBar : TrackBar, IPropertiesToHide, IParentDOControl
    {
        #region Members
        private PrmToolTip toolTip;
        /// <summary>
        /// True only inside the loaders' try blocks; the finally clears it even when TrackBar
        /// throws for a value outside Minimum to Maximum.
        /// </summary>
        private bool ignoreValueChanged;
        #endregion
        #region Constructor and destructor

        public PrmTrackBar() : base()
        { 
            this.InitializeComponent();
            // Registers the control with the tooltip, starting with an empty tip.
            this.toolTip.SetToolTip(this, "");
        }
        /// <summary>
        /// The designer requires this function to initialize the control
        /// </summary>
        private void InitializeComponent()
        {
            this.toolTip = new PrmToolTip();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.toolTip != null)
                this.toolTip.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region Properties

        [Category(" Dralano"),
        Description("sets or gets the current value of the tool tip text"),
        DefaultValue("")]
        public string ToolTipText
        {
            get { return this.toolTip.GetToolTip(this); }
            set { this.toolTip.SetToolTip(this, value); }
        }
        #endregion

        #region IPropertiesToHide Members

        /// <summary>
        /// A new array is built on every read.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] PropertiesToHide
        {
            get
            {
                return new string[] { "AllowModifiedEvent", "Appearance", "ColumnName", "SaveWhenModified",
                    "ControlContext", "UseVisualStyleBackColor"};
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] AdvancedPropertiesToHide
        {
            get
            {
                return new string[] { "CheckAlign", "FlatAppearance", "TextAlign", "UseMnemonic" };
            }
        }
        #endregion

        public event System.EventHandler    ModifiedChanged;
        /// <summary>
        /// Handlers receive null as the event args, not the e passed in.
        /// </summary>
        protected virtual void OnModifiedChanged(System.EventArgs  e)  
        {
            if (this.ModifiedChanged != null)
                this.ModifiedChanged(this, null);
        }
        /// <summary>
        /// The loaders and SaveData write this field directly, so clearing it neither saves nor
        /// raises ModifiedChanged.
        /// </summary>
        private bool modified;
        [Browsable(false),
        DefaultValue(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        public bool Modified
        {
            get{ return modified;}
            set
            {
                bool bModifiedChanged = false;
                if (value != modified)
                {
                    modified = value;
                    bModifiedChanged = true;
                }

                // This runs whenever the result is true, even if it was already true, so each
                // Modified = true can save again.
                if (modified)
                {
                    if (SaveWhenModified)
                    {
                        SaveData(true);
                    }
                }

                if (bModifiedChanged)
                {
                    // Suppose true is set with SaveWhenModified on and a parent object found.
                    // SaveData writes the value and clears the field to false. Here false differs
                    // from true, so the field is set to true while handlers run and then restored
                    // to false.
                    System.Nullable<bool> ModifiedValue;
                    ModifiedValue = null;

                    if (modified != value)
                    {
                        ModifiedValue = modified;
                        modified = value;
                    }
                    OnModifiedChanged(null);
                    if (ModifiedValue.HasValue)
                    {
                        modified = ModifiedValue.Value;
                    }
                }
            }
        }

        private bool allowModifiedEvent;
        [DefaultValue(true)]        
        public bool AllowModifiedEvent
        {
            get{ return allowModifiedEvent;}
            set { allowModifiedEvent = value; }
        }
        
        public void ShowToolTip()
        {
            this.toolTip.ShowAlways = true;
        }

        private string _controlContextKey;
        [Category(" Dralano"),
            Description("The key to be used for accessing the control context."),
            DefaultValue("")]
        public string ControlContextKey
        {
            get
            {
                // Falls back to ColumnName when no key, or an empty key, has been set.
                return this._controlContextKey == null || this._controlContextKey == "" ? this.ColumnName : this._controlContextKey;
            }
            set { this._controlContextKey = value; }
        }

        private string columnName;

        [Category(" Dralano"),
        Description("the database data field \"Column name\" for this control."),
        DefaultValue("")]
        public string ColumnName
        {
            get { return this.columnName; }
            set { this.columnName = value; }
        }

        private bool saveWhenModified;

        [Category(" Dralano"),
            Description("Set this to true to auto-save data for this control"),
            DefaultValue(false)]
        public bool SaveWhenModified
        {
            get { return this.saveWhenModified; }
            set { this.saveWhenModified = value; }
        }

        string IControl.Name
        {
            get { return this.Name; }
            set { this.Name = value; }
        }

        #region Public Methods
        public void ClearData()
        {
            // Not wrapped in ignoreValueChanged, so if Value was not already Minimum this marks
            // the control Modified and may trigger an auto-save.
            Value = Minimum;
        }

        /// <summary>
        /// Always true, so ValidateRequired passes and the required check in SaveData and
        /// SaveDataString never fails here.
        /// </summary>
        public bool ValidateRequiredInContainer(Control container)
        {
            return true;
        }

        public bool ValidateRequired()
        {
            return ValidateRequiredInContainer(null);
        }

        public void InitControlFromContext(ControlContextValue cv)
        {
            // Only an int context value is applied; any other value leaves the control unchanged.
            if (cv.Value is int)
            {
                this.ignoreValueChanged = true;
                try
                {
                    Value = (int)cv.Value;
                    modified = false;
                }
                finally
                {
                    this.ignoreValueChanged = false;
                }
            }
        }
        #endregion
        #region IParentDOControl Members

        /// <summary>
        /// Loads the data.
        /// </summary>
        public void LoadData()
        {
            // Without a column name, or when no parent object is found, Value is left unchanged.
            if (this.columnName == null || this.columnName == "") return;
            IGeneralObject obj = DOControlUtility.GetParentGeneralObject(this);
            if (obj != null)
            {
                this.ignoreValueChanged = true;
                try
                {
                    Value = obj.GetPropertyPath<int>(this.columnName);
                    modified = false;
                }
                finally
                {
                    this.ignoreValueChanged = false;
                }
            }
        }

        public void LoadDataString(string strData)
        {
            int value;
            string strValue = DOControlUtility.GetXmlAttributeValue(strData, "Value");
            // A missing or non-integer "Value" attribute leaves the current value in place.
            if (int.TryParse(strValue, out value))
            {
                this.ignoreValueChanged = true;
                try
                {
                    Value = value;
                    modified = false;
                }
                finally
                {
                    this.ignoreValueChanged = false;
                }
            }
        }

        /// <summary>
        /// Returns true when nothing is written: there is no column name, nothing is modified, or
        /// the object is missing or deleted. It returns false only when the required check runs and
        /// fails.
        /// </summary>
        public bool SaveData(bool bBypassRequiredCheck)
        {
            if (string.IsNullOrEmpty(columnName)) return true;

            if (!bBypassRequiredCheck && !ValidateRequired()) return false;

            IGeneralObject obj = DOControlUtility.GetParentGeneralObject(this);
            if (Modified && obj != null && !obj.IsDeleted && this.columnName != null && this.columnName != "")
            {
                obj.SetPropertyPath(this.columnName, this.Value);
                modified = false;
            }
            return true;
        }

        public bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
            // For example, Value 5 gives Value="5" followed by the escaped Text as Label, then Tag
            // when one is set, with a trailing space; the modified flag is not touched.
            strData = "";
            if (!bBypassRequiredCheck && !ValidateRequired()) return false;
            if (this.Tag != null)
                strData = string.Format("Value=\"{0}\" Label=\"{1}\" Tag=\"{2}\" ", this.Value, Framework.Xml.XmlLib.Escape(this.Text), Framework.Xml.XmlLib.Escape(this.Tag.ToString()));
            else
                strData = string.Format("Value=\"{0}\" Label=\"{1}\" ", this.Value, Framework.Xml.XmlLib.Escape(this.Text));
            return true;
        }
        /// <summary>
        /// Always writes 0 as the value, whatever the position, and skips the required check.
        /// </summary>
        public virtual bool SaveEmptyDataString(bool bBypassRequiredCheck, out string strData)
        {
            strData = "";
            if (this.Tag != null)
                strData = string.Format("Value=\"{0}\" Label=\"{1}\" Tag=\"{2}\" ", 0, Framework.Xml.XmlLib.Escape(this.Text), Framework.Xml.XmlLib.Escape(this.Tag.ToString()));
            else
                strData = string.Format("Value=\"{0}\" Label=\"{1}\" ", 0, Framework.Xml.XmlLib.Escape(this.Text));
            return true;
        }




        #endregion

        protected override void OnValueChanged(EventArgs e)
        {
            // Modified is set before base raises ValueChanged, so ValueChanged handlers already
            // see the change flagged.
            if (!this.ignoreValueChanged)
                this.Modified = true;
            base.OnValueChanged(e);
        }
    }
}
