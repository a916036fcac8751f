/*
 * A radio button that binds to a data object through comma-separated ColumnName and ColumnValue
 * lists: LoadData checks it only when every listed column matches, and SaveData writes the values
 * back only when the button is checked and modified. A Modified flag tracks user edits, while
 * loads and SetChecked set ignoreCheckChanged so that changes made in code are not counted. Each
 * real change raises ModifiedChanged, and SaveWhenModified saves at once. An IActionService passed
 * to SetupActionStates drives the Disabled and Visible states through OnActionChange, and Dispose
 * unsubscribes from it again.
 */
#region Imports
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;

using cyviRix.Prm.Client.UtilityLibrary;

using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.Client.UI.BaseControls.FormLayoutControls.ActionStateData;
using cyviRix.FrameworkBO.ActionsEngine.Interfaces;
using cyviRix.FrameworkBO.Interfaces.ActionsEngine;
using cyviRix.FrameworkBO.ActionsEngine.Dtos;
using cyviRix.FrameworkBO.ActionsEngine.Enums;
#endregion

namespace cyviRix.Prm.Client.UI.BaseControls
{
    [System.Drawing.ToolboxBitmap(typeof(RadioButton))]
    public class PrmRadioButton : RadioButton, IDOControl, IControlLoadSave, IControlLoadSaveGeneralObject, IToolTip, DesignerControl.IPropertiesToHide, IPrmControlActionListProperty, IActionStateControl<bool>
    {
        #region Declarations

        private bool modified;
        private bool saveWhenModified;
        private bool autoUseParentDataObject;

        private PrmToolTip toolTip;

        /// <summary>
        /// Flag specifing if we should ignore modified change
        /// </summary>
        protected bool ignoreCheckChanged;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Not read by any member of this class.
        /// </summary>
        public string CurrentYear = "";
        #endregion

        #region Constructors

        public PrmRadioButton()
        {
            // Must run before the tooltip call below, because the PrmToolTip is created in
            // InitializeComponent.
            this.InitializeComponent();

            //on XP this fix issue with color blending
            this.FlatStyle = FlatStyle.System;

            // Registers the control with the tooltip using the current text, which is empty at
            // this point, so ToolTipText can later read and replace it.
            this.toolTip.SetToolTip(this, this.ToolTipText);
        }

        #endregion

        #region Destructors

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The service holds a delegate to this instance, so the handler is removed here so
                // it is not called on a disposed control.
                if (this._actionService != null)
                {
                    this._actionService.ValueChangeEvent -= OnActionChange;
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();

            this.toolTip = new PrmToolTip(this.components);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Sets the check state in code and then forces Modified to the given value, whatever the
        /// change was.
        /// </summary>
        public void SetChecked(bool value, bool modified)
        {
            //we dont want the check changes of set to come back, we will manually say if the control has
            //been modified or not
            this.ignoreCheckChanged = true;
            try
            {
                this.Checked = value;
            }
            finally
            {
                // Reset in finally so an exception from a CheckedChanged handler cannot leave the
                // control ignoring user clicks.
                this.ignoreCheckChanged = false;
            }

            this.Modified = modified;
        }
        #endregion

        #region Events handling

        /// <summary>
        /// Only a check change that was not made under ignoreCheckChanged marks the control
        /// modified; unchecking counts as well as checking.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (!this.ignoreCheckChanged)
            {
                this.Modified = true;
            }

            base.OnCheckedChanged(e);
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised when the modified state has changed
        /// </summary>
        public event EventHandler ModifiedChanged;

        /// <summary>
        /// Called when the modified property has changed.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnModifiedChanged(EventArgs e)
        {
            if (this.ModifiedChanged != null)
            {
                this.ModifiedChanged(this, null);
            }
        }

        #endregion

        #region Properties

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(false)]
        public bool Modified
        {
            get
            {
                return this.modified;
            }

            // Nothing happens when the value is unchanged, so ModifiedChanged is raised only on a
            // real transition.
            set
            {
                if (value != this.modified)
                {
                    this.modified = value;

                    // Auto-save runs after the field is set, because SaveData writes only when
                    // Modified is already true.
                    if (this.modified && this.saveWhenModified)
                    {
                        this.SaveData(true);
                    }

                    bool? modifiedTempValue = null;

                    //disable modified in control event
                    if (this.modified != value)
                    {
                        modifiedTempValue = this.modified;
                        this.modified = value;
                    }

                    OnModifiedChanged(null);

                    //set value to whatever it was
                    if (modifiedTempValue.HasValue)
                    {
                        this.modified = modifiedTempValue.Value;
                    }
                }
            }
        }

