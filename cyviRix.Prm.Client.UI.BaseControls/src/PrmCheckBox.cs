/*
 * A flat-styled WinForms checkbox that binds its checked state to a column of the parent general
 * object and tracks whether the user changed it. LoadData and LoadDataString set Checked with
 * ignoreCheckChanged raised, so loading does not count as an edit. A user change goes through
 * OnCheckedChanged into Modified, which can auto-save and raises ModifiedChanged. SaveData writes
 * back only while Modified and then clears it, and SaveDataString serialises to an attribute
 * string instead. An optional action service drives Visible, Enabled and Required from parsed rule
 * data, and is notified when visibility or enablement actually changes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using Neo.Core;
using static cyviRix.Prm.Client.UI.BaseControls.DesignerControl;

using cyviRix.Framework.Events;
using cyviRix.Framework.Xml;
using System.Linq;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.FrameworkBO.Interfaces.ActionsEngine;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.FrameworkBO.ActionsEngine.Dtos;
using cyviRix.FrameworkBO.ActionsEngine.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls.FormLayoutControls.ActionStateData;
using cyviRix.FrameworkBO.ActionsEngine.Enums;

using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls.Util;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    ///     Represents a Windows checkbox that can be cycled between two or three states.
    /// </summary>
    /// <filterpriority>1</filterpriority>
    [ToolboxBitmap(typeof(CheckBox))]
    public class PrmCheckBox : CheckBox, IParentDOControl, IPrmControl, IActionStateControl<bool>, IPropertiesToHide
    {
        bool required = false;
        bool modified = false;
        bool saveWhenModified = false;
        /// <summary>
        /// Colours saved when Required turns on and restored when it turns off; they stay
        /// Color.Empty until Required first becomes true.
        /// </summary>
        protected Color originalBackColor = Color.Empty;
        protected Color originaForeColor = Color.Empty;
        PrmToolTip toolTip = null;
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set by SetupActionStates and kept so Dispose can unsubscribe OnActionChange from the
        /// service's ValueChangeEvent.
        /// </summary>
        IActionService _actionService;

        /// <summary>
        /// Initializes a new instance of the <see cref="PrmCheckBox"/> class.
        /// </summary>
        public PrmCheckBox()
        {
            // Must run first: it creates the components container and the tooltip used below, and
            // the tooltip is added to components so Dispose releases it.
            InitializeComponent();
            initStyle();

            toolTip.SetToolTip(this, string.Empty);
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.CheckBox"/> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing the handler stops the service from calling into a disposed control and
                // drops the reference the subscription holds to it.
                if (_actionService != null)
                {
                    _actionService.ValueChangeEvent -= OnActionChange;
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new PrmToolTip(this.components);
        }

        #endregion

        private void initStyle()
        {
            // Flat style is needed for these FlatAppearance colours to take effect; the height is
            // fixed at 20 pixels and the current width is kept.
            this.FlatAppearance.BorderColor = UIStandard.ButtonBorderColor;
            this.FlatAppearance.MouseOverBackColor = UIStandard.MouseOverBackColor;
            this.Size = new Size(this.Size.Width, 20);
            FlatStyle = FlatStyle.Flat;
        }

        #region Event Handlers/Raisers

        #region SaveDataException

        public event HandleExceptionEventHandler SaveDataException;
        /// <summary>
        /// Returns true only if a subscriber set Handled; with no subscribers the exception counts
        /// as unhandled and SaveData rethrows it.
        /// </summary>
        protected virtual bool OnSaveDataException(Exception e)
        {
            if (SaveDataException != null)
            {
                HandleExceptionEventArgs handleEventArgs = new HandleExceptionEventArgs(e);
                SaveDataException(this, handleEventArgs);

                return handleEventArgs.Handled;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region CheckChanged

        /// <summary>
        /// Raised while the checkbox is set programmatically (loading, SetChecked) so those changes
        /// are not treated as user edits.
        /// </summary>
        protected bool ignoreCheckChanged = false;
        protected override void OnCheckedChanged(EventArgs e)
        {
            // Only a change made outside ignoreCheckChanged marks the control modified; the base
            // CheckedChanged event is raised in both cases.
            if (!ignoreCheckChanged)
            {
                this.Modified = true;
            }

            base.OnCheckedChanged(e);
        }
        #endregion

        #region ModifiedChanged
        public event EventHandler ModifiedChanged;
        protected virtual void OnModifiedChanged(EventArgs e)
        {
            if (this.ModifiedChanged != null)
            {
                this.ModifiedChanged(this, null);
            }
        }
        #endregion
        #endregion

        #region control properties
        [DefaultValue(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Modified
        {
            get
            {
                return modified;
            }

            set
            {
                bool dataChanged = false;

                if (value != modified)
                {
                    modified = value;
                    dataChanged = true;
                }

                // Auto-save runs on every assignment that leaves modified true, even if it was
                // already true; SaveData(true) skips the required check and resets modified to
                // false when it writes.
                if (modified && SaveWhenModified)
                {
                    SaveData(true);
                }

                if (dataChanged)
                {
                    // Fire even if modified is same, because we will have an
                    // "out of order" event that will mess us up if we don't.
                    bool? stateBeforeFiring = null;

                    // modified can differ from value here only if the auto-save above reset it.
                    // Example: value is true and the auto-save writes and clears modified to
                    // false. It is set back to true just for the event, so handlers see the
                    // control as modified, and is then restored to false.
                    if (modified != value)
                    {
                        stateBeforeFiring = modified;
                        modified = value;
                    }

                    OnModifiedChanged(null);

                    if (stateBeforeFiring != null)
                    {
                        modified = stateBeforeFiring.Value;
                    }
                }
            }
        }

        private bool allowModifiedEvent = true;
        [DefaultValue(true)]
        public bool AllowModifiedEvent
        {
            get { return allowModifiedEvent; }
            set { allowModifiedEvent = value; }
        }

        [DefaultValue(false)]
        [Description("Set this to true to auto-save data for this control")]
        [Category(" Dralano")]
        public bool SaveWhenModified
        {
            get { return saveWhenModified; }
            set { saveWhenModified = value; }
        }

        #region Dralano action list attribute
        private string actionList;

        /// <summary>
        /// Gets or sets the actions.
        /// </summary>
        /// <value>The actions.</value>
        [EditorAttribute(typeof(FormLayoutControlActionListPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category(" Dralano")]
        [Description("Define Action List")]
        [DefaultValue("Actions")]
        public string Actions
        {
            get { return actionList; }
            set { actionList = value; }
        }
        #endregion

        /// <summary>
        /// Raw rule text that SetupActionStates hands to ParseActionStates; changing it later has
        /// no effect until SetupActionStates runs again.
        /// </summary>
        private string actionStateData;

        [EditorAttribute(typeof(ActionStateData.FormLayoutControlActionStateDataListPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category(" Dralano")]
        [Description("Define Action State List")]
        [DefaultValue("ActionStateData")]
        public string ActionStateData
        {
            get { return actionStateData; }
            set { actionStateData = value; }
        }
        #endregion

        #region interface implementations

        /// <summary>
        /// Gets or sets the name of the control.
        /// </summary>
        /// <value></value>
        /// <returns>A string with name of the control</returns>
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

        /// <summary>
        /// Gets the current value of the control
        /// </summary>
        /// <value>The current value of the control</value>
        public bool CurrentValue
        {
            get { return this.Checked; }
        }

        /// <summary>
        /// Gets the default value of the control
        /// </summary>
        /// <value>The default value of the control</value>
        public bool DefaultValue
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether disabled.
        /// </summary>
        /// <value><c>true</c> if disabled; otherwise, <c>false</c>.</value>
        public bool Disabled
        {
            get { return !this.Enabled; }
        }

        /// <summary>
        /// Gets or sets the action states.
        /// </summary>
        /// <value>The action states.</value>
        public ActionStates ActionStates { get; set; }

        /// <summary>
        /// Gets the action service.
        /// </summary>
        /// <value>The action service.</value>
        public IActionService ActionService { get { return _actionService; } }

        #region Action State Methods

        #region Action Service

        /// <summary>
        /// Setups the action states.
        /// </summary>
        /// <param name="actionServ">The action serv.</param>
        public void SetupActionStates(IActionService actionServ)
        {
            // A null service is stored and setup stops, leaving ActionStates unchanged and nothing
            // subscribed.
            _actionService = actionServ;

            if (_actionService == null)
            {
                return;
            }

            ActionStates = _actionService.ParseActionStates(actionStateData);
            // From now on every ValueChangeEvent of the service re-evaluates this control's states
            // in OnActionChange.
            _actionService.ValueChangeEvent += OnActionChange;
        }

        /// <summary>
        /// Called when [action change].
        /// </summary>
        /// <param name="controlNames">The control names.</param>
        public void OnActionChange(List<string> controlNames)
        {
            // An empty name list recalculates every ActionStateType; otherwise the service picks
            // which states to recalculate from ActionStates and the changed names.
            List<ActionStateType> tasks = controlNames.Any() ? _actionService.ActionStatesToRecalculate(ActionStates, controlNames) : Enum.GetValues(typeof(ActionStateType)).Cast<ActionStateType>().ToList();
            
            tasks.ForEach(x => {
                switch (x)
                {
                    case ActionStateType.Visible:
                        // A state with no rules is skipped, so the control keeps its current
                        // setting for it. Each update is wrapped in a MethodInvoker and passed to
                        // ControlUtility.InvokeIfRequired.
                        if (ActionStates.Visible?.Rules?.Any() == true)
                        {
                            ControlUtility.InvokeIfRequired(this, new MethodInvoker(() =>
                           {
                               bool visible = _actionService.EvaluateState(ActionStates.Visible);

                               // The service is notified only on an actual change, with this
                               // control's name, so an unchanged result does not start another
                               // round of re-evaluation.
                               if (Visible != visible)
                               {
                                   ActionStateDataControlUtil.AdjustVisibleScrollPosition(this, visible);

                                   this.Visible = visible;
                                   _actionService.FireValueChangeEvent(this.Name);
                               }
                           }));
                        }
                        break;
                    case ActionStateType.Disabled:
                        if (ActionStates.Disabled?.Rules?.Any() == true)
                        {
                            ControlUtility.InvokeIfRequired(this, new MethodInvoker(() =>
                            {
                                // Disabled rules evaluate to true when the control should be
                                // disabled, so the result is negated before it is assigned to
                                // Enabled.
                                bool enabled = !_actionService.EvaluateState(ActionStates.Disabled);

                                if (this.Enabled != enabled)
                                {
                                    this.Enabled = enabled;
                                    _actionService.FireValueChangeEvent(this.Name);
                                }
                            }));
                        }
                        break;
                    case ActionStateType.Required:
                        if (ActionStates.Required?.Rules?.Any() == true)
                        {
                            ControlUtility.InvokeIfRequired(this, new MethodInvoker(() =>
                            {
                                // Required is applied on every evaluation and fires no change
                                // event; the Required setter handles the recolouring.
                                bool required = _actionService.EvaluateState(ActionStates.Required);
                                this.Required = required;
                            }));
                        }
                        break;
                }    

            });
        }

        #endregion

        

        public void LoadData()
        {
            // Without a column name nothing is loaded, and modified is left as it was.
            if (columnName == null || columnName == "")
                return;

            IGeneralObject generalObject = DOControlUtility.GetParentGeneralObject(this);
            if (generalObject != null)
            {
                // Suppresses the edit tracking in OnCheckedChanged during the load; the finally
                // block clears the flag even if reading the property throws.
                ignoreCheckChanged = true;
                try
                {
                    // A UserDefined column (case-insensitive match) holds integer flags, and the
                    // checkbox maps only bit 0: flags 5 (binary 101) load as checked and flags 6
                    // (110) as unchecked.
                    if (string.Compare(columnName, "UserDefined", true) == 0)
                    {
                        this.Checked = (generalObject.GetPropertyPath<int>(columnName) & 1) == 1;
                    }
                    else
                    {
                        this.Checked = generalObject.GetPropertyPath<bool>(columnName);
                    }
                }
                finally
                {
                    ignoreCheckChanged = false;
                }
            }

            // Cleared on the field directly, so ModifiedChanged is not raised and no auto-save
            // runs; this also happens when no parent object is found.
            modified = false;
        }

        public void LoadDataString(string strData)
        {
            string data = DOControlUtility.GetXmlAttributeValue(strData, "Value");
            ignoreCheckChanged = true;
            try
            {
                // Only the exact lowercase string true checks the box; True, null or any other
                // value unchecks it.
                if (data == "true")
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
                ignoreCheckChanged = false;
            }
            modified = false;
        }

        public bool ValidateRequiredInContainer(Control container)
        {
            // A field counts as missing only if it is not Checked (Indeterminate also fails), is
            // Required and Enabled, and is visible within the container; ValidateRequired passes
            // null for the container.
            bool visible = ControlVisibilityUtil.IsVisibleWithinContainer(this, container, false);

            if ((this.CheckState != CheckState.Checked) && (Required) && this.Enabled && visible)
            {
                // Ampersands are mnemonic markers in WinForms text, so they are stripped for the
                // message; the control then takes focus so the user can correct it.
                string labelText = this.Text.Replace("&", "");

                MessageBox.Show("You must enter a value into the field " + labelText + ".", "Required Field Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Select();
                return false;
            }

            return true;
        }



        public virtual bool ValidateRequired()
        {
            return ValidateRequiredInContainer(null);
        }

        public virtual bool SaveData(bool bBypassRequiredCheck)
        {
            try
            {
                // With no column name the save succeeds without validating or writing anything.
                if (Uty.IsStringEmpty(columnName)) return true;

                if (!bBypassRequiredCheck && !ValidateRequired())
                {
                    return false;
                }

                IGeneralObject generalObject = DOControlUtility.GetParentGeneralObject(this);

                // Writes only when the value was changed and the parent object exists and is not
                // deleted; otherwise it returns true and leaves modified as it is.
                if (Modified && generalObject != null && !generalObject.IsDeleted && columnName != null && columnName != "")
                {
                    if (string.Compare(columnName, "UserDefined", true) == 0)
                    {
                        // Only bit 0 of the UserDefined flags changes and the other bits are kept:
                        // flags 6 becomes 7 when checked, and flags 7 becomes 6 when unchecked.
                        int flags = generalObject.GetPropertyPath<int>(columnName);
                        generalObject.SetPropertyPath(columnName, Checked ? (flags | 1) : (flags & ~1));
                    }
                    else
                    {
                        generalObject.SetPropertyPath(columnName, Checked);
                    }
                    modified = false;
                }
            }
            catch (Exception e)
            {
                // A subscriber that sets Handled turns the failure into a return of true;
                // otherwise the original exception is rethrown with its stack intact.
                if (!OnSaveDataException(e))
                    throw;
            }

            return true;
        }

        public virtual bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
            strData = "";
            if (!bBypassRequiredCheck && !ValidateRequired())
            {
                return false;
            }

            //Only save Tag if it has a value
            if (this.Tag != null)
            {
                // Builds attribute text with a trailing space, such as Value="true" Label="…"
                // Tag="…" for a checked box that has a Tag; Label and Tag pass through
                // XmlLib.Escape, and LoadDataString reads back only Value.
                strData = String.Format("Value=\"{0}\" Label=\"{1}\" Tag=\"{2}\" ", Checked ? "true" : "false", XmlLib.Escape(this.Text), XmlLib.Escape(this.Tag.ToString()));
            }
            else
            {
                strData = String.Format("Value=\"{0}\" Label=\"{1}\" ", Checked ? "true" : "false", XmlLib.Escape(this.Text));
            }

            return true;
        }

        public virtual bool SaveEmptyDataString(bool bBypassRequiredCheck, out string strData)
        {
            strData = "";

            //Only save Tag if it has a value
            if (this.Tag != null)
            {
                // Same layout as SaveDataString, but Value is false whatever the checked state,
                // and no required check is done.
                strData = "Value=\"" + "false" + "\" Label=\"" + XmlLib.Escape(this.Text) +  "\" Tag=\"" + XmlLib.Escape(this.Tag.ToString()) + "\" ";
            }
            else
            {
                strData = "Value=\"" + "false" + "\" Label=\"" + XmlLib.Escape(this.Text) +  "\" ";
            }

            return true;
        }

        public virtual void ClearData()
        {
            // Not guarded by ignoreCheckChanged, so unchecking a checked box marks the control
            // modified and may trigger an auto-save.
            this.Checked = false;
        }

        string columnName = "";
        [DefaultValue("")]
        [Description("the database data field \"Column name\" for this control.")]
        [Category(" Dralano")]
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
        #endregion

        /// <summary>
        /// The key to be used for accessing the control context.
        /// </summary>
        private string _controlContextKey = "";

        [DefaultValue("")]
        [Description("The key to be used for accessing the control context.")]
        [Category(" Dralano")]
        public string ControlContextKey
        {
            get
            {
                // A null or empty key falls back to ColumnName, so by default the context is keyed
                // by the bound column.
                if (string.IsNullOrEmpty(_controlContextKey))
                {
                    return ColumnName;
                }

                return _controlContextKey;
            }
            set
            {
                _controlContextKey = value;
            }
        }

        public void InitControlFromContext(ControlContextValue cv)
        {
            // Checked is taken only from a bool value, and other values leave it as is. The
            // assignment is not guarded, so a change made here marks the control modified; Enabled
            // and Visible are applied in every case.
            if (cv.Value is bool)
            {
                Checked = (bool)cv.Value;
            }
            this.Enabled = cv.IsEnabled;
            this.Visible = cv.IsVisible;
        }

        public ControlContext ControlContext
        {
            get
            {
                // Walks to the top-level ancestor; only a PrmForm there supplies a context, so the
                // result is null otherwise, including while the control has no parent.
                Control c = this;
                while (c.Parent != null)
                    c = c.Parent;
                if (c is PrmForm)
                {
                    return ((PrmForm)c).ControlContext;
                }
                return null;
            }
        }

        #region Required
        [DefaultValue(false)]
        [Description("when true the background color of the control will change so that the user will know which entries are required.")]
        [Category(" Dralano")]
        public bool Required
        {
            get
            {
                return required;
            }
            set
            {
                bool wasRequired = required;
                required = value;
                if (required)
                {
                    // The original colours are captured only on the change from false to true, so
                    // setting Required to true twice does not save the required colours as the
                    // originals.
                    if (!wasRequired)
                    {
                        originalBackColor = this.BackColor;
                        originaForeColor = this.ForeColor;
                    }
                    this.BackColor = CurrentUser.RequiredFieldBackColorStatic;
                    this.ForeColor = CurrentUser.RequiredFieldForeColorStatic;
                }
                else
                {
                    // Assigning Color.Empty, the value held before Required was ever on, makes
                    // WinForms fall back to the inherited colours.
                    this.BackColor = originalBackColor;
                    this.ForeColor = originaForeColor;
                }
            }
        }
        #endregion

        #region ToolTipText

        [DefaultValue("")]
        [Description("sets or gets the current value of the tool tip text")]
        [Category(" Dralano")]
        public string ToolTipText
        {
            get
            {
                // The text is kept in the tooltip component rather than in a field, so both
                // accessors go straight to it.
                return toolTip.GetToolTip(this);
            }
            set
            {
                toolTip.SetToolTip(this, value);
            }
        }
        #endregion

        /// <summary>
        /// Sets the checked.
        /// </summary>
        /// <param name="value">if set to <c>true</c> [value].</param>
        /// <param name="modified">if set to <c>true</c> [modified].</param>
        public void SetChecked(bool value, bool modified)
        {
            // Sets the state without counting it as an edit, then applies the caller's flag
            // through the Modified property, which may auto-save and raise ModifiedChanged.
            ignoreCheckChanged = true;

            try
            {
                this.Checked = value;
            }
            finally
            {
                ignoreCheckChanged = false;
            }

            this.Modified = modified;
        }


        /// <summary>
        /// Shadows the base property only to give it designer attributes; the constructor still
        /// sets Flat.
        /// </summary>
        [DefaultValue(System.Windows.Forms.FlatStyle.System)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] PropertiesToHide
        {
            get
            {
                // Built fresh on each read: this control's own hidden names followed by those from
                // ActionStateDataControlUtil.
                return new[]
                    {
                        "AllowModifiedEvent", "Appearance", "ColumnName", "SaveWhenModified",
                        "ControlContext", "TextImageRelation", "UseVisualStyleBackColor"
                    }.Concat(ActionStateDataControlUtil.GetPropertiesToHide()).ToArray();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] AdvancedPropertiesToHide
        {
            get
            {
                return new[] { "AutoCheck", "AutoEllipsis", "CheckAlign", "Checked", "CheckState", "FlatAppearance", "TextAlign", "UseMnemonic", "ThreeState" };
            }
        }

        #region Action State Methods

        #region IActionStateControl

        bool IActionStateControl<bool>.Visible
        {
            get
            {
                return this.Visible;
            }
        }

        string IActionStateControl.Name
        {
            get
            {
                return this.Name;
            }
        }
        #endregion

        #endregion

        #endregion
    }
}
