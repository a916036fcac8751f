/*
 * A WinForms panel that groups data-bound child controls and forwards loading, saving, clearing
 * and required-field validation to them through DOControlUtility. InitDOControl sets the panel's
 * data object, optionally narrowing it to a related entity named by ColumnName, and passes it down
 * together with ChildControlModifiedChanged, which sets Modified when a child reports a change.
 * SaveDataString wraps the children's output in a fragment that carries ColumnName.
 * SetupActionStates parses ActionStateData and subscribes OnActionChange, which then recomputes
 * the panel's Visible and Enabled states from the action service's rules.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Linq;

using Neo.Core;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Interfaces;

using cyviRix.FrameworkBO.ActionsEngine.Interfaces;
using cyviRix.FrameworkBO.Interfaces.ActionsEngine;
using cyviRix.FrameworkBO.ActionsEngine.Dtos;
using cyviRix.FrameworkBO.ActionsEngine.Enums;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Summary description for PrmPanel.
    /// </summary>
    /// 

    [
    ToolboxBitmap(typeof(Panel))
    ]
    public class PrmPanel : System.Windows.Forms.Panel, IDOControl, IActionStateControl
    {
        #region Declares

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.Container components = null;

        protected string _strData;
        protected bool modified;
        private bool allowModifiedEvent;
        private bool saveWhenModified;
        private bool autoUseParentDataObject;
        private string _controlContextKey = null;

        private string columnName;
        /// <summary>
        /// Set by InitDOControl: either the object passed in, or a new PrmDataObject wrapping the
        /// entity resolved from ColumnName.
        /// </summary>
        protected PrmDataObject _dataObject = null;

        #endregion

        #region Constructors / Destructors

        public PrmPanel(IContainer container): 
            this() 
        { 
        }
        
        public PrmPanel()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();

            // Defaults: not modified, Modified event handling allowed, parent data object used, no
            // auto-save.
            modified = false;
            allowModifiedEvent = true;
            autoUseParentDataObject = true;
            saveWhenModified = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // Removes the ValueChangeEvent subscription added in SetupActionStates, so the
                // service no longer calls OnActionChange on a disposed panel.
                if (_actionService != null)
                    _actionService.ValueChangeEvent -= OnActionChange;

                    if (components != null)
                        components.Dispose();

                _dataObject = null;
            }
            base.Dispose( disposing );

        }
        #endregion 

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();


        }
        #endregion

        #region DataObject LoadData/SaveData stuff
        public void InitDOControl(PrmDataObject dataObject)
        {
            // Recursive by default, so child controls are bound in the same call.
            InitDOControl(dataObject, true);
        }

        public virtual void RemapDOControl(PrmDataObject dataObject)
        {
            this.InitDOControl(dataObject);
        }

        public virtual void InitDOControl(PrmDataObject dataObjectParm, bool bRecurse)
        {
            this._dataObject = dataObjectParm;
            // Example: with ColumnName "Address" the panel calls GO.GetGeneralObject("Address",
            // true), casts the result to IEntityObject and wraps it in a new PrmDataObject, so the
            // children bind to that entity instead of the parent's object. A null, empty or
            // '@'-prefixed ColumnName keeps the passed object.
            if ((_dataObject != null) && (String.IsNullOrEmpty(columnName) == false) && (columnName[0] != '@')) // only resolve if not empty or an xpath expression
            {
                IEntityObject entityObject = (IEntityObject)_dataObject.GO.GetGeneralObject(columnName, true);
                _dataObject = new PrmDataObject(entityObject);
            }

            // Children receive the possibly narrowed object, not the one passed in.
            if (bRecurse)
                DOControlUtility.InitDOControl(_dataObject, this.Controls, new EventHandler(ChildControlModifiedChanged));
        }

        public virtual void LoadData()
        {
            DOControlUtility.LoadData(this.Controls);
            // Cleared after the children load so a fresh load starts unmodified; the field is set
            // directly, so ModifiedChanged is not raised here.
            this.modified = false;
        }

        /// <summary>
        /// Utility property to put all controls in Read-Only mode.
        /// </summary>
        public bool ReadOnly
        {
            // Write-only; uses reflection on each direct child and sets any property named
            // ReadOnly, skipping children without one. Grandchildren are reached only if a child's
            // own ReadOnly setter passes the value on.
            set
            {
                foreach (Control control in this.Controls)
                {
                    System.Reflection.PropertyInfo readOnlyProperty = control.GetType().GetProperty("ReadOnly");
                    if (readOnlyProperty != null)
                        readOnlyProperty.SetValue(control, value, null);
                }
            }
        }

        public virtual void LoadDataString(string strData)
        {
            DOControlUtility.LoadDataString(this.Controls, strData, true);
            this.modified = false;
        }

        public virtual bool SaveData(bool bBypassRequiredCheck)
        {
            // The panel adds no required check of its own; the bypass flag goes straight to the
            // children.
            return (DOControlUtility.SaveData(this.Controls, bBypassRequiredCheck));
        }

        public virtual bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
            strData = "";

            // With no ColumnName the result is true and strData stays "", so the children's data
            // is not written at all.
            if (!Uty.IsStringEmpty(ColumnName))
            {
                string __strData;
                if (!DOControlUtility.SaveDataString(this.Controls, out __strData))
                {
                    return false;
                }
                if (!Uty.IsStringEmpty(__strData))
                {
                    // Example: ColumnName "Address" and child data X gives ColumnName="Address"
                    // >X</Control>; with no child data the result is the self-closing
                    // ColumnName="Address" />. Both fragments begin inside the element's tag.
                    strData = String.Format("ColumnName=\"{0}\" >{1}</Control>", ColumnName, __strData);
                }
                else
                {
                    strData = String.Format("ColumnName=\"{0}\" />", ColumnName);
                }
            }
            return true;
        }

        public virtual bool SaveEmptyDataString(bool bBypassRequiredCheck, out string strData)
        {
            // The empty variant produces the same output as a normal save, including the
            // children's current values.
            return (this.SaveDataString(bBypassRequiredCheck, out strData));
        }

        /// <summary>
        /// Clear the data from this control
        /// </summary>
        public void ClearData()
        {
            DOControlUtility.ClearData(this.Controls);
        }


        public bool ValidateRequiredInContainer(Control container)
        {
            // Validation is entirely the children's; the container argument is passed through
            // unchanged.
            return (DOControlUtility.ValidateRequiredInContainer(this.Controls, container));
        }

        public bool ValidateRequired()
        {
            return (this.ValidateRequiredInContainer(null));
        }

        /// <summary>
        /// Get the DataObject accessor
        /// </summary>
        [Browsable(false)]
        public virtual PrmDataObject DataObject
        {
            // Null until InitDOControl has run.
            get { return this._dataObject; }
        }

        /// <summary>
        /// Get the GeneralObject associated with the DataObject
        /// </summary>
        [Browsable(false)]
        public IGeneralObject GO
        {
            get
            {
                if (this._dataObject == null)
                    return null;
                return (_dataObject.GO);
            }
        }

        /// <summary>
        /// Turns on/off using LoadData/SaveData methods, in forms.
        /// </summary>
        [
        Category(" Dralano"),
		Description("Set this to false to stop use of LoadData/SaveData for this control"),
		DefaultValue(true)
        ]
        public bool AutoUseParentDataObject
        {
            get { return autoUseParentDataObject; }
            set { this.autoUseParentDataObject = value; }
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
            get { return this.saveWhenModified; }
            set { this.saveWhenModified = value; }
        }

        public virtual event EventHandler ModifiedChanged;
        /// <summary>
        /// Handlers always receive EventArgs.Empty, whatever is passed as e.
        /// </summary>
        protected virtual void OnModifiedChanged(EventArgs e) { if (ModifiedChanged != null) ModifiedChanged(this, EventArgs.Empty); }
        [
        Browsable(false),
        DefaultValue(false)
        ]
        public virtual bool Modified
        {
            get
            {
                return this.modified;
            }
            set
            {
                // ModifiedChanged is raised only when the value actually changes.
                if (value != modified)
                {
                    modified = value;
                    OnModifiedChanged(EventArgs.Empty);
                }

                // Auto-save runs on every assignment of true, even when already modified, so each
                // child change saves again through SaveData(true), which skips the required check.
                if ((value == true) && (saveWhenModified))
                    SaveData(true);
            }
        }

        [
        Category(" Dralano"),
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

        [
        Category(" Dralano"),
		Description("The key to be used for accessing the control context."),
		DefaultValue(null)
        ]
        public string ControlContextKey
        {
            get
            {
                // Only null falls back to ColumnName; an empty string is returned as it stands.
                if (_controlContextKey == null)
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

        [Category(" Dralano"),
        Description("Property Path to determine the LoadData data object, starting from parent's dataobject"),
        DefaultValue(null)]
        public string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }

        private void ChildControlModifiedChanged(object sender, EventArgs e)
        {
            // Wired to the children by InitDOControl, so any child modification bubbles up and may
            // trigger the auto-save in the Modified setter.
            this.Modified = true;
        }

        #endregion
        #region Action State Control

        [Category(" Dralano"),
        Description("Define Action State List"),
        DefaultValue("ActionStateData"),
        Editor(typeof(cyviRix.Prm.Client.UI.BaseControls.ActionStateData.FormLayoutControlActionStateDataListPropertyEditor), typeof(UITypeEditor))]
        public string ActionStateData
        {
            get { return actionStateData; }
            set { actionStateData = value; }
        }
        string actionStateData;
        public ActionStates ActionStates { get; set; }

        IActionService _actionService = null;
        public IActionService ActionService
        {
            get { return _actionService; }
        }
        public void SetupActionStates(IActionService actionServ)
        {
            _actionService = actionServ;
            // With a null service ActionStates is left as it was and nothing is subscribed.
            if (_actionService == null)
                return;

            ActionStates = _actionService.ParseActionStates(actionStateData);
            // Parsing happens once here, so later changes to ActionStateData take effect only if
            // SetupActionStates is called again.
            _actionService.ValueChangeEvent += OnActionChange;
        }

        public void OnActionChange(List<string> controlNames)
        {
            // An empty name list recalculates every ActionStateType; otherwise the service chooses
            // which states the named controls affect.
            var affectedActionStates = controlNames.Any() ? _actionService.ActionStatesToRecalculate(ActionStates, controlNames)
                                                           : Enum.GetValues(typeof(ActionStateType)).Cast<ActionStateType>().ToList();

            affectedActionStates.ForEach(x =>
                  {
                      switch (x)
                      {
                          case ActionStateType.Visible:
                              // Skipped when the Visible state has no rules, so a panel without
                              // visibility rules keeps its current Visible value.
                              if (ActionStates.Visible?.Rules?.Any() == true) ControlUtility.InvokeIfRequired(this, delegate
                                {
                                    var show = _actionService.EvaluateState(ActionStates.Visible);

                                    if (Visible == show) return; // don't hide(resets scroll pos) if already hidden

                                    // The scroll position is adjusted before Visible changes, with
                                    // the new state passed in.
                                    cyviRix.Prm.Client.UI.BaseControls.FormLayoutControls.ActionStateData.ActionStateDataControlUtil.AdjustVisibleScrollPosition(this, show);
                                    Visible = show;
                                });
                              break;
                          case ActionStateType.Disabled:
                              if (ActionStates.Disabled?.Rules?.Any() == true) ControlUtility.InvokeIfRequired(this, delegate
                                {
                                    // A true evaluation of the Disabled rules means disabled, so
                                    // the result is negated: true gives Enabled false.
                                    var disable = !_actionService.EvaluateState(ActionStates.Disabled);
                                    Enabled = disable;
                                });
                              break;
                      }
                  });

        }
        #endregion

        #region IPropertiesToHide Members

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] PropertiesToHide
        {
            get
            {
                // Concatenating onto an empty array yields exactly the list from
                // ActionStateDataControlUtil.
                return new string[] { }.Concat(cyviRix.Prm.Client.UI.BaseControls.FormLayoutControls.ActionStateData.ActionStateDataControlUtil.GetPropertiesToHide()).ToArray();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] AdvancedPropertiesToHide
        {
            get { return new string[] { "AutoScroll", "DrawGrid", "GridSize", "SnapToGrid" }; }
        }
        #endregion



        #region Explicit Interfaces
        string IControl.Name { get { return this.Name; } set { this.Name = value; } }
        /// <summary>
        /// The action-state interface sees the name read-only, while IControl.Name can also set it.
        /// </summary>
        string IActionStateControl.Name => Name;

        #endregion
    }
}