        [Browsable(false)]
        public PrmDataObject DataObject
        {
            // Looked up from the parent chain on every access, so it follows the control when it
            // is moved to another container; it can be null.
            get { return DOControlUtility.DataObject(this.Parent); }
        }

        [Browsable(false)]
        public Neo.Core.IGeneralObject GO
        {
            get
            {
                //get data object from parent 
                PrmDataObject doControl = this.DataObject;
                return doControl == null ? null : doControl.GO;
            }
        }

        [Browsable(true)]
        [Category(" Dralano"), DefaultValue(true)]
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

        [Browsable(true)]
        [Category(" Dralano")]
        [Description("Set this to true to auto-save data for this control")]
        [DefaultValue(false)]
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

        #endregion

        #region IDOControl members

        public virtual void InitDOControl(PrmDataObject dataObject)
        {
        }

        /// <summary>
        /// Remapping is the same as a fresh init, which does nothing in this class.
        /// </summary>
        public virtual void RemapDOControl(PrmDataObject dataObject)
        {
            this.InitDOControl(dataObject);
        }

        /// <summary>
        /// Pairs with SaveDataString: only an exact lowercase "true" in the Value attribute checks
        /// the button, and anything else, including a missing attribute, unchecks it.
        /// </summary>
        public void LoadDataString(string strData)
        {
            string strValue = DOControlUtility.GetXmlAttributeValue(strData, "Value");

            this.ignoreCheckChanged = true;
            try
            {
                if (strValue == "true")
                {
                    this.Checked = true;
                }
                else
                {
                    this.Checked = false;
                }
            }
            finally
            {
                this.ignoreCheckChanged = false;
            }

            // A load always ends unmodified, whatever the check state was before.
            this.Modified = false;
        }

        public void LoadData()
        {
            // With no column binding, the method returns early and leaves both Checked and
            // Modified as they are.
            if (this.columnName == null || this.columnName == "")
            {
                return;
            }

            if (this.DataObject != null && this.DataObject.GO != null)
            {
                // ColumnValue is expected to list one entry per column name, in the same order,
                // because columnValues is indexed by the same i.
                string[] columnNames = this.columnName.Split(',');
                string[] columnValues = this.columnValue.Split(',');
                // Show control if all of its columnName/columnValue are the same as the GO
                bool shouldBeChecked = columnNames.Length > 0;
                for (int i = 0; i < columnNames.Length; i++)
                {
                    // A column matches if its string equals the value, or if it is DB null and the
                    // value is "null" in any case. For example, names "Status,Type" with values
                    // "A,null" check the button when Status is "A" and Type is null.
                    shouldBeChecked = shouldBeChecked && ((this.DataObject.GetString(columnNames[i]) == columnValues[i])
                                                          || (DataObject.GO.IsDBNullValue(columnNames[i]) && (columnValues[i].ToLower() == "null")));
                    if (!shouldBeChecked)
                    {
                        break;
                    }
                }

                try
                {
                    this.ignoreCheckChanged = true;
                    this.Checked = shouldBeChecked;
                }
                finally
                {
                    this.ignoreCheckChanged = false;
                }
            }

            // Reached even when there is no data object or GO, so the control still ends
            // unmodified.
            this.Modified = false;
        }

        public bool ValidateRequiredInContainer(Control container)
        {
            return true;
        }

        public virtual bool ValidateRequired()
        {
            return this.ValidateRequiredInContainer(null);
        }

