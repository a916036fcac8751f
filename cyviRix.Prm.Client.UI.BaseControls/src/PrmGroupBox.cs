/*
 * A WinForms group box that works as a data-bound container. It takes a data object, optionally
 * narrows it to a child general object named by ColumnName, and hands that object and its own
 * modified handler to its children through DOControlUtility. Loading, saving, clearing and
 * required checks are also delegated to the child controls, and a child's modification is raised
 * into this box's Modified flag, which can trigger an immediate save. SetupActionStates parses
 * ActionStateData and subscribes OnActionChange, which re-evaluates the visible, enabled and
 * required states, and Dispose unsubscribes it again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using static cyviRix.Prm.Client.UI.BaseControls.DesignerControl;
using cyviRix.Prm.Client.UI.BaseControls.ActionStateData;
using cyviRix.Prm.Client.UI.BaseControls.FormLayoutControls.ActionStateData;
using cyviRix.FrameworkBO.ActionsEngine;
using cyviRix.FrameworkBO.ActionsEngine.Dtos;
using cyviRix.FrameworkBO.ActionsEngine.Interfaces;
using cyviRix.FrameworkBO.Interfaces.ActionsEngine;
using cyviRix.Prm.Client.UI.BaseControls.Util;

using cyviRix.FrameworkBO.ActionsEngine.Enums;


namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Summary description for PrmGroupBox.
	/// </summary>
    [ToolboxBitmap(typeof(GroupBox))]
	public class PrmGroupBox : GroupBox, IToolTip, IDOControl, IParentDOControl, IPrmControl, IControlLoadSave, IControlLoadSaveGeneralObject, IPropertiesToHide, IControlGroupRequired, IRequired, IActionStateControl
	{
        // dralano specific
	    private PrmToolTip toolTip;
	    /// <summary>
	    /// Owns the tool tip created in InitializeComponent and is disposed with this control.
	    /// </summary>
	    private System.ComponentModel.IContainer components;
	    protected string _strData;
	    /// <summary>
	    /// Reset directly by LoadData and LoadDataString, so loading does not raise
	    /// ModifiedChanged; otherwise changed through the Modified setter.
	    /// </summary>
	    protected bool modified;
	    /// <summary>
	    /// When true, each assignment of Modified = true calls SaveData(true).
	    /// </summary>
	    private bool saveWhenModified = false;
        private bool allowModifiedEvent = true;
        /// <summary>
        /// When null, ControlContextKey falls back to ColumnName.
        /// </summary>
        private string _controlContextKey;
		/// <summary>
		/// When non-empty, InitDOControl swaps the incoming data object for one wrapping the named
		/// child general object.
		/// </summary>
		private string columnName;
		/// <summary>
		/// When this form is in edit mode this is the data object
		/// that will be loaded with the form data.
		/// Used specifically with FormControlEditor
		/// </summary>
		protected PrmDataObject _dataObject;

        /// <summary>
        /// Colors restored by Required = false; the required colors come from CurrentUser instead.
        /// </summary>
        protected System.Drawing.Color originalBackColor = Color.Empty;
        /// <summary>
        /// reqforecolor
        /// </summary>
        protected System.Drawing.Color originaForeColor = Color.Empty;
        protected string requiredLabel;
        /// <summary>
        /// Backing field for Required, also read by ValidateRequiredInContainer.
        /// </summary>
        private bool required;
        public PrmGroupBox()
		{
			// Must run first because it creates toolTip, which the next lines use.
			InitializeComponent();
		    this.FlatStyle = FlatStyle.System;
		    // Registers this control with the tool tip using empty text, so ToolTipText starts as
		    // an empty string.
		    toolTip.SetToolTip(this, "");
		}

   
       

        public PrmGroupBox(System.ComponentModel.IContainer container) : this()
		{
           
		}

        #region Dispose

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.TextBox"></see> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed cleanup runs only on explicit disposal, not from a finalizer.
            if (disposing)
            {
                if (_actionService != null)
                {
                    // Detaches the handler added in SetupActionStates, so later value changes no
                    // longer call into this disposed control.
                    _actionService.ValueChangeEvent -= OnActionChange;
                }

                if (components != null)
                {
                    // Disposing the container also disposes the PrmToolTip it owns.
                    components.Dispose();
                }

                _dataObject = null;
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Designer Created Code 
        
        /// <summary>
        /// Creates the component container first, so the tool tip can be registered with it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            toolTip = new cyviRix.Prm.Client.UI.BaseControls.PrmToolTip(components);
        }

        #endregion

        #region Dralano Specific
	    /// <summary>
	    /// sets or gets the current value of the tool tip text
	    /// </summary>
	    [Category(" Dralano"),
	    Description("sets or gets the current value of the tool tip text"),DefaultValue("")]
	    public string ToolTipText
	    {
	        // The text is stored by the PrmToolTip under this control, not in a field here.
	        get { return toolTip.GetToolTip(this); }
	        set { toolTip.SetToolTip(this, value); }
	    }
	    /// <summary>
	    /// Property FlatStyle
	    /// </summary>
	    [DefaultValue(FlatStyle.System),
	    Description()]
	    public new System.Windows.Forms.FlatStyle FlatStyle
	    {
	        // Redeclared only to attach DefaultValue(System), which matches the value the
	        // constructor sets.
	        get { return base.FlatStyle; }
	        set { base.FlatStyle = value; }
	    }
	    #endregion

       
        #region Init Control

        /// <summary>
        /// Set this objects main data object
        /// </summary>
        /// <param name="dataObject"></param>
        public void InitDOControl(PrmDataObject dataObject)
        {
            // Recursion is on, so child controls are bound too.
            InitDOControl(dataObject, true);
        }
        /// <summary>
        /// similar to InitDOControl, but if we're remapping the DO, this should only be called by controls
        /// who's parents are remapping
        /// default implementation, override for custom behavior
        /// </summary>
        /// <param name="dataObject"></param>
        public virtual void RemapDOControl(PrmDataObject dataObject)
        {
            // The default remap just rebinds with recursion; subclasses can override this.
            InitDOControl(dataObject);
        }

        /// <summary>
        /// Set this objects main data object
        /// </summary>
        /// <param name="dataObjectParm"></param>
        /// <param name="bRecurse"></param>
        public virtual void InitDOControl(PrmDataObject dataObjectParm, bool bRecurse)
        {
            // Stored even when null; with a null object the children are left unbound, and
            // LoadData and SaveData return early.
            _dataObject = dataObjectParm;

            if (null != _dataObject)
            {
                // Example: with ColumnName "Addr", GetGeneralObject("Addr", true) returns the
                // child object, and this box and its children then use a new PrmDataObject around
                // it instead of the parent's object.
                if (this.columnName != null && this.columnName != "")
                {
                    IEntityObject entObj = (IEntityObject)_dataObject.GO.GetGeneralObject(this.columnName, true);
                    _dataObject = new PrmDataObject((IGeneralObject)entObj);
                }

                // With bRecurse false only this box's data object changes and the children keep
                // their current binding.
                if (bRecurse)
                {
                    // Passing ChildControlModifiedChanged is what lets a child's edit mark this
                    // box as modified.
                    DOControlUtility.InitDOControl(_dataObject, Controls, new System.EventHandler(ChildControlModifiedChanged));
                }
            }
        }
        #endregion

        #region Data Functions

        /// <summary>
        /// Let the controls have their loaddata methods called
        /// </summary>
        public void LoadData()
        {
            // Without a data object nothing is loaded and the modified flag is left as it was.
            if (DataObject == null)
                return;

            DOControlUtility.LoadData(this.Controls);
            // Cleared after loading so that freshly loaded values do not count as user edits.
            modified = false;
        }

        /// <summary>
        /// ReadOnly 
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                // Only direct children are touched; a nested control is reached only if its own
                // ReadOnly forwards the value.
                foreach (System.Windows.Forms.Control c in this.Controls)
                {
                    // Found by reflection, so any child type with a public ReadOnly property is
                    // set, whether or not it shares an interface.
                    System.Reflection.PropertyInfo pi = c.GetType().GetProperty("ReadOnly");
                    if (pi != null)
                    {
                        pi.SetValue(c, value, null);
                    }
                }
            }
        }

        /// <summary>
        /// LoadData
        /// </summary>
        /// <param name="strData"></param>
        public void LoadDataString(string strData)
        {
            // Unlike LoadData, this does not check DataObject before loading.
            DOControlUtility.LoadDataString(this.Controls, strData, true);
            modified = false;
        }
        /// <summary>
        /// Saves data in all children.
        /// </summary>
        /// <returns></returns>
        public bool SaveData(bool bBypassRequiredCheck)
        {
            if (DataObject == null)
            {
                // No data object means nothing to save, which counts as success.
                return true;
            }
            return DOControlUtility.SaveData(this.Controls, bBypassRequiredCheck);
        }
        /// <summary>
        /// SaveDataString
        /// </summary>
        /// <param name="bBypassRequiredCheck"></param>
        /// <param name="strData"></param>
        /// <returns></returns>
        public bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
            // Left empty when the children fail to save.
            strData = "";

            string str;
            if (!DOControlUtility.SaveDataString(this.Controls, out str))
            {
                return false;
            }

            // Example: ColumnName "Addr" and child text "<x/>" give `ColumnName="Addr"
            // ><x/></Control>`; no child text gives `ColumnName="Addr" />`; no ColumnName but
            // child text "<x/>" gives `/><x/>`.
            if (Uty.IsStringEmpty(str))
            {
                // When the children save nothing, this form is used even if ColumnName is empty,
                // giving `ColumnName="" />`.
                strData = String.Format("ColumnName=\"{0}\" />", ColumnName);
            }
            else
            {
                if (!Uty.IsStringEmpty(ColumnName))
                {
                    strData = String.Format("ColumnName=\"{0}\" >{1}</Control>", ColumnName, str);
                }
                else
                {
                    // The result starts in the middle of an element, so it only forms XML once it
                    // is appended after an open element tag.
                    strData = String.Format("/>{0}", str);
                }
            }

            return true;
        }

        /// <summary>
        /// SaveEmptyDataString
        /// </summary>
        /// <param name="bBypassRequiredCheck"></param>
        /// <param name="strData"></param>
        /// <returns></returns>
        public virtual bool SaveEmptyDataString(bool bBypassRequiredCheck, out string strData)
	    {
	        // The empty form is the same output SaveDataString produces; subclasses can override
	        // this.
	        return SaveDataString(bBypassRequiredCheck, out strData);
	    }


        /// <summary>
        /// Clears data
        /// </summary>
        public void ClearData()
        {
            DOControlUtility.ClearData(this.Controls);
        }

        /// <summary>
        /// ValidateRequiredInContainer
        /// </summary>
        /// <param name="container"></param>
        /// <returns></returns>
        public bool ValidateRequiredInContainer(Control container)
        {
            // Children are validated first, and a failure there stops the check before this box's
            // own rule is tested.
            if (!DOControlUtility.ValidateRequiredInContainer(Controls, container))
            {
                return false;
            }

            // Visibility is judged relative to the given container; ValidateRequired passes null.
            bool isVisible = ControlVisibilityUtil.IsVisibleWithinContainer(this, container, false, null);

            // The message appears only when the box is enabled, visible, required and none of its
            // children has a value.
            if (this.Enabled && isVisible && this.required && !this.HasValue())
            {
                MessageBox.Show("You must enter a value into at least one field in the groupbox: " + this.Name, "Required Field Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Moves focus to the box so the user sees which group failed.
                this.Select();
                return false;
            }
            else
            {
                return true;
            }
        }
      

        /// <summary>
        /// ValidateRequired
        /// </summary>
        /// <returns></returns>
        public virtual bool ValidateRequired()
        {
            // A null container means visibility is judged without a bounding container.
            return this.ValidateRequiredInContainer(null);
        }

        /// <summary>
        /// Check all child controls for a value.
        /// </summary>
        /// <returns></returns>
        public bool HasValue()
        {
            // Only direct children of the listed types are checked, and each type test ends with
            // continue, so the first matching type decides; any other control type never counts as
            // a value, and an empty box returns false.
            foreach (Control c in this.Controls)
            {
                PrmRadioButton rad = c as PrmRadioButton;

                if (rad != null)
                {
                    if (rad.Checked)
                    {
                        return true;
                    }
                    continue;
                }


                // This control counts as having a value only through its check box, not through
                // any other field it has.
                ControlProcedureUnits controlProcedureUnits = c as ControlProcedureUnits;

                if (controlProcedureUnits != null)
                {
                    if (controlProcedureUnits.CheckBoxChecked)
                    {
                        return true;
                    }

                    continue;
                }


                PrmCheckBox chk = c as PrmCheckBox;

                if (chk != null)
                {
                    if (chk.Checked)
                    {
                        return true;
                    }
                    continue;
                }

                PrmTextBox txt = c as PrmTextBox;

                if (txt != null)
                {
                    // Any text counts, so a single space makes the group count as filled.
                    if (txt.Text.Length > 0)
                    {
                        return true;
                    }
                    continue;
                }

                FindTextControl ft = c as FindTextControl;

                if (ft != null)
                {
                    // A find control counts as filled once at least one item is selected.
                    if (ft.SelectedItems.Count > 0)
                    {
                        return true;
                    }
                    continue;
                }


                PrmGroupBox gb = c as PrmGroupBox;

                if (gb != null)
                {
                    // Nested group boxes recurse, so a value anywhere down a chain of PrmGroupBox
                    // children counts.
                    if (gb.HasValue())
                    {
                        return true;
                    }
                    continue;
                }
            }

            return false;
        }


        /// <summary>
        /// Gets the main DataObject for this control
        /// </summary>
        [Browsable(false)]
        public virtual PrmDataObject DataObject
        {
            // Virtual, and LoadData, SaveData and GO read this property rather than the field, so
            // an override changes what they see.
            get { return _dataObject; }
        }

        /// <summary>
        ///  Get DO General Object
        /// </summary>
        [Browsable(false)]
        public IGeneralObject GO
        {
            get
            {
                PrmDataObject dataObject = this.DataObject;
                // Returns null rather than throwing when no data object is bound.
                if (dataObject == null) return null;
                return dataObject.GO;
            }
        }
        /// <summary>
        /// Required
        /// </summary>
        [Category(" Dralano"),
        Description("when true the background color of the control will change so that the user will know which entries are required."),DefaultValue(false)]
        public bool Required
        {
            get
            {
                return required;
            }
          
            set
            {
                // Example: true applies CurrentUser's required colors; false writes back
                // originalBackColor and originaForeColor, even if Required was never true.
                required = value;
                if (required)
                {

                    this.BackColor = CurrentUser.RequiredFieldBackColorStatic;
                    this.ForeColor = CurrentUser.RequiredFieldForeColorStatic;

                }
                else
                {
                    this.BackColor = originalBackColor;
                    this.ForeColor = originaForeColor;
                }
            }
        }

        /// <summary>
        /// This is used to as the master flag for subcontrols that have required implemented. 
        /// Turning it on does will change the color and show certain fields that would otherwise be hidden.
        /// </summary>
        [Category(" Dralano"),
        Description("This will set this control and all child controls to the required value provided")]
        public bool ControlGroupRequired{
            set
            {
                // This box's own flag is set first, and then each direct child is set.
                Required = value;

                foreach (Control c in Controls)
                {
                    // IControlGroupRequired is preferred over IRequired, so nested groups pass the
                    // flag further down while plain required controls only change themselves.
                    IControlGroupRequired igroupReq = c as IControlGroupRequired;
                    if (igroupReq != null)
                    {
                        igroupReq.ControlGroupRequired = value;
                    }
                    else
                    {
                        IRequired req = c as IRequired;
                        if (req != null)
                        {
                            req.Required = value;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// ActionStateData
        /// </summary>
        [  Category(" Dralano"),
        DefaultValue("ActionStateData"),
        Description("Define Action State List"),
        Editor(typeof(FormLayoutControlActionStateDataListPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ActionStateData
        {
            // A raw string; it is parsed only in SetupActionStates, so changing it later has no
            // effect until setup runs again.
            get { return actionStateData; }
            set { actionStateData = value; }
        }

        private string actionStateData;

        /// <summary>
        /// Result of parsing ActionStateData; read by OnActionChange.
        /// </summary>
        public ActionStates ActionStates { get; set; }
        private IActionService _actionService;
        public IActionService ActionService
        {
            get { return _actionService; }
        }

        /// <summary>
        /// With a null service the method stops before parsing or subscribing, so ActionStates
        /// keeps its current value.
        /// </summary>
        public void SetupActionStates(IActionService actionServ)
        {
            _actionService = actionServ;
            if (_actionService == null)
                return;
            // States are parsed before the handler is attached, so OnActionChange has them when
            // the first event arrives.
            this.ActionStates = _actionService.ParseActionStates(actionStateData);
            _actionService.ValueChangeEvent += OnActionChange;
        }

        /// <summary>
        /// An empty name list means every ActionStateType is recalculated; otherwise the service
        /// picks only the states whose rules depend on the named controls.
        /// </summary>
        public void OnActionChange(List<string> controlNames)
        {

            // figure out which action states we need to re-run
            List<ActionStateType> changedStates = controlNames.Any() ?
                _actionService.ActionStatesToRecalculate(ActionStates, controlNames) :
                Enum.GetValues(typeof(ActionStateType)).Cast<ActionStateType>().ToList();

            // Each state is applied only when its rule list is non-empty, so a control with no
            // rules keeps its designer values.
            changedStates.ForEach(x =>
                {
                    switch (x)
                    {
                        case ActionStateType.Visible:
                            if (ActionStates.Visible?.Rules?.Any() == true)
                            {
                                // The state change runs through ControlUtility.InvokeIfRequired
                                // with this control rather than directly in the handler.
                                ControlUtility.InvokeIfRequired(this, delegate
                                {
                                    var visible = _actionService.EvaluateState(ActionStates.Visible);
                                    // Acting only on a real change keeps the child events below
                                    // from firing on every evaluation.
                                    if (this.Visible != visible)
                                    {
                                        // The scroll position is adjusted before the visibility
                                        // flips.
                                        ActionStateDataControlUtil.AdjustVisibleScrollPosition(this, visible);
                                        this.Visible = visible;

                                        // relay the visible state to any child controls incase they have visible action rules that
                                        // depend on this controls visibility
                                        this.Controls.OfType<IActionStateControl>().ToList().ForEach((ctrl) =>
                                        {
                                            // Firing a change for each direct child by name makes
                                            // every subscribed handler, this one included,
                                            // recalculate the states that depend on that child.
                                            _actionService.FireValueChangeEvent(ctrl.Name);
                                        });
                                    }
                                });

                            }
                            break;
                        case ActionStateType.Enable:
                            // The rules describe when the control is disabled, so the evaluation
                            // result is inverted before use.
                            if (ActionStates.Disabled?.Rules?.Any() == true)
                            {
                                ControlUtility.InvokeIfRequired(this, delegate
                                {

                                    // see if the control is disabled
                                    var disabled = !_actionService.EvaluateState(ActionStates.Disabled);
                                    // Example: the rules evaluate true, so the local value is
                                    // false and Enabled becomes false.
                                    if (this.Enabled != disabled)
                                    {
                                        this.Enabled = disabled;

                                        // relay the enabled state to any child controls incase they have action rules that
                                        // depend on this controls state
                                        this.Controls.OfType<IActionStateControl>().ToList().ForEach((ctrl) =>
                                        {
                                            _actionService.FireValueChangeEvent(ctrl.Name);
                                        });
                                    }
                                });

                            }
                            break;
                        case ActionStateType.Required:
                            if (ActionStates.Required?.Rules?.Any() == true)
                            {
                                ControlUtility.InvokeIfRequired(this, delegate
                                {
                                    var required = _actionService.EvaluateState(ActionStates.Required);
                                    // The Required setter applies the required or original colors;
                                    // the field is then assigned the same value again.
                                    Required = required;
                                    this.required = required;

                                    // Forces a repaint so the color change shows at once.
                                    this.Refresh();
                                });

                            }
                            break;
                    }
                });
        }
        #endregion

        #region Saving
	    /// <summary>
	    /// AutoUseParentDataObject
	    /// </summary>
	    [Category(" Dralano"),
	    Description("Set this to false to stop use of LoadData/SaveData for this control"),DefaultValue(true)]
	    public bool AutoUseParentDataObject
	    {
	        // Only stored and returned here.
	        get { return autoUseParentDataObject; }
	        set { autoUseParentDataObject = value; }
	    }

        /// <summary>
        /// SaveWhenModified
        /// </summary>
        [Category(" Dralano"),
        Description("Set this to true to auto-save data for this control"),DefaultValue(false)]
        public bool SaveWhenModified
        {
            get { return saveWhenModified; }
            set { saveWhenModified = value; }
        }

        /// <summary>
        /// RequiredLabel
        /// </summary>
        [Category(" Dralano"),
        Description("Sets the label to Prepend to the required field"),DefaultValue(null)]
        public string RequiredLabel
        {
            get { return requiredLabel; }
            set { requiredLabel = value; }
        }

        private bool autoUseParentDataObject = true;

        #endregion

        #region Modified Changed Event handling
        /// <summary>
        /// ModifiedChanged
        /// </summary>
        public event EventHandler ModifiedChanged;

        /// <summary>
        /// OnModifiedChanged
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnModifiedChanged(EventArgs e)
        {
            if (ModifiedChanged != null)
            {
                // Raised with EventArgs.Empty whatever argument is passed in.
                ModifiedChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Modified
        /// </summary>
        [Browsable(false), DefaultValue(false)]
        public bool Modified
        {
            set
            {
                // ModifiedChanged fires only when the value actually changes.
                if (value != this.modified)
                {
                    this.modified = value;
                    OnModifiedChanged(EventArgs.Empty);
                }

                // Example: with SaveWhenModified on, setting Modified to true twice saves twice,
                // because this check does not depend on the change test above.
                if (value && saveWhenModified)
                {
                    // Bypasses the required check, so an auto-save does not stop on empty required
                    // fields.
                    SaveData(true);
                }
            }

            get { return modified; }
        }
        /// <summary>
        /// AllowModifiedEvent 
        /// </summary>
        [Category(" Dralano"),
        DefaultValue(true)]
        public bool AllowModifiedEvent
        {
            // Only stored and returned here.
            set { this.allowModifiedEvent = value; }
            get { return this.allowModifiedEvent; }
        }
        /// <summary>
        /// ControlContextKey
        /// </summary>
        [Category(" Dralano"),
        Description("The key to be used for accessing the control context."  ),DefaultValue(null)]
        public string ControlContextKey
        {
            set { this._controlContextKey = value; }
            // Example: with no key set and ColumnName "Addr", the key is "Addr".
            get { return (this._controlContextKey == null ? this.ColumnName : this._controlContextKey); }
        }
        /// <summary>
        /// ControlContextValue
        /// </summary>
        
        public void InitControlFromContext(ControlContextValue cv)
        {
            // The context drives only enabled and visible state here.
            this.Enabled = cv.IsEnabled;
            this.Visible = cv.IsVisible;
        }
        /// <summary>
        /// Property Path to determine the LoadData data object, starting 
        /// from parent's dataobject.
        /// </summary>
        [Category(" Dralano"),
        Description("Property Path to determine the LoadData data object, starting from parent's dataobject" ),DefaultValue(null)]
        public string ColumnName
        {
            get
            {
                return this.columnName;
            }

            set
            {
                // Takes effect on the next InitDOControl, since the narrowing is done there.
                this.columnName = value;
            }
        }

        private void ChildControlModifiedChanged(object sender, EventArgs e)
        {
            // The sender is expected to implement IPrmControl, as the controls wired up through
            // DOControlUtility do.
            IPrmControl c = sender as IPrmControl;

            // Only marks this box modified; a child becoming unmodified never clears the flag
            // here.
            if (c.Modified)
            {
                this.Modified = true;
            }
        }
        #endregion

        #region auto hide designer properties

        /// <summary>
        /// PropertiesToHide
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] PropertiesToHide
        {
            get {
                
                // RequiredLabel is hidden, along with the action-state properties supplied by
                // ActionStateDataControlUtil.
                var arr = new string[] { "RequiredLabel" };
                return arr.Concat(ActionStateDataControlUtil.GetPropertiesToHide()).ToArray();
            }
        }

        /// <summary>
        /// AdvancedPropertiesToHide
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] AdvancedPropertiesToHide
        {
            get
            {
                // Grid settings hidden under the advanced list.
                return new string[] { "DrawGrid",
                                      "GridSize",
                                      "SnapToGrid" };
            }
        }
        #endregion

        #region IActionStateControl

        /// <summary>
        /// Both interface names map to Control.Name, which is the name OnActionChange passes to
        /// FireValueChangeEvent for child controls.
        /// </summary>
        string IControl.Name
        {
            get => Name;
            set => Name = value;
        }

        string IActionStateControl.Name => Name;

        #endregion
    }
}