        public virtual bool SaveData(bool bBypassRequiredCheck)
        {
            if( Uty.IsStringEmpty( this.columnName ) ) return true;

            // An unchecked button writes nothing, so when several buttons share one column only
            // the checked one supplies its value.
            if (this.Checked == false)
            {
                return true;
            }

            if (this.Modified && 
                this.DataObject != null && 
                this.DataObject.GO != null && 
                !this.DataObject.GO.IsDeleted && 
                this.columnName != null && 
                this.columnName != "")
            {
                string[] columnNames = this.columnName.Split(',');
                string[] columnValues = this.columnValue.Split(',');
                for (int i = 0; i < columnNames.Length; i++)
                {
                    object objValue = columnValues[i];
                    // An exact "True" is saved as a boolean and "null" in any case as a null;
                    // every other entry is saved as a string. For example, "True,null,X" sets the
                    // three columns to true, null and "X", while a lowercase "true" stays a
                    // string.
                    if (columnValues[i] == "True")
                    {
                        objValue = true;
                    }
                    if (columnValues[i].ToLower() == "null")
                    {
                        objValue = null;
                    }

                    this.DataObject.SetProperty(columnNames[i], objValue);
                }
            }
            // Returns true on every path, including when nothing was written.
            return true;
        }

        public virtual bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
            // For example, a checked button with text "Yes" gives Value="true" Label="Yes"
            // Display="false", which LoadDataString reads back as checked.
            strData = String.Format("Value=\"{0}\" Label=\"{1}\" Display=\"false\" ", this.Checked ? "true" : "false", this.Text);

            return true;
        }

        public virtual bool SaveEmptyDataString(bool bBypassRequiredCheck, out string strData)
        {
            strData = "Value=\"false\" Label=\"" + this.Text + "\" Display=\"false\" ";

            return true;
        }

        public void ClearData()
        {
            // Not run under ignoreCheckChanged, so clearing a checked button marks it modified.
            this.Checked = false;
        }

        #endregion

        #region iPrmControl members
        [Browsable(true)]
        [Category(" Dralano"), DefaultValue(true)]
        public virtual bool AutoUseParentDataObject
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

        #region Properties
        [Browsable(true), Category(" Dralano"), DefaultValue("")]
        [Description("the database data field \"Column name\" for this control.")]
        public string ColumnName
        {
            get { return this.columnName; }
            set { this.columnName = value; }
        }

        [Browsable(true), Category(" Dralano"), DefaultValue("")]
        [Description("The key to be used for accessing the control context.")]
        public String ControlContextKey
        {
            get 
            {
                // Falls back to ColumnName when no key is set, so a bound control needs no
                // separate key.
                if (String.IsNullOrEmpty( this._controlContextKey))
                {
                    return this.ColumnName;
                }
                return this._controlContextKey;
            }
            set { this._controlContextKey = value; }
        }

        /// <summary>
        /// The default matches the value set in the constructor, so the designer does not write it
        /// out.
        /// </summary>
        [DefaultValue(FlatStyle.System)]
        public new FlatStyle FlatStyle
        {
            get { return base.FlatStyle; }
            set { base.FlatStyle = value; }
        }

        public void InitControlFromContext(ControlContextValue cv )
        {
            this.Enabled = cv.IsEnabled;
            this.Visible = cv.IsVisible;

            // Case-insensitive, so a context value of "yes" checks a button whose ColumnValue is
            // "Yes". The check is not made under ignoreCheckChanged, so a change of state here
            // marks the control modified.
            if( string.Compare( cv.Value.ToString(), columnValue, true ) == 0 )
            {
                this.Checked = true;
            }
            else
            {
                this.Checked = false;
            }
        }

        public ControlContext ControlContext
        {
            get
            {
                // Walks up to the topmost parent; a context is returned only when that top control
                // is a PrmForm, and null otherwise.
                Control c = this;
                while (c.Parent != null)
                {
                    c = c.Parent;
                }

                if (c is PrmForm)
                {
                    return ((PrmForm)c).ControlContext;
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion
        #region ISupportActionState

        [Browsable(true), Category(" Dralano"), DefaultValue("ActionStateData")]
        [Description("Define Action State List")]
        [System.ComponentModel.Editor(typeof(ActionStateData.FormLayoutControlActionStateDataListPropertyEditor),
            typeof(System.Drawing.Design.UITypeEditor))]
        public string ActionStateData
        {
            get { return actionStateData; }
            set { actionStateData = value; }
        }

        bool IActionStateControl<bool>.Visible => this.Visible;

        public bool CurrentValue => this.Checked;
        public bool DefaultValue => false;
        public bool Disabled => !this.Enabled;

        string IActionStateControl.Name => this.Name;

        public ActionStates ActionStates { get; set; }

        public IActionService ActionService => this._actionService;

        /// <summary>
        /// Must be called before OnActionChange, which uses ActionStates and the stored service. A
        /// null service clears the stored one and returns before parsing or subscribing.
        /// </summary>
        public void SetupActionStates(IActionService actionServ)
        {
            this._actionService = actionServ;
            if (this._actionService == null) { return; }
            this.ActionStates = this._actionService.ParseActionStates(this.actionStateData);

            this._actionService.ValueChangeEvent += this.OnActionChange;
        }

        public void OnActionChange(List<string> controlNames)
        {
            // An empty name list means that every action-state type is recalculated; otherwise the
            // service picks the types that depend on the named controls.
            List<ActionStateType> actionStateTypes = !controlNames.Any() ? Enum.GetValues(typeof(ActionStateType)).Cast<ActionStateType>().ToList() : this._actionService.ActionStatesToRecalculate(this.ActionStates, controlNames);
            actionStateTypes.ForEach(x =>
            {
                switch (x)
                {
                    // Only the Disabled and Visible types with at least one rule are acted on; any
                    // other type is ignored.
                    case ActionStateType.Disabled when this.ActionStates.Disabled?.Rules?.Any() == true:
                        {
                            // The rule is evaluated and applied on the UI thread, because
                            // value-change events can arrive from another thread.
                            ControlUtility.InvokeIfRequired(this, () =>
                            {
                                bool enabled = !(this._actionService.EvaluateState(this.ActionStates.Disabled));
                                // The change event is fired only when the state really changes, so
                                // dependent controls recalculate without an endless cycle of
                                // events.
                                if (this.Enabled != enabled)
                                {
                                    this.Enabled = enabled;
                                    this._actionService.FireValueChangeEvent(this.Name);
                                }
                            });
                            break;
                        }
                    case ActionStateType.Visible when this.ActionStates.Visible?.Rules?.Any() == true:
                        {
                            ControlUtility.InvokeIfRequired(this, () =>
                            {
                                bool visible = this._actionService.EvaluateState(this.ActionStates.Visible);
                                if (this.Visible != visible)
                                {
                                    // The scroll position is adjusted before Visible changes,
                                    // while the control still has its old layout.
                                    ActionStateDataControlUtil.AdjustVisibleScrollPosition(this, visible);
                                    this.Visible = visible;
                                    this._actionService.FireValueChangeEvent(this.Name);
                                }
                            });
                            break;
                        }
                }
            });
        }

        #endregion ISupportActionState
        #region IActionListProperty
        [Browsable(true), Category(" Dralano"), DefaultValue("Actions")]
        [Description("Define Action List")]
        [System.ComponentModel.Editor(typeof(FormLayoutControlActionListPropertyEditor),
            typeof(System.Drawing.Design.UITypeEditor))]
        public string Actions
        {
            get { return this.actionList; }
            set { this.actionList = value; }
        }
        #endregion

        #region Variables

        /// <summary>
        /// Column value used for linkage with data objeect (Data) in the DB
        /// </summary>
        [Browsable(true), Category(" Dralano"), DefaultValue("")]
        public string ColumnValue
        {
            get { return this.columnValue; }
            set { this.columnValue = value; }
        }

        #endregion Variables

        [Browsable(true), Category(" Dralano"), DefaultValue("")]
        [Description("sets or gets the current value of the tool tip text")]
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
        #region Private Vars
        private bool allowModifiedEvent = true;
        private string columnName = "";
        private string columnValue = "";
        private string _controlContextKey = "";
        private string actionList;
        private string actionStateData;
        private IActionService _actionService;
        #endregion

        #region Designer

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] PropertiesToHide
        {
            get
            {
                // A new array is built on each read, with the action-state helper's names added to
                // the button's own list.
                return new string[] {
                    "Appearance", "TextImageRelation", "UseVisualStyleBackColor"
                    

                }
                .Concat(ActionStateDataControlUtil.GetPropertiesToHide())
                .ToArray();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] AdvancedPropertiesToHide
        {
            get
            {
                // Names of the inherited RadioButton properties listed for hiding as advanced.
                return new string[] {
                    "AutoCheck", "AutoEllipsis", "CheckAlign", "Checked", "FlatAppearance",
                    "TextAlign", "UseMnemonic"
                };
            }
        }

        #endregion
    }
}
