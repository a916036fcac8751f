/*
 * Lets a user pick one or more records from a configured find table, by typing or through a search
 * dialog, and binds the picked GUIDs to a parent data object. The picks live in the inner
 * multi-select text box's SelectedItems collection, which is handed to a FindDBAccess object built
 * when FindTableName is set at run time; that object runs the lookups, dialogs and loads that fill
 * the collection. Data comes in through the LoadData overloads, LoadDataString and
 * InitControlFromContext, and goes out through SaveData to columns, a relation table or
 * IFindControlData, or through SaveDataString as an attribute string. Text box events drive the
 * Modified and ValidValue flags, and the Validating handler opens a find dialog for typed text
 * that has not been resolved. After SetupActionStates, rules from an action service can switch
 * Enabled, Required and Visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls.Util;
using cyviRix.Prm.Client.UI.BaseControls.FormLayoutControls.ActionStateData;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.FrameworkBO.Interfaces.ActionsEngine;
using cyviRix.FrameworkBO.ActionsEngine.Dtos;
using cyviRix.FrameworkBO.ActionsEngine.Enums;
using System.Xml;
using System.Drawing.Design;
using System.Xml.Linq;
using Neo.Core;
using static cyviRix.Prm.Client.UI.BaseControls.DesignerControl;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// The toolbox shows this control with its embedded icon, and the property grid selects
    /// FindTableName first when the control is picked in the designer.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(true),
           System.Drawing.ToolboxBitmap(typeof(FindTextControl), "Icons.FindTextControl.ico"),
           DefaultPropertyAttribute("FindTableName")
           ]

    public class FindTextControl : PrmDOUserControl, IRequired, IControlContextControl, IPrmControl, IControl, System.ComponentModel.IComponent, IToolTip, ISupportInitialize, IPropertiesToHide, IPrmControlActionListProperty, cyviRix.FrameworkBO.ActionsEngine.Interfaces.IActionStateControl<System.Collections.Generic.List<System.Guid>>, cyviRix.FrameworkBO.ActionsEngine.Interfaces.IActionStateControl
    {
        #region Event Declarations

        /// <summary>
        /// Raised by OnSelectionChanged after a dialog OK, an item deletion or edit of the
        /// selection, Clear, LoadDataString, an F10 modify and InitControlFromContext; plain
        /// LoadData calls do not raise it.
        /// </summary>
        public event System.EventHandler SelectionChanged;
        /// <summary>
        /// Raised by OnBeforeFind just before each lookup, after the parent form's context has been
        /// copied into the find context, so handlers can still change search criteria.
        /// </summary>
        public event System.EventHandler BeforeFind;
        /// <summary>
        /// Raised before a dialog is opened from the find button or from the Validating handler,
        /// but not by direct ShowDialog calls.
        /// </summary>
        public event System.EventHandler BeforeShowingDialog;
        /// <summary>
        /// Raised when a search is cancelled while ClearTextOnCancel is false, so handlers can deal
        /// with the typed text that is kept.
        /// </summary>
        public event System.EventHandler AfterCancelingDialog;
        public event System.EventHandler<cyviRix.Framework.Events.GenericEventArgs<SelectedItem>> ItemEdited;

        #endregion
        /// <summary>
        /// Raised from SaveData's catch block; a handler marks the exception handled and may choose
        /// the value SaveData returns.
        /// </summary>
        public event cyviRix.Framework.Events.HandleSaveExceptionEventHandler SaveDataException;

        /// <summary>
        /// Raised at the start of every find button click (and link label click), before the
        /// re-entry guard, so it fires even when no dialog is opened.
        /// </summary>
        public event OnOpenFindDialogHandler OpenFindDialog;
        public delegate void OnOpenFindDialogHandler(object sender, System.EventArgs e);

        /// <summary>
        /// Raised both when the text box reports a ValidateChange and when FindDBAccess reports
        /// one, so handlers see changes from typing and from searches alike.
        /// </summary>
        public event EventHandler<PrmMultiSelectText.ValidatationEventArgs> ValidateSelectionChange;
        /// <summary>
        /// These four events are re-raised from the matching FindDBAccess events with this control
        /// as sender; handlers are only wired once SetFindDBAccess has run.
        /// </summary>
        public event EntityObjectCancelEventHandler LoadDataEntityObject;
        public event EntityObjectCancelEventHandler SaveDataEntityObject;
        public event EntityObjectCancelEventHandler RemoveEntityObject;
        public event EntityObjectEventHandler AddRelationEntityObject;

        #region Properties

        #region Find Control Properties
        /// <summary>
        /// Semicolon-joined form of nameColumnNames; SetFindDBAccess also assigns this field
        /// straight from the find attributes, which leaves nameColumnNames as set by the last
        /// NameColumnName assignment.
        /// </summary>
        private string nameColumnName;
        private string[] nameColumnNames;

        /// <summary>
        /// Split form of ColumnName; stays null until ColumnName is first assigned. Its indexes
        /// pair with nameColumnNames in LoadDataMultiSelect and map to item positions or
        /// ForeignKeyIndex in SaveData.
        /// </summary>
        private string[] columnNames;

        private string relationStoredProcedure;

        private string relationTable;

        private string findTableName;

        /// <summary>
        /// Empty by default; a non-empty value turns on item reordering in the text box and makes
        /// LoadData throw unless the control is multi-select.
        /// </summary>
        private string displayOrderColumn = string.Empty;

        private bool multiSelect;
        /// <summary>Gets or sets whether find control is multi select.</summary>
        /// <value>if \"true\" then display actions button; otherwise hide Actions button.</value>
        [
        Category(" Dralano"),
        DefaultValue(false),
        ]
        public bool MultiSelect
        {
            get
            {
                return multiSelect;
            }
            set
            {
                // The flag is pushed to the text box now and to FindDBAccess if it exists;
                // SetFindDBAccess copies multiSelect again when it builds a new one, so the order
                // of setting this and FindTableName does not matter.
                multiSelect = value;
                prmMultiSelectText.MultiSelect = value;
                if (findDBAccess != null)
                {
                    findDBAccess.MultiSelect = value;
                }
            }
        }
        /// <summary>
        /// Only read in ShowDialog, where it is passed to FindDBAccess.DoFind.
        /// </summary>
        private bool alwaysUseDropDown;
        /// <summary>Gets or sets AlwaysUseDropDown</summary>
        /// <value>When \"true\" then display first seven records if found otherwise show dialog.</value>
        [
        Category(" Dralano"),
        DefaultValue(false),
        ]
        public bool AlwaysUseDropDown
        {
            get { return alwaysUseDropDown; }
            set { alwaysUseDropDown = value; }
        }

        /// <summary>
        /// When set, LoadData and SaveData run even with no ColumnName, reading and writing through
        /// the IFindControlData or IFindControlMultiSelect interfaces of the parent object or of
        /// its ColumnName property.
        /// </summary>
        private bool useIFindControlData;
        /// <summary>Gets or sets UseIFindControlData</summary>
        /// <value>If \"TRUE\" use the IFindControlData interface to help make the control more room agnostic.  Not relational data would be used when \"true\".</value>
        [
        Category(" Dralano"),
        DefaultValue(false),
        ]
        public bool UseIFindControlData
        {
            get { return useIFindControlData; }
            set { useIFindControlData = value; }
        }


        /// <summary>
        /// When true the find button opens the dialog with empty text and a failed validation
        /// clears the typed text; when false the typed text is kept, passed to the search and
        /// AfterCancelingDialog is raised on cancel.
        /// </summary>
        private bool clearTextOnCancel = true;
        /// <summary>Gets or sets clear text box when cancel button pressed.</summary>
        /// <value>When \"true\" then clear text; otherwise for text in text box returning.</value>
        [
        Category(" Dralano"),
        DefaultValue(true),
        ]
        public bool ClearTextOnCancel
        {
            get { return clearTextOnCancel; }
            set { clearTextOnCancel = value; }
        }

        /// <summary>Gets or sets ColumnName</summary>
        /// <value>the databinding "guid" column name</value>
        [
        Category(" Dralano"),
        DefaultValue(null)
        ]
        public override string ColumnName
        {
            get
            {
                return base.ColumnName;
            }
            set
            {
                // The base class keeps the raw value; the split array is what loading and saving
                // use.
                base.ColumnName = value;
                if (value != null)
                {
                    // For example "PrimaryUid;BackupUid" gives two columns, and a selected item's
                    // ForeignKeyIndex of 1 refers to BackupUid.
                    columnNames = value.Split(';');
                }
                else
                {
                    columnNames = new string[0];
                }
            }
        }

        /// <summary>Gets or sets NameColumnName</summary>
        /// <value>the databinding "name" column name</value>
        [
        Category(" Dralano"),
        DefaultValue(null),
        Description("The GUID column name")
        ]
        public string NameColumnName
        {
            get
            {
                return nameColumnName;
            }
            set
            {
                nameColumnName = value;
                if (nameColumnName != null)
                {
                    // Split the same way as ColumnName, so name column i describes GUID column i
                    // in LoadDataMultiSelect.
                    nameColumnNames = nameColumnName.Split(';');
                }
                else
                {
                    nameColumnNames = new string[0];
                }
            }
        }

        /// <summary>Gets or sets 'SearchButtonToolTipText' </summary>
        /// <value>sets or gets the current value of the search tool tip text</value>
        [
        Category(" Dralano"),
        Description("sets or gets the current value of the tool tip text"),
        DefaultValue("")
        ]
        public string SearchButtonToolTipText
        {
            get
            {
                return buttonFind.ToolTipText;
            }
            set
            {
                buttonFind.ToolTipText = value;
            }
        }

        /// <summary>Gets or sets 'DisplayOrderColumn' </summary>
        /// <value>sets or gets the display order column</value>
        [
        Category(" Dralano"),
        Description("sets or gets the current value of the tool tip text"),
        DefaultValue("")
        ]
        public string DisplayOrderColumn
        {
            get
            {
                return displayOrderColumn;
            }
            set
            {
                displayOrderColumn = value;
                // Reordering in the text box is offered only when there is a column to store the
                // order in.
                prmMultiSelectText.AllowOrdering = !string.IsNullOrEmpty(displayOrderColumn);
            }
        }

        private bool showCheckIcon = false;
        /// <summary>Gets or sets 'ShowCheckIcon' </summary>
        /// <value>sets or gets the show check icon flag</value>
        [
        Category(" Dralano"),
        DefaultValue(false),
        Description("sets or gets the current value of the tool tip text")
        ]
        public bool ShowCheckIcon
        {
            get
            {
                return showCheckIcon;
            }
            set
            {
                showCheckIcon = value;
                // The red icon is applied here only while the control is editable; OnLoad picks
                // between the red and the plain icon again from showCheckIcon when the control
                // loads.
                if (!ReadOnly && showCheckIcon)
                {
                    if (value)
                    {
                        buttonFind.Image = cyviRix.Framework.Util.ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.find-14-red.png", "cyviRix.Prm.Client.Data");
                    }
                    else
                    {
                        buttonFind.Image = cyviRix.Framework.Util.ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.find.png", "cyviRix.Prm.Client.Data");
                    }
                }
            }
        }

        /// <summary>Gets the find data base access object used by the control.</summary>
        /// <value>the find data base access object</value>
        [
        Browsable(false)
        ]
        public FindDBAccess FindDBAccess
        {
            get { return findDBAccess; }
        }

        /// <summary>The text box width (Not the control but the push-in text box)</summary>
        /// <value>the text box width</value>
        [Browsable(false)]
        public int TextBoxWidth
        {
            get
            {
                return prmMultiSelectText.Width;
            }
        }

        /// <summary>When \"true\" the user clicked the cancel button.</summary>
        /// <value>HadCanceled</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool DialogCanceled
        {
            get { return dialogCanceled; }
        }

        /// <summary>Gets or sets AllowModifiedEvent</summary>
        /// <value>The text box automatically fires a "Modified" event when the text box "Text" property is changed.  If you do not want this to happen then set property to "false".</value>
        [
        Category(" Dralano"),
        DefaultValue(true)
        ]
        public override bool AllowModifiedEvent
        {
            get
            {
                return base.AllowModifiedEvent;
            }
            set
            {
                base.AllowModifiedEvent = value;
                prmMultiSelectText.AllowModifiedEvent = value;
            }
        }

        #region "LeftSideOffset", LabelOffset - only used for LabelLeft
        /// <summary>Gets or sets the offset between the label and the text box (Only used for LabelLeft).</summary>
        /// <value>the LeftSideOffset (Zero if LabelPosition is not "LabelLeft").</value>
        [
            Category(" Dralano"),
            Description("Gets or sets the offset value between the label and the text box.  This value is only used when LabelPosition property is \"LabelLeft\".  Returns zero in all other LabelPositions."),
            DefaultValue(0)
        ]
        public int LeftSideOffset
        {
            get
            {
                // The text box's left edge is the offset only in LabelLeft layout, where the label
                // occupies the space to its left.
                if (_labelPosition == FindControlLabelPosition.LabelLeft)
                {
                    return prmMultiSelectText.Left;
                }
                return 0;
            }
            set
            {
                if (_labelPosition == FindControlLabelPosition.LabelLeft)
                {
                    SuspendLayout();
                    // The move is allowed only if more than 10 pixels of text box remain: with
                    // Width 427 and an 18-pixel button, a value of 100 leaves 305 and is applied,
                    // while 410 leaves -5 and is ignored; the width is recalculated either way.
                    if (Width - buttonFind.Width - value - 4 > 10)
                    {
                        prmMultiSelectText.Left = value;
                    }
                    SetTextBoxWidth();
                    ResumeLayout(true);
                }
            }
        }
        #endregion

        #region LabelText
        private string _labelText;
        /// <summary>Gets or sets the InternalLabel text.</summary>
        /// <value>Could be switched when the \"LabelPosition\" is equal to LabelPosition.NoDisplayLabel but never in other LabelPositions.</value>
        [
        Category(" Dralano"),
        Description("Gets or sets the internal label's text.  The internal text will be visible with all setting of property \"LabelPosition\" other than \"NoLabel\"."),
        DefaultValue(null)
        ]
        public string LabelText
        {
            get { return _labelText; }
            set
            {
                _labelText = value;
                // Reassigning the current position reruns the whole layout so the new text is
                // measured and placed.
                LabelPosition = _labelPosition;
            }
        }

        #endregion

        #region LabelPosition
        private FindControlLabelPosition _labelPosition = FindControlLabelPosition.NoLabel;
        /// <summary>Gets or sets the LabelPosition for the find control.</summary>
        /// <value>Default is \"NoDisplayLabel\".</value>
        [
        Category(" Dralano"),
        Description("Gets or sets the LabelPosition for the find control. Default is \"NoLabel\"."),
        DefaultValue(FindControlLabelPosition.NoLabel)
        ]
        public FindControlLabelPosition LabelPosition
        {
            get { return _labelPosition; }

            set
            {
                using (new PrmSuspendLayout(this))
                {
                    // LabelInside moves the label into the text box's own Controls, so it has to
                    // be moved back to this control before any other layout is applied.
                    if (_labelPosition == FindControlLabelPosition.LabelInside)
                    {
                        prmMultiSelectText.Controls.Remove(labelInternal);
                        Controls.Add(labelInternal);
                    }

                    _labelPosition = value;

                    // Every position starts from the same reset state (label at 0,0, default
                    // colours, text box at 0,0, button shown unless read-only), and the switch
                    // below then adjusts only what differs.
                    labelInternal.AllowStyleOverride = true;
                    labelInternal.Text = GetInternalLabelText();
                    labelInternal.Top = 0;
                    labelInternal.Left = 0;
                    labelInternal.Visible = true;

                    labelInternal.BackColor = System.Drawing.Color.Empty;
                    labelInternal.ForeColor = System.Drawing.Color.Empty;
                    if (!DesignMode)
                    {
                        labelInternal.Cursor = Cursors.Default;
                        // The handler is removed on every layout and added back only for
                        // LabelInside, so it is never attached more than once.
                        prmMultiSelectText.InternalRichTextBox.MouseLeave -= InternalRichTextBox_MouseLeave;
                    }

                    linkLabel.Visible = false;
                    prmMultiSelectText.Visible = true;
                    prmMultiSelectText.Left = 0;
                    prmMultiSelectText.Top = 0;

                    buttonFind.Visible = !readOnly;
                    buttonFind.Top = prmMultiSelectText.Top;

                    switch (_labelPosition)
                    {
                        case FindControlLabelPosition.NoLabel:
                            labelInternal.Visible = false;
                            break;

                        case FindControlLabelPosition.LabelLeft:
                            if (Height > labelInternal.Height)
                            {
                                // Centres the label on the text box: a 22-pixel text box and a
                                // 13-pixel label give a top of 11 - 6 = 5.
                                labelInternal.Top = (prmMultiSelectText.Height / 2) - (labelInternal.Height / 2);
                            }

                            labelInternal.Visible = true;
                            labelInternal.Height = prmMultiSelectText.Height;
                            // Leaves 8 pixels after the label but keeps at least 22 pixels before
                            // the button: a 60-pixel label gives 68, unless the button's left is
                            // below 90.
                            prmMultiSelectText.Left = Math.Min(labelInternal.Width + 8, buttonFind.Left - 22);
                            labelInternal.SendToBack();
                            break;

                        case FindControlLabelPosition.LabelTop:
                            labelInternal.Height = prmMultiSelectText.Height;
                            labelInternal.Visible = true;
                            // The label gets the text box height, so with a 22-pixel text box the
                            // text box moves down to 26 and the button follows it.
                            prmMultiSelectText.Top = labelInternal.Height + 4;
                            buttonFind.Top = prmMultiSelectText.Top;
                            break;

                        // Only the link label shows; it reads "(Select ...)" or the selected name,
                        // and clicking it runs the find button handler.
                        case FindControlLabelPosition.HyperLink:
                            linkLabel.Visible = true;
                            prmMultiSelectText.Visible = false;
                            buttonFind.Visible = false;
                            labelInternal.Visible = false;
                            SetInternalLinkLabel();
                            break;

                        case FindControlLabelPosition.LabelInside:
                            Controls.Remove(labelInternal);
                            // Parenting the label to the text box makes it draw over the text area
                            // as a grey placeholder.
                            prmMultiSelectText.Controls.Add(labelInternal);
                            if (!DesignMode)
                            {
                                prmMultiSelectText.InternalRichTextBox.MouseLeave += InternalRichTextBox_MouseLeave;
                                labelInternal.Cursor = prmMultiSelectText.InternalRichTextBox.Cursor;
                            }

                            labelInternal.Top = prmMultiSelectText.InternalRichTextBox.Top;
                            labelInternal.Left = prmMultiSelectText.InternalRichTextBox.Left + 3;
                            labelInternal.BackColor = prmMultiSelectText.BackColor;
                            labelInternal.ForeColor = Color.DarkGray;
                            labelInternal.Cursor = prmMultiSelectText.InternalRichTextBox.Cursor;
                            labelInternal.BringToFront();
                            // The placeholder shows only while enabled; SetInternalLinkLabel then
                            // hides it again if the text box already holds text.
                            labelInternal.Visible = this.Enabled;
                            SetInternalLinkLabel();
                            break;

                        default:
                            break;
                    }
                    SetTextBoxWidth();
                }

                // Done after the layout suspension ends so the button stays on top of the text box
                // it overlaps.
                buttonFind.BringToFront();
                prmMultiSelectText.Invalidate();
            }
        }
        #endregion

        /// <summary>The margin must always be 3 on multi-select text boxes.</summary>
        /// <value>the always-3 margin for multi-select text boxes</value>
        [Description("The margin for the find text control must always be 3.")]
        [DefaultValue(typeof(Padding), "3, 3, 3, 3")]
        public new Padding Margin
        {
            get
            {
                return base.Margin;
            }
            set
            {
                // Any assigned value is ignored; the margin is always reset to 3 on every side.
                base.Margin = new Padding(3);
            }
        }

        /// <summary>The padding must always be 0 on multi-select text boxes.</summary>
        /// <value>the always-0 padding for multi-select text boxes</value>
        [Description("The padding for the find text control must always be 0 (zero).")]
        [DefaultValue(typeof(Padding), "0, 0, 0, 0")]
        public new Padding Padding
        {
            get
            {
                return base.Padding;
            }
            set
            {
                // Any assigned value is ignored; the padding is always reset to 0.
                base.Padding = new Padding(0);
            }
        }

        /// <summary>
        /// Set by SetupActionStates and used by OnActionChange; Dispose unsubscribes from its
        /// ValueChangeEvent.
        /// </summary>
        private IActionService _actionService;

        /// <summary>Gets or sets Action State "Naked" string.</summary>
        /// <value>process action state "Script" in the control to get actionstatedata.</value>
        [Category(" Dralano"),
        Description("Define Action State List"),
        DefaultValue("ActionStateData"),
        Editor(typeof(cyviRix.Prm.Client.UI.BaseControls.ActionStateData.FormLayoutControlActionStateDataListPropertyEditor), typeof(UITypeEditor))]
        public string ActionStateData
        {
            get { return actionStateData; }
            set { actionStateData = value; }
        }
        /// <summary>
        /// Parsed into ActionStates only inside SetupActionStates, so changing this afterwards has
        /// no effect until that method is called again.
        /// </summary>
        private string actionStateData;


        #region IActionStateControl Implementation

        /// <summary>Gets CurrentValue</summary>
        /// <value>return the Current Value</value>
        public List<Guid> CurrentValue
        {
            // Builds a new list on each call from the selected items' GUID keys, in their display
            // order.
            get { return prmMultiSelectText.SelectedItems.Cast<SelectedItem>().Select(x => x.GuidKey).ToList(); }
        }

        /// <summary>Gets Default Value</summary>
        /// <value>return the Default Value</value>
        public List<Guid> DefaultValue
        {
            // Always a new empty list, so "no selection" is the default state.
            get { return new List<Guid>(); }
        }

        /// <summary>Gets Disabled</summary>
        /// <value>gets the enabled value to \"not\" disabled.</value>
        public bool Disabled
        {
            get { return !Enabled; }
        }

        /// <summary>Gets or sets the ActionStates</summary>
        /// <value>Actions States parsed from the ActionStateData</value>
        public ActionStates ActionStates { get; set; }
        public IActionService ActionService
        {
            get { return _actionService; }
        }
        /// <summary>
        /// A null service leaves ActionStates as it was and subscribes nothing; otherwise the
        /// stored script is parsed and this control listens for value changes of other controls.
        /// </summary>
        public void SetupActionStates(IActionService actionServ)
        {
            _actionService = actionServ;
            if (_actionService == null)
            {
                return;
            }
            ActionStates = _actionService.ParseActionStates(actionStateData);
            _actionService.ValueChangeEvent += OnActionChange;
        }

        public void OnActionChange(List<string> controlNames)
        {
            // An empty list of changed controls recalculates every ActionStateType; otherwise the
            // service returns only the state types that depend on the named controls.
            var actionStateTypes = controlNames.Any()
                ? _actionService.ActionStatesToRecalculate(ActionStates, controlNames)
                : ((ActionStateType[])Enum.GetValues(typeof(ActionStateType))).Cast<ActionStateType>().ToList();
            actionStateTypes.ForEach(x =>
            {
                switch (x)
                {
                    case ActionStateType.Disabled:
                        // A state with no rules is skipped, so the control's own Enabled, Required
                        // or Visible settings stay untouched.
                        if (ActionStates.Disabled?.Rules?.Any() == true)
                        {
                            ControlUtility.InvokeIfRequired(this, () =>
                            {
                                var enabled = !_actionService.EvaluateState(ActionStates.Disabled);
                                if (Enabled != enabled)
                                {
                                    Enabled = enabled;
                                    // The change is announced under this control's name only when
                                    // Enabled really flips, so controls whose rules depend on this
                                    // one are recalculated without repeat notices.
                                    _actionService.FireValueChangeEvent(Name);
                                }
                            });
                        }
                        break;
                    case ActionStateType.Required:
                        if (ActionStates.Required?.Rules?.Any() == true)
                        {
                            ControlUtility.InvokeIfRequired(this, () =>
                            {
                                var required = _actionService.EvaluateState(ActionStates.Required);
                                // Required is assigned without comparing and without announcing a
                                // value change.
                                Required = required;
                            });
                        }
                        break;
                    case ActionStateType.Visible:
                        if (ActionStates.Visible?.Rules?.Any() == true)
                        {
                            ControlUtility.InvokeIfRequired(this, () =>
                            {
                                var visible = _actionService.EvaluateState(ActionStates.Visible);
                                if (Visible != visible)
                                {
                                    // The scroll position is adjusted before Visible changes, then
                                    // the change is announced under this control's name.
                                    ActionStateDataControlUtil.AdjustVisibleScrollPosition(this, visible);
                                    Visible = visible;
                                    _actionService.FireValueChangeEvent(Name);
                                }
                            });
                        }
                        break;
                    default:
                        break;
                }
            });
        }

        /// <summary>Gets whether the control should never show the InkButton</summary>
        /// <value>Gets or sets the boolean to determine if the control should show the ink button.  Also this realigns the FindTextControl's underlying components.</value>
        [Category(" Dralano"),
        Description("Gets or sets NeverShowInkButton.  When \"true\" the ink button will never be seen."),
        DefaultValue(false)]
        public bool NeverShowInkButton
        {
            get { return prmMultiSelectText.NeverShowInkButton; }
            set
            {
                prmMultiSelectText.NeverShowInkButton = value;
                // Hiding or showing the ink button changes the text box layout, so the label
                // layout is rerun.
                LabelPosition = _labelPosition;
            }
        }

        /// <summary>Do not use when readonly and LoadDataString.</summary>
        /// <value>Do not use when readonly and LoadDataString.</value>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Description("When \"true\" and ReadOnly is \"true\" will not use values in LoadDataString."),
        DefaultValue(false)
        ]
        public bool DisableLoadDataStringInReadOnly
        { get; set; }

        /// <summary>Do not display in Designer properties window in the selections.</summary>
        /// <value>Do not display in Designer properties window in the selections.</value>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        ]
        public string[] PropertiesToHide
        {
            get
            {
                // Combined with the action-state properties from ActionStateDataControlUtil, and a
                // new array is built on each call.
                return new string[]{
                    "AllowEditing",
                    "AllowModifiedEvent",
                    "AutoScroll",
                    "ColumnName",
                    "ControlContextKey",
                    "DisplayOrderColumn", 
                    "Label", 
                    "IsFormResizable",
                    "NameColumnName",
                    "OKButtonInitEnabled",
                    "RelationStoredProcedure",
                    "RelationTable",
                    "RequiredLabel",
                    "SaveWhenModified",
                    "SearchButtonToolTipText",
                    "ShowCheckIcon",
                    "UseIFindControlData",
                    "UseSelectedItemWithDictionary",
                    "DisableLoadDataStringInReadOnly",
                    "AllowTabToOpenDialog"
                    }.Concat(ActionStateDataControlUtil.GetPropertiesToHide()).ToArray();
            }
        }

        /// <summary>Do not display in Designer properties window when properties grid is set to show advanced.</summary>
        /// <value>Do not display in Designer properties window when properties grid is set to show advanced.</value>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public string[] AdvancedPropertiesToHide
        {
            get
            {
                return new string[]{
                    "AlwaysUseDropDown",
                    "ClearTextOnCancel",
                    "Required", 
                    };
            }
        }
        /// <summary>Gets whether the control is visible.</summary>
        /// <value>the control's visibility</value>
        bool cyviRix.FrameworkBO.ActionsEngine.Interfaces.IActionStateControl<List<Guid>>.Visible => Visible;
        #endregion IActionStateControl Implementation

        /// <summary>Gets or sets 'AllowEditing'</summary>
        /// <value>Allow user to click link in the top left corner of find control when \"DockStyle\" is set to \"Top\" 
        /// and \"UseInternalLabel" is \"false\" (default is \"false\", but really depends on what controls the find control is surrounded by).</value>
        [
        Category(" Dralano"),
        Description("Allows the user to bring up an edit form for this item."),
        DefaultValue(false)
        ]
        public bool AllowEditing
        {
            get
            {
                return prmMultiSelectText.AllowEditing;
            }
            set
            {
                prmMultiSelectText.AllowEditing = value;
            }
        }

        /// <summary>Gets or sets 'AllowTabToOpenDialog'</summary>
        /// <value>Allow tab key to open the find dialog for this control</value>
        [
        Category(" Dralano"),
        Description("Allows the user to open the find dialog when pressing the \"tab\" key."),
        DefaultValue(false)
        ]
        public bool AllowTabToOpenDialog
        { get; set; }

        private bool storeSelectedItemProperties = false;
        /// <summary>Gets or sets StoreSelectedItemProperties</summary>
        /// <value>Should the Find Control props be stored when saving to data string.</value>
        [
        Category(" Dralano"),
        Description("Stores dictionary items in LoadDataString/SaveDataString."),
        DefaultValue(false)
        ]
        public bool StoreSelectedItemProperties
        {
            get { return storeSelectedItemProperties; }
            set { storeSelectedItemProperties = value; }
        }

        /// <summary>Gets or sets the control name</summary>
        /// <value>Also renames the inner text box and find button.</value>
        public new string Name
        {
            get { return base.Name; }
            set
            {
                base.Name = value;
                // Child names follow the control name: the Name = "FindTextControl" assignment in
                // InitializeComponent gives "textbox_FindTextControl" and
                // "buttonFind_FindTextControl".
                prmMultiSelectText.Name = "textbox_" + value;
                buttonFind.Name = "buttonFind_" + value;
            }
        }

        /// <summary>Gets the control context of the find data base access object</summary>
        /// <value>the control context, or null when no find table is set</value>
        [Browsable(false)]
        public ControlContext ControlContext
        {
            get
            {
                // Null until a FindDBAccess exists, which needs FindTableName set at run time.
                if (findDBAccess != null)
                {
                    return findDBAccess.ControlContext;
                }
                return null;
            }
        }

        /// <summary>Gets or sets FindTableName</summary>
        /// <value>the find table value that is defined as a child node of the "FindInfo.xml" file node.</value>
        [
        Category(" Dralano"),
        Description("The \"Find.xml\" node table name value."),
        DefaultValue(null),
        Editor(typeof(FindPropertyEditor), typeof(UITypeEditor))
        ]
        public virtual string FindTableName
        {
            get
            {
                return findTableName;
            }
            set
            {
                if (findTableName != value)
                {
                    findTableName = value;
                    // At design time no FindDBAccess is built, so members that depend on it return
                    // null or do nothing there.
                    if (!DesignMode)
                    {
                        if ((Site == null) || (!Site.DesignMode))
                        {
                            SetFindDBAccess();
                        }
                    }
                }
            }
        }

        /// <summary>Gets or sets SelectedItems</summary>
        /// <value>The selected items collection</value>
        [Category(" Dralano"), Browsable(false)]
        public SelectedItemsCollection SelectedItems
        {
            get
            {
                // After Dispose the text box is null, and each call then returns a new empty
                // collection, so items added to it are lost.
                if (prmMultiSelectText != null)
                {
                    return prmMultiSelectText.SelectedItems;
                }
                else
                {
                    return new SelectedItemsCollection();
                }
            }
        }

        private Label prmLabel;

        /// <summary>Gets or sets Label</summary>
        /// <value>The label. If not found the find-text-control text worked as the label.</value>
        [
        Category(" Dralano"),
        DefaultValue(null)
        ]
        public Label Label
        {
            get
            {
                // An external label set through Label wins; otherwise the internal label is
                // reported.
                if ((prmLabel == null) && (labelInternal != null))
                {
                    return labelInternal;
                }
                else
                {
                    return prmLabel;
                }
            }
            set
            {
                //have to do this to get rid of label on control
                if (value == labelInternal)
                {
                    prmLabel = null;
                }
                else
                {
                    prmLabel = value;
                }
            }
        }

        /// <summary>Gets or sets NameColumnNames</summary>
        /// <value>the name column names</value>
        [Category(" Dralano"), Browsable(false)]
        public string[] NameColumnNames
        {
            get
            {
                return nameColumnNames;
            }
        }

        /// <summary>Gets or sets ColumnNames</summary>
        /// <value>the column names</value>
        [Category(" Dralano"), Browsable(false)]
        public string[] ColumnNames
        {
            get
            {
                return columnNames;
            }
        }

        /// <summary>Gets or sets RelationStoredProcedure</summary>
        /// <value>the relation stored procedure</value>
        [
        Category(" Dralano"),
        DefaultValue(null)
        ]
        public string RelationStoredProcedure
        {
            get
            {
                return relationStoredProcedure;
            }
            set
            {
                relationStoredProcedure = value;
            }
        }

        /// <summary>Gets or sets RelationTable</summary>
        /// <value>the relation table</value>
        [
        Category(" Dralano"),
        DefaultValue(null)
        ]
        public string RelationTable
        {
            get
            {
                return relationTable;
            }
            set
            {
                relationTable = value;
            }
        }

        /// <summary>Gets or sets ForeignKeyIndexColumnName</summary>
        /// <value>the foreign key index column names</value>
        [Category(" Dralano"), Browsable(false)]
        public string ForeignKeyIndexColumnName
        {
            get
            {
                if (SelectedItems.Count > 0)
                {
                    // The first item's ForeignKeyIndex picks the column: with columns "A;B" and an
                    // index of 1 this returns "B"; with nothing selected it returns the first
                    // column.
                    return columnNames[SelectedItems.Item(0).ForeignKeyIndex];
                }
                else
                {
                    return columnNames[0];
                }
            }
        }

        /// <summary>Gets or sets Text</summary>
        /// <value>the text</value>
        [Category(" Dralano"), Browsable(false), DefaultValue("")]
        public override string Text
        {
            get
            {
                if (prmMultiSelectText == null)
                {
                    return string.Empty;
                }
                return prmMultiSelectText.Text;
            }
            set
            {
                prmMultiSelectText.Text = value;
                // The link label and placeholder follow the new text.
                SetInternalLinkLabel();
            }
        }

        /// <summary>Gets or sets the selected guid</summary>
        /// <value>the selected guid</value>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Browsable(false)

        ]
        public Guid SelectedGuid
        {
            get
            {
                // Single-select view of the selection: the first item's key, or Guid.Empty when
                // nothing is selected.
                if (SelectedItems != null && SelectedItems.Count > 0)
                {
                    return SelectedItems.Item(0).GuidKey;
                }
                return Guid.Empty;
            }
            set
            {
                // LoadData(Guid) clears Modified, so it is set afterwards to make a later SaveData
                // write the new value.
                LoadData(value);
                Modified = true;
            }
        }

        /// <summary>Gets or sets SelectedGuids</summary>
        /// <value>the selected guids</value>
        [Category(" Dralano"), Browsable(false)]
        public Guid[] SelectedGuids
        {
            get
            {
                // Null in design mode; otherwise one GUID per selected item in order.
                if (DesignMode || SelectedItems == null)
                {
                    return null;
                }
                Guid[] guids = new Guid[SelectedItems.Count];

                for (int i = 0; i < SelectedItems.Count; i++)
                {
                    guids[i] = SelectedItems.Item(i).GuidKey;
                }

                return guids;
            }
        }

        /// <summary>Gets or sets SelectedTag</summary>
        /// <value>the selected tag</value>
        [Category(" Dralano"), Browsable(false)]
        public string SelectedTag
        {
            get
            {
                if (SelectedItems.Count > 0)
                {
                    return SelectedItems.Item(0).Tag;
                }
                return null;
            }
        }

        /// <summary>Gets or sets SelectedName</summary>
        /// <value>the selected name</value>
        [Category(" Dralano"), Browsable(false)]
        public string SelectedName
        {
            get
            {
                if (SelectedItems == null)
                {
                    return String.Empty;
                }

                if (SelectedItems.Count > 0)
                {
                    return SelectedItems.Item(0).Name;
                }

                return String.Empty;
            }
        }

        private string actionList;

        /// <summary>Gets or sets Actions</summary>
        /// <value>the action list</value>
        [
        Category(" Dralano"),
        DefaultValue(null),
        Editor(typeof(FormLayoutControlActionListPropertyEditor), typeof(UITypeEditor)),
        Description("Define Action List")
        ]
        public string Actions
        {
            get { return actionList; }
            set { actionList = value; }
        }
        #endregion

        #region GUI Properties

        /// <summary>Gets or sets BorderStyle </summary>
        /// <value>the border type</value>
        [
        Category(" Dralano"),
        DefaultValue(BorderStyle.Fixed3D)
        ]
        public BorderStyle BorderStyle
        {
            get
            {
                return prmMultiSelectText.BorderStyle;
            }
            set
            {
                prmMultiSelectText.BorderStyle = value;
            }
        }

        /// <summary>
        /// Window handles that, when they receive focus, stop the text box's Validating from
        /// opening a find dialog; InitDOControl appends the parent form's cancel button to this
        /// list.
        /// </summary>
        private nint[] ignoreHandles;

        /// <summary>Gets or sets IgnoreHandles</summary>
        /// <value>the ignore handles</value>
        [
        Category(" Dralano"),
        Browsable(false),
        DefaultValue(null)
        ]
        public nint[] IgnoreHandles
        {
            get { return ignoreHandles; }
            set
            {
                ignoreHandles = value;
            }
        }

        private bool readOnly;

        /// <summary>Gets or sets whether the control is read only</summary>
        /// <value>true if the control should be read only; otherwise false.</value>
        [
        DefaultValue(false)
        ]
        public virtual bool ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                readOnly = value;
                prmMultiSelectText.ReadOnly = value;
                // The find button is hidden when read-only and the text box width is recalculated
                // to take its space.
                if (value)
                {
                    buttonFind.Visible = false;
                }
                else
                {
                    buttonFind.Visible = true;
                }
                SetTextBoxWidth();
            }
        }

        /// <summary>Gets or sets Required</summary>
        /// <value>when true the background color of the control will change so that the user will know which entries are required.</value>
        [
        Category(" Dralano"),
        Description("when true the background color of the control will change so that the user will know which entries are required."),
        DefaultValue(false)
        ]
        public bool Required
        {
            get
            {
                return prmMultiSelectText.Required;
            }
            set
            {
                prmMultiSelectText.Required = value;
            }
        }

        private bool useSelectedItemWithDictionary;

        /// <summary>Gets or sets whether the control should UseSelectedItemWithDictionary.</summary>
        /// <value>the UseSelectedItemWithDictionary</value>
        [
        Category(" Dralano"),
        DefaultValue(false)
        ]
        public bool UseSelectedItemWithDictionary
        {
            get { return useSelectedItemWithDictionary; }
            set
            {
                // Pushed to FindDBAccess only if it already exists; LoadDataMultiSelect and
                // LoadDataString read the field to decide the item type.
                useSelectedItemWithDictionary = value;
                if (findDBAccess != null)
                {
                    findDBAccess.UseSelectedItemWithDictionary = value;
                }
            }
        }

        /// <summary>Gets or sets BusinessObjectContext</summary>
        /// <value>returns the business object context from the FindDBAccess</value>
        [
        Browsable(false)
        ]
        public ObjectContext ObjectContext
        {
            get
            {
                if (findDBAccess == null)
                {
                    return null;
                }
                return findDBAccess.ObjectContext;
            }
        }

        /// <summary>Gets or sets 'ToolTipText'</summary>
        /// <value>sets or gets the current value of the tool tip text</value>
        [
        Category(" Dralano"),
        Description("sets or gets the current value of the tool tip text"),
        DefaultValue(null)
        ]
        public string ToolTipText
        {
            get
            {
                if (prmMultiSelectText == null)
                {
                    return "";
                }
                return prmMultiSelectText.ToolTipText;
            }
            set
            {
                // The tooltip is set on both the text box and the internal label so it shows
                // whichever is under the cursor.
                if (prmMultiSelectText != null)
                {
                    prmMultiSelectText.ToolTipText = value;
                }
                if (labelInternal != null)
                {
                    labelInternal.ToolTipText = value;
                }
            }
        }

        #endregion

        #endregion

        private PrmButton buttonFind;
        protected PrmMultiSelectText prmMultiSelectText;
        private PrmLinkLabel linkLabel;
        /// <summary>
        /// Set when a search is cancelled with ClearTextOnCancel false; the next Validating call
        /// returns early and resets it.
        /// </summary>
        bool dialogShowed;//internal storage for validating bug    
        /// <summary>
        /// Reset at the start of each ShowDialog and set on any result other than OK.
        /// </summary>
        bool dialogCanceled;
        /// <summary>
        /// Null until FindTableName is set at run time; SetFindDBAccess disposes and replaces it
        /// whenever the table name changes.
        /// </summary>
        FindDBAccess findDBAccess;
        /// <summary>
        /// True when the selection matches the text. Typing clears it through ModifiedChanged, and
        /// Validating opens a search dialog while it is false and text is present.
        /// </summary>
        protected bool ValidValue;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// When true ShowDialog returns false at once, so neither the find button nor validation
        /// shows a dialog and handlers must do the search.
        /// </summary>
        private bool disableShowDialog;
        /// <summary>Gets or sets DisableShowDialog</summary>
        /// <value>custom handling of ShowDialog</value>
        [Category(" Dralano"),
        Description("Allows custom handling of ShowDialog."),
        DefaultValue(false)]
        public bool DisableShowDialog
        {
            get { return disableShowDialog; }
            set { disableShowDialog = value; }
        }

        PrmLabel labelInternal;

        public FindTextControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Managed cleanup detaches the action service and find button and disposes FindDBAccess.
        /// The text box handlers are detached after base.Dispose whether or not disposing is true,
        /// and the field is nulled so later property reads take their null branches.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_actionService != null)
                {
                    _actionService.ValueChangeEvent -= OnActionChange;
                }
                if (buttonFind != null)
                {
                    buttonFind.Click -= buttonFind_Click;
                    buttonFind = null;
                }
                if (findDBAccess != null)
                {
                    findDBAccess.Dispose();
                    findDBAccess = null;
                }
            }
            base.Dispose(disposing);
            if (prmMultiSelectText != null)
            {
                prmMultiSelectText.Validating -= prmMultiSelectText_Validating;
                prmMultiSelectText.KeyPress -= prmMultiSelectText_KeyPress;
                prmMultiSelectText.ItemReordered -= prmMultiSelectText_ItemReordered;
                prmMultiSelectText.ItemDeleted -= prmMultiSelectText_ItemDeleted;
                prmMultiSelectText.ValidateChange -= prmMultiSelectText_ValidateChange;
                prmMultiSelectText.ItemEdited -= prmMultiSelectText_ItemEdited;
                prmMultiSelectText.ModifiedChanged -= prmMultiSelectText_ModifiedChanged;
                prmMultiSelectText.TextChanged -= prmMultiSelectText_TextChanged;
                prmMultiSelectText.SelectedItemChanged -= prmMultiSelectText_SelectedItemChanged;
                prmMultiSelectText = null;
            }
        }

        /// <summary>Create the refresh the control</summary>
        /// <value>the refresh</value>
        public override void Refresh()
        {
            base.Refresh();
            prmMultiSelectText.Refresh();
        }

        /// <summary>OnResize</summary>
        /// <value>OnResize</value>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Enforces the minimum height, then refits the text box width to the new size.
            if (Height < UIStandard.FindControlMinimumHeight)
            {
                Height = UIStandard.FindControlMinimumHeight;
            }
            SetTextBoxWidth();
        }

        /// <summary>OnLoad</summary>
        /// <value>OnLoad</value>
        protected override void OnLoad(EventArgs e)
        {
            // The find icon is loaded only at run time; in the designer the default image from
            // InitializeComponent stays.
            if (!DesignMode && buttonFind != null)
            {
                if (showCheckIcon)
                {
                    buttonFind.Image = cyviRix.Framework.Util.ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.find-14-red.png", "cyviRix.Prm.Client.Data");
                }
                else
                {
                    buttonFind.Image = cyviRix.Framework.Util.ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.find.png", "cyviRix.Prm.Client.Data");
                }
            }

            base.OnLoad(e);
            if (Height < UIStandard.FindControlMinimumHeight)
            {
                Height = UIStandard.FindControlMinimumHeight;
            }
            // Margin, background and ordering are reapplied at load because the parent and
            // DisplayOrderColumn may have changed after construction.
            Margin = new Padding(3);
            if (Parent != null)
            {
                BackColor = Parent.BackColor;
            }
            prmMultiSelectText.AllowOrdering = !string.IsNullOrEmpty(displayOrderColumn);
            buttonFind.BringToFront();
            SetTextBoxWidth();
        }

        /// <summary>Shows the selected items of the control.</summary>
        /// <value>goes through the selection items in the collection and updates the ui.</value>
        public void ShowSelectedItems()
        {
            prmMultiSelectText.ShowSelectedItems();
        }

        /// <summary>Shows the selected items of the control.</summary>
        /// <value>If true, goes through the selection items in the collection and updates the ui.</value>
        public void ShowSelectedItems(bool blnValid, System.EventArgs e = null)
        {
            // True marks the selection as a user change and raises SelectionChanged; false records
            // it as clean. Either way the text now matches the selection, so ValidValue is true.
            prmMultiSelectText.ShowSelectedItems();
            if (blnValid)
            {
                Modified = true;
                ValidValue = true;
                OnSelectionChanged(e);
            }
            else
            {
                Modified = false;
                ValidValue = true;
            }
        }

        /// <summary>OnEnter</summary>
        /// <value>OnEnter</value>
        protected override void OnEnter(EventArgs e)
        {
            // Focus entering this container is passed on to the text box, the only part that takes
            // typing.
            base.OnEnter(e);
            if (prmMultiSelectText != null)
            {
                prmMultiSelectText.Focus();
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // With the label inside, the placeholder is hidden while disabled and, once enabled,
            // shown only if the text box is empty; the Enabled state is then copied to every
            // child.
            base.OnEnabledChanged(e);
            if (LabelPosition == FindControlLabelPosition.LabelInside)
            {
                if (Enabled)
                {
                    labelInternal.Visible = string.IsNullOrEmpty(prmMultiSelectText.Text);
                }
                else
                {
                    labelInternal.Visible = false;
                }
                if (Enabled)
                {
                    labelInternal.Left = prmMultiSelectText.InternalRichTextBox.Left + 3;
                }
            }
            labelInternal.Enabled = Enabled;
            linkLabel.Enabled = Enabled;
            prmMultiSelectText.Enabled = Enabled;
        }

        protected virtual void OnSelectionChanged(EventArgs e)
        {
            // An absent argument becomes EventArgs.Empty; the tooltip and link label are refreshed
            // even when no handler is attached.
            if (SelectionChanged != null)
            {
                if (e == null)
                {
                    e = EventArgs.Empty;
                }
                SelectionChanged(this, e);
            }

            GenerateToolTip();
            SetInternalLinkLabel();
        }

        protected virtual void OnValidateSelectionChange(PrmMultiSelectText.ValidatationEventArgs vea)
        {
            if (ValidateSelectionChange != null)
            {
                ValidateSelectionChange(this, vea);
            }
        }
        protected virtual void OnItemEdited(cyviRix.Framework.Events.GenericEventArgs<SelectedItem> e)
        {
            if (ItemEdited != null)
            {
                ItemEdited(this, e);
            }
        }
        #region Member Functions

        /// <summary>GetNextSelectableControl</summary>
        /// <value>Recursive method to get on the next selectable control.</value>
        /// <remarks>The recursive method to get the next selectable control</remarks>
        protected Control GetNextSelectableControl(Control parent, Control start)
        {
            // Walks the tab order forward inside parent from start; if nothing there can be
            // selected, it repeats in the grandparent starting after parent. Example: at the last
            // field of a panel, the search continues with the control after that panel in its
            // form. Returns null at the top.
            if (parent == null)
            {
                return null;
            }
            for (Control control = parent.GetNextControl(start, true);
                 control != null;
                 control = parent.GetNextControl(control, true))
            {
                if (control.CanSelect)
                {
                    return control;
                }
            }
            if (parent.Parent == null)
            {
                return null;
            }
            else
            {
                return GetNextSelectableControl(parent.Parent, parent);
            }
        }

        /// <summary>
        /// Returns false when focus is going to the parent form's cancel button (or that button is
        /// disposed) or to any handle in IgnoreHandles, so leaving the text box that way does not
        /// trigger a search.
        /// </summary>
        bool OKToValidate()
        {
            Form parentForm = this.ParentForm;
            if (parentForm != null && parentForm.CancelButton != null)
            {
                PrmButton cancelButton = parentForm.CancelButton as PrmButton;
                if (cancelButton != null && (cancelButton.IsDisposed || prmMultiSelectText.GetFocusHandle == cancelButton.Handle))
                {
                    return false;
                }
            }

            if (ignoreHandles != null)
            {
                foreach (nint handle in ignoreHandles)
                {
                    if (prmMultiSelectText.GetFocusHandle == handle)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Multi-select controls keep their tooltip. For single-select the tooltip is cleared and,
        /// when exactly one item is picked and the find table's business object type implements
        /// IFindToolTip, it is filled from the locally held object's FindToolTip.
        /// </summary>
        protected virtual void GenerateToolTip()
        {
            if (multiSelect)
            {
                return;
            }
            ToolTipText = string.Empty;
            if (SelectedItems.Count == 1)
            {
                Guid uid = SelectedGuid;
                if (uid != Guid.Empty && typeof(BusinessObject.Interfaces.IFindToolTip).IsAssignableFrom(findDBAccess.XmlFindAttributes.BusinessObjectType))
                {
                    BusinessObject.Interfaces.IFindToolTip findToolTip = (BusinessObject.Interfaces.IFindToolTip)findDBAccess.ObjectContext.GetLocalObject(findDBAccess.XmlFindAttributes.BusinessObjectType, uid);
                    ToolTipText = (findToolTip == null) ? string.Empty : findToolTip.FindToolTip;
                }
            }
        }

        #region MultiSelectText control properties
        /// <summary>
        /// Read-only: the text box fills the rest of the width. Otherwise the button sits at the
        /// right edge: Width 427, button 18, Left 0 gives a width of 408 and a button left of 409.
        /// The width never goes below 20.
        /// </summary>
        private void SetTextBoxWidth()
        {
            if (prmMultiSelectText == null || buttonFind == null)
            {
                return;
            }
            if (ReadOnly)
            {
                prmMultiSelectText.Width = Math.Max(20, Width - prmMultiSelectText.Left);
            }
            else
            {
                prmMultiSelectText.Width = Math.Max(20, Width - buttonFind.Width - prmMultiSelectText.Left - 1);
                buttonFind.Left = Width - buttonFind.Width;
            }
        }
        #endregion

        /// <summary>
        /// Order of preference: LabelText, then the external label's text, then an empty string.
        /// </summary>
        protected virtual string GetInternalLabelText()
        {
            if (!string.IsNullOrEmpty(_labelText))
            {
                return _labelText;
            }
            if ((prmLabel != null) && (!string.IsNullOrEmpty(prmLabel.Text)))
            {
                return prmLabel.Text;
            }
            return "";
        }

        /// <summary>
        /// With the label inside, the placeholder shows only while enabled and the text box is
        /// empty. Every other position sets the link label text: the selected name, or "(Select
        /// Owner)" for a label "Owner", or "(Select)" without a label.
        /// </summary>
        protected virtual void SetInternalLinkLabel()
        {
            switch(_labelPosition)
            {
                case FindControlLabelPosition.LabelInside:
                    if (Enabled)
                    {
                        labelInternal.Visible = string.IsNullOrEmpty(prmMultiSelectText.Text);
                    }
                    break;
                default:
                    if (string.IsNullOrEmpty(SelectedName))
                    {
                        string label = GetInternalLabelText();
                        if (!String.IsNullOrEmpty(label))
                        {
                            label = "(Select " + label + ")";
                        }
                        else
                        {
                            label = "(Select)";
                        }
                        linkLabel.Text = label;
                    }
                    else
                    {
                        linkLabel.Text = SelectedName;
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds the text box, find button, link label and internal label and wires their events;
        /// the button is added to Controls first so it is drawn on top, and its 18-pixel width with
        /// the 404 left position leaves the text box the rest of the 427-pixel width.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            prmMultiSelectText = new PrmMultiSelectText();

            buttonFind = new PrmButton(components);
            linkLabel = new PrmLinkLabel(components);
            labelInternal = new PrmLabel();

            ((ISupportInitialize)(prmMultiSelectText)).BeginInit();
            SuspendLayout();
            //
            // prmMultiSelectText
            //
            prmMultiSelectText.Anchor = (AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            prmMultiSelectText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f);

            prmMultiSelectText.Location = new System.Drawing.Point(0, 0);
            prmMultiSelectText.Modified = true;
            prmMultiSelectText.Name = "prmMultiSelectText";
            prmMultiSelectText.Size = new System.Drawing.Size(400, 22);
            prmMultiSelectText.TabIndex = 1;
            prmMultiSelectText.ToolTipText = "";
            prmMultiSelectText.ItemEdited += prmMultiSelectText_ItemEdited;
            prmMultiSelectText.SelectedItemChanged += new System.EventHandler(prmMultiSelectText_SelectedItemChanged);
            prmMultiSelectText.ModifiedChanged += new System.EventHandler(prmMultiSelectText_ModifiedChanged);
            prmMultiSelectText.ItemDeleted += new System.EventHandler(prmMultiSelectText_ItemDeleted);
            prmMultiSelectText.ItemReordered += new EventHandler(prmMultiSelectText_ItemReordered);
            prmMultiSelectText.TextChanged += new System.EventHandler(prmMultiSelectText_TextChanged);
            prmMultiSelectText.KeyPress += new KeyPressEventHandler(prmMultiSelectText_KeyPress);
            prmMultiSelectText.Validating += prmMultiSelectText_Validating;
            //
            // buttonFind
            //
            buttonFind.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonFind.Cursor = Cursors.Hand;
            buttonFind.FlatAppearance.BorderSize = 0;
            buttonFind.FlatStyle = FlatStyle.Flat;
            buttonFind.Image = cyviRix.Prm.Client.UI.BaseControls.Properties.Resources.find1;
            buttonFind.Location = new System.Drawing.Point(404, 0);
            buttonFind.Name = "buttonFind";
            buttonFind.ShowBorder = false;
            buttonFind.Size = new System.Drawing.Size(18, 22);
            buttonFind.TabIndex = 2;
            buttonFind.TabStop = false;
            buttonFind.Click += new EventHandler(buttonFind_Click);
            //
            //linkLabel
            //
            linkLabel.BackColor = System.Drawing.Color.White;
            linkLabel.Dock = DockStyle.Fill;
            linkLabel.Location = new System.Drawing.Point(0, 0);
            linkLabel.Margin = new System.Windows.Forms.Padding(16, 0, 16, 0);
            linkLabel.Name = "linkLabel";
            linkLabel.Size = new System.Drawing.Size(427, 22);
            linkLabel.TabIndex = 3;
            linkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            linkLabel.Visible = false;
            linkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel_LinkClicked);
            //
            // labelInternal
            //
            labelInternal.AutoSize = true;
            labelInternal.FlatStyle = FlatStyle.System;
            labelInternal.Location = new System.Drawing.Point(10, 7);
            labelInternal.Margin = new Padding(16, 0, 16, 0);
            labelInternal.Name = "labelInternal";
            labelInternal.Size = new System.Drawing.Size(0, 13);
            labelInternal.TabIndex = 0;
            labelInternal.TextAlign = ContentAlignment.MiddleLeft;
            labelInternal.Visible = false;
            labelInternal.MouseDown += labelInternal_MouseDown;
            //
            // FindTextControl
            //
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(buttonFind);
            this.Controls.Add(labelInternal);
            this.Controls.Add(prmMultiSelectText);
            this.Controls.Add(linkLabel);
            Name = "FindTextControl";
            Size = new System.Drawing.Size(427, 22);
            ((ISupportInitialize)(prmMultiSelectText)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #region Data Oriented Interface

        /// <summary>
        /// Null without FindDBAccess or without a selection; otherwise the first selected GUID is
        /// loaded from the find table's business object through the find object context.
        /// </summary>
        [Browsable(false)]
        public Neo.Core.IEntityObject SelectedEntityObject
        {
            get
            {
                if (findDBAccess == null)
                {
                    return null;
                }
                if (SelectedGuid == Guid.Empty)
                {
                    return null;
                }
                return findDBAccess.ObjectContext.GetObjectFromTable(
                    findDBAccess.XmlFindAttributes.BusinessObjectName, SelectedGuid, null, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
            }
        }

        /// <summary>Gets the EntityObject based on the Selected Item guid</summary>
        /// <value>The EntityOjbect based on the Selected Item guid</value>
        public Neo.Core.IEntityObject GetEntityObject(SelectedItem item)
        {
            // Null for a missing item or empty key; otherwise the object is read through
            // FindDBAccess, which must exist.
            if (item == null || item.GuidKey == Guid.Empty)
            {
                return null;
            }
            return findDBAccess.ObjectContext.GetObjectFromTable(findDBAccess.XmlFindAttributes.BusinessObjectName, item.GuidKey, null, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
        }
        /// <summary>Gets the EntityObject based on the Selected Item guid</summary>
        /// <value>The EntityOjbect based on the Selected Item guid</value>
        /// <remarks>This method is used instead of "GetEntityObject" if you
        /// need to push correct object type (i.e. Employee vs Contact)</remarks>
        public T GetEntityObject<T>(SelectedItem item) where T : IEntityObject
        {
            // The item must not be null, since its key is read directly.
            return GetEntityObject<T>(item.GuidKey);
        }
        /// <summary>Gets the EntityObject based on the Selected Item guid</summary>
        /// <value>The EntityOjbect based on the Selected Item guid</value>
        /// <remarks>This method is used instead of "GetEntityObject" if you
        /// need to push correct object type (i.e. Employee vs Contact)</remarks>
        public T GetEntityObject<T>(Guid uid) where T : IEntityObject
        {
            // An empty GUID gives the type's default, null for reference types, without a lookup.
            if (uid == Guid.Empty)
            {
                return default(T);
            }
            return findDBAccess.ObjectContext.GetObjectFromTable<T>(uid, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Builds the FindDBAccess for the current table name, replacing any earlier one. When the
        /// data object is an entity object its context is passed so lookups share it; in both cases
        /// the control's SelectedItems collection is handed over.
        /// </summary>
        private void SetFindDBAccess()
        {
            if (Uty.IsStringEmpty(findTableName))
            {
                return;
            }
            PrmDataObject dataObject = DataObject;
            if (findDBAccess != null)
            {
                findDBAccess.Dispose();
                findDBAccess = null;
            }
            if (dataObject != null && dataObject.IsEntityObject)
            {
                findDBAccess = FindDBAccessFactory.Create(_readXmlFindAttributesService, dataObject.Context, SelectedItems, findTableName);
            }
            else
            {
                findDBAccess = FindDBAccessFactory.Create(_readXmlFindAttributesService, SelectedItems, findTableName);
            }
            // Forwarders are attached to each new instance; the disposed one above goes with its
            // handlers.
            findDBAccess.LoadDataEntityObject += findDBAccess_LoadDataEntityObject;
            findDBAccess.SaveDataEntityObject += findDBAccess_SaveDataEntityObject;
            findDBAccess.RemoveEntityObject += findDBAccess_RemoveEntityObject;
            findDBAccess.AddRelationEntityObject += findDBAccess_AddRelationEntityObject;
            findDBAccess.ValidateChange += findDBAccess_ValidateChange;
            // The name column, tooltips and multi-select flag come from the find table's
            // attributes, overwriting any NameColumnName value but not nameColumnNames.
            if (findDBAccess.XmlFindAttributes != null)
            {
                nameColumnName = findDBAccess.XmlFindAttributes.NameColumn;
                ToolTipText = "enter " + findDBAccess.XmlFindAttributes.FindDialogCaption;
                buttonFind.ToolTipText = "press to search for " + findDBAccess.XmlFindAttributes.FindDialogCaption;
                findDBAccess.MultiSelect = multiSelect;
            }
            // Read-only is forced only when the security group allows selecting but the find
            // table's own permission does not; in every other case ReadOnly is left alone.
            if (PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.SecurityAccessControl != null && findDBAccess.XmlFindAttributes.HasSecurity)
            {
                BusinessObject.SecurityMask mask = PrmApplication.ApplicationContext.SecurityAccessControl.GetSecurityGroupMask(findDBAccess.XmlFindAttributes.SecurityGroupUid);
                if (mask.Select)
                {
                    mask = PrmApplication.ApplicationContext.SecurityAccessControl.GetFindTablePermission(findTableName);
                    if (!mask.Select)
                    {
                        ReadOnly = true;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the selection from the parent object's GUID columns. Empty GUIDs are skipped. A
        /// column with a matching name column takes its name from there and records its index as
        /// ForeignKeyIndex; otherwise the GUID is looked up through FindDBAccess and skipped if not
        /// found. Example: ColumnName "PrimaryUid;BackupUid" with NameColumnName "PrimaryName"
        /// names the first from PrimaryName and looks up the second.
        /// </summary>
        protected virtual void LoadDataMultiSelect(IGeneralObject eo)
        {
            SelectedItems.Clear();
            for (int i = 0; i < columnNames.Length; i++)
            {
                string columnName = columnNames[i];
                string nameColumn = null;
                if (nameColumnNames != null && i < nameColumnNames.Length)
                {
                    nameColumn = nameColumnNames[i];
                }
                Guid guid = eo.GetPropertyPath<Guid>(columnName);
                if (guid == Guid.Empty)
                {
                    continue;
                }

                SelectedItem item;
                if (useSelectedItemWithDictionary)
                {
                    item = new SelectedItemWithDictionary(eo as IEntityObject);
                }
                else
                {
                    item = new SelectedItem();
                }

                if (string.IsNullOrEmpty(nameColumn))
                {
                    // Called for each lookup so the find context holds the parent form's current
                    // keys.
                    OnBeforeFind();
                    object found = findDBAccess.FindGuid(guid);
                    if (found == null)
                    {
                        continue;
                    }
                    findDBAccess.SetSelectedItem(item, found);
                }
                else
                {
                    item.GuidKey = guid;
                    item.Name = eo.GetPropertyPath<string>(nameColumn);
                    item.Boldface = false;
                    item.ForeignKeyIndex = (short)i;
                }
                SelectedItems.Add(item);
            }
            prmMultiSelectText.ShowSelectedItems();
        }

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            // Rebinds an existing FindDBAccess to the data object's context so later lookups and
            // saves use the same object context.
            _dataObject = dataObjectParm;
            if (_dataObject != null && _dataObject.IsEntityObject && findDBAccess != null)
            {
                findDBAccess.SetObjectContext(_dataObject.Context);
            }
            if (ParentForm != null && ParentForm.CancelButton != null)
            {
                Control cancelButton = (Control)ParentForm.CancelButton;
                if (IgnoreHandles == null)
                {
                    // With no list yet, the cancel button becomes the only ignored handle and the
                    // method ends here.
                    IgnoreHandles = new nint[] { cancelButton.Handle };
                    return;
                }
                // Grows the list by one: [h1] becomes [h1, cancel].
                nint[] handles = new nint[IgnoreHandles.Length + 1];
                IgnoreHandles.CopyTo(handles, 0);
                handles[handles.Length - 1] = cancelButton.Handle;
                IgnoreHandles = handles;
            }
        }

        public override void RemapDOControl(PrmDataObject dataObject)
        {
            // Multi-select controls skip the base remap and only clear Modified; single-select
            // controls remap and are marked modified.
            if (MultiSelect)
            {
                Modified = false;
                return;
            }
            base.RemapDOControl(dataObject);
            Modified = true;
        }

        public virtual void LoadData(Guid guid)
        {
            // Each LoadData overload marks the result as clean and valid, since loading is not a
            // user edit; this one also copies the parent form's context first.
            OnBeforeFind();
            findDBAccess.LoadData(guid);
            prmMultiSelectText.ShowSelectedItems();
            GenerateToolTip();
            Modified = false;
            ValidValue = true;
        }

        public virtual void LoadData(Guid uid, string name)
        {
            // Unlike LoadData(Guid), this overload does not call OnBeforeFind, so the find context
            // is not refreshed from the parent form.
            findDBAccess.LoadData(uid, name);
            prmMultiSelectText.ShowSelectedItems();
            GenerateToolTip();
            Modified = false;
            ValidValue = true;
        }

        public virtual void LoadData(XmlElement data)
        {
            findDBAccess.LoadData(data);
            prmMultiSelectText.ShowSelectedItems();
            GenerateToolTip();
            Modified = false;
            ValidValue = true;
        }

        public virtual void LoadData(XElement data)
        {
            findDBAccess.LoadData(data);
            prmMultiSelectText.ShowSelectedItems();
            GenerateToolTip();
            Modified = false;
            ValidValue = true;
        }

        /// <summary>Selects the item with the given guid and marks the control modified</summary>
        public virtual void SetSelectedItem(Guid guid)
        {
            // Same steps as LoadData(Guid), but Modified ends true so a later SaveData writes the
            // choice.
            OnBeforeFind();
            findDBAccess.LoadData(guid);
            prmMultiSelectText.ShowSelectedItems();
            GenerateToolTip();
            Modified = true;
            ValidValue = true;
        }


        public override void LoadData()
        {
            // A control with no ColumnName loads nothing from the parent object unless it uses
            // IFindControlData.
            if ((ColumnName == null || ColumnName == "") && !useIFindControlData)
            {
                return;
            }
            if (findDBAccess != null && ParentForm != null)
            {
                // Copies this control's context into the parent form's context before loading.
                ParentForm.ControlContext.Copy(ControlContext, true);
            }

            if (!string.IsNullOrEmpty(displayOrderColumn))
            {
                if (!multiSelect)
                {
                    // DisplayOrderColumn is only meaningful for a multi-select control, and is
                    // rejected here for a single-select one.
                    throw new cyviRix.Framework.Exceptions.DeveloperException("If you are using the DisplayOrderColumn, you must be a Multiselect find control");
                }
            }
            IGeneralObject go = DOControlUtility.GetParentGeneralObject(this);

            // Nothing loads without a parent general object, and the Modified and ValidValue flags
            // are then left unchanged.
            if (go != null)
            {
                OnBeforeFind();

                // Source order: a stored procedure (needs both relationTable and the procedure),
                // then the relation table, then IFindControlData, then the GUID columns.
                if (!Uty.IsStringEmpty(relationTable) && relationStoredProcedure != null && relationStoredProcedure != "")
                {
                    findDBAccess.LoadDataStoredProcedure(relationStoredProcedure, go);
                }
                else if (!Uty.IsStringEmpty(relationTable))
                {
                    findDBAccess.LoadDataMultiSelectRelationTable(RelationTable, ColumnName, displayOrderColumn, go);
                }
                else if (useIFindControlData)
                {
                    // Don't need to check for binding data.
                    SelectedItems.Clear();
                    if (multiSelect)
                    {
                        BusinessObject.Interfaces.IFindControlMultiSelect fcms;
                        // With no ColumnName the parent object itself must implement the
                        // interface; otherwise the property named by ColumnName supplies it.
                        if (string.IsNullOrEmpty(ColumnName))
                        {
                            fcms = go as BusinessObject.Interfaces.IFindControlMultiSelect;
                        }
                        else
                        {
                            fcms = go.GetProperty<BusinessObject.Interfaces.IFindControlMultiSelect>(ColumnName);
                        }
                        System.Collections.IList fcmsList;
                        // SortedItems is used only when a display order column is set, so the
                        // saved order shows.
                        if (string.IsNullOrEmpty(displayOrderColumn))
                        {
                            fcmsList = fcms.Items;
                        }
                        else
                        {
                            fcmsList = fcms.SortedItems;
                        }
                        foreach (BusinessObject.Interfaces.IFindControlData data in fcmsList)
                        {
                            SelectedItem item = new SelectedItem();
                            item.GuidKey = data.Uid;
                            item.Name = data.Name;
                            SelectedItems.Add(item);
                        }
                    }
                    else
                    {
                        BusinessObject.Interfaces.IFindControlData fcd;
                        if (string.IsNullOrEmpty(ColumnName))
                        {
                            fcd = go as BusinessObject.Interfaces.IFindControlData;
                        }
                        else
                        {
                            fcd = go.GetProperty<BusinessObject.Interfaces.IFindControlData>(ColumnName);
                        }

                        // The single-select value is added even if its Uid is empty.
                        SelectedItem item = new SelectedItem();
                        item.GuidKey = fcd.Uid;
                        item.Name = fcd.Name;
                        SelectedItems.Add(item);
                    }
                }
                else
                {
                    LoadDataMultiSelect(go);
                    //if only one entry is available, select it
                    if (!string.IsNullOrEmpty(findDBAccess.XmlFindAttributes.BusinessObjectName))
                    {
                        Neo.Core.IEntityMap eoMap = ObjectContext.EntityMapFactory.GetMap(findDBAccess.XmlFindAttributes.BusinessObjectName);
                        // When the field is Required and the business object's entity map is
                        // cached, the active objects are listed (filtering Inactive = 0 if that
                        // column exists). If exactly one exists and nothing is selected, it is
                        // selected and marked modified.
                        if (Required)
                        {
                            //pick the only if there is one
                            if (eoMap.IsCached != Neo.Framework.EntityMap.CacheType.NotCached)
                            {
                                System.Collections.IList list;
                                if (((Neo.Framework.EntityMap)eoMap).Contains("Inactive"))
                                {
                                    list = new Neo.Framework.ObjectFactory(findDBAccess.ObjectContext, findDBAccess.XmlFindAttributes.BusinessObjectType).Find("Inactive = 0", Array.Empty<object>());
                                }
                                else
                                {
                                    list = new Neo.Framework.ObjectFactory(findDBAccess.ObjectContext, findDBAccess.XmlFindAttributes.BusinessObjectType).FindAllObjects();
                                }
                                if (list.Count == 1)
                                {
                                    if (SelectedGuid == Guid.Empty)
                                    {
                                        LoadData((Guid)((object[])((Neo.Core.IEntityObject)list[0]).PrimaryKeyValues)[0]);
                                        if (SaveWhenModified)
                                        {
                                            // SaveWhenModified is switched off only while Modified
                                            // is set, then restored, and the save is made through
                                            // the explicit SaveData(false) call, which also runs
                                            // the Required check.
                                            bool temp = SaveWhenModified;
                                            SaveWhenModified = false;
                                            Modified = true;
                                            SaveWhenModified = temp;
                                            SaveData(false);
                                        }
                                        else
                                        {
                                            Modified = true;
                                        }
                                    }
                                    // Returns whenever exactly one entry exists, even if something
                                    // was already selected, skipping the clean-state reset below
                                    // so a new automatic pick stays modified.
                                    return;
                                }
                            }
                        }
                    }
                }
                // Common ending for the other paths: display, tooltip, and a clean, valid state.
                prmMultiSelectText.ShowSelectedItems();
                GenerateToolTip();
                Modified = false;
                ValidValue = true;
            }
        }

        #region SelectedItem Manipulation Functions
        /// <summary>SetText</summary>
        /// <value>SetText of find text control</value>
        public void SetText(string text)
        {
            // Text set this way is taken as already resolved and is not searched on leaving.
            SetText(text, true);
        }
        /// <summary>SetText</summary>
        /// <value>SetText of find text control and override ValidValue</value>
        public void SetText(string text, bool ValidValue)
        {
            Text = text;
            // Text known to be valid is clean; text marked invalid is modified and, with
            // ValidValue false, Validating will open a search with it.
            Modified = !ValidValue;
            this.ValidValue = ValidValue;
        }

        /// <summary>Loads data into the control, does not change database values</summary>
        /// <value>Loads data </value>
        public override void LoadDataString(string strData)
        {
            // With both flags set the stored string is ignored and the current selection kept.
            if (ReadOnly && DisableLoadDataStringInReadOnly)
            {
                return;
            }

            // Clearing first raises SelectionChanged with the empty state, even if the string then
            // holds nothing.
            Clear();
            XmlDocument xdoc = cyviRix.Framework.Xml.XmlUtil.SafeLoadXml(strData, this);

            string guids = null;
            string texts = null;
            string tags = null;
            string foreignKeyIndexes = null;
            string foreignKeyUids = null;
            string externalIds = null;

            // Only the first node's attributes are read. Example: Guid="g1;g2" Value="Alice;Bob"
            // Tag=";" ForeignKeyIndex="0;1" gives two items with matching names, empty tags and
            // indexes 0 and 1.
            XmlNode xnode = xdoc.FirstChild;
            if (xnode != null)
            {
                XmlAttribute xattrib = xnode.Attributes["Guid"];
                if (xattrib != null)
                {
                    guids = xattrib.Value;
                }

                xattrib = xnode.Attributes["Value"];
                if (xattrib != null)
                {
                    texts = xattrib.Value;
                }

                xattrib = xnode.Attributes["Tag"];
                if (xattrib != null)
                {
                    tags = xattrib.Value;
                }

                xattrib = xnode.Attributes["ForeignKeyIndex"];
                if (xattrib != null)
                {
                    foreignKeyIndexes = xattrib.Value;
                }

                xattrib = xnode.Attributes["ForeignKeyUid"];
                if (xattrib != null)
                {
                    foreignKeyUids = xattrib.Value;
                }

                xattrib = xnode.Attributes["ExternalId"];
                if (xattrib != null)
                {
                    externalIds = xattrib.Value;
                }
            }
            // Nothing more happens when both Guid and Value are missing or empty, leaving the
            // control cleared.
            if (Uty.IsStringEmpty(guids) && Uty.IsStringEmpty(texts))
            {
                return;
            }

            string[] guidsSplit = null;
            string[] textsSplit = null;
            string[] tagsSplit = null;
            string[] foreignKeyIndexesSplit = null;
            string[] externalIdsSplit = null;
            string[] foreignKeyUidsSplit = null;

            if (tags != null)
            {
                tagsSplit = tags.Split(';');
            }
            if (guids != null)
            {
                guidsSplit = guids.Split(';');
            }
            if (texts != null)
            {
                textsSplit = texts.Split(';');
            }
            if (foreignKeyIndexes != null)
            {
                foreignKeyIndexesSplit = foreignKeyIndexes.Split(';');
            }

            if (foreignKeyUids != null)
            {
                foreignKeyUidsSplit = foreignKeyUids.Split(';');
            }

            if (externalIds != null)
            {
                externalIdsSplit = externalIds.Split(';');
            }

            // Get the Selected Item Properties if "StoreSelectedItemProperties" is "true"
            Dictionary<string, string[]> properties = null;
            // Each stored property is read from an attribute named by ValidXmlName(prop) and split
            // by semicolons like the other lists; a missing attribute gives a null entry.
            if (storeSelectedItemProperties)
            {
                properties = new Dictionary<string, string[]>();
                foreach (string prop in findDBAccess.XmlFindAttributes.StoredProperties)
                {
                    string value = cyviRix.Framework.Xml.XmlUtil.GetAttributeValue<string>(xnode as XmlElement, cyviRix.Framework.Xml.XmlUtil.ValidXmlName(prop), null);
                    properties.Add(prop, value == null ? null : value.Split(';'));

                }
            }

            if (guids != null) //multi-select
            {

                // Parallel lists are matched by position; shorter lists leave later items with
                // default values, and a malformed GUID entry makes new Guid throw a
                // FormatException.
                for (int i = 0; i < guidsSplit.Length; i++)
                {
                    SelectedItem si;
                    if (UseSelectedItemWithDictionary)
                    {
                        si = new SelectedItemWithDictionary();
                    }
                    else
                    {
                        si = new SelectedItem();
                    }
                    si.GuidKey = new Guid(guidsSplit[i]);
                    if (textsSplit != null && i < textsSplit.Length)
                    {
                        si.Name = textsSplit[i];
                    }
                    if (tagsSplit != null && i < tagsSplit.Length)
                    {
                        si.Tag = tagsSplit[i];
                    }
                    // An empty entry keeps the default index, since Convert.ToInt16 cannot read an
                    // empty string.
                    if (foreignKeyIndexesSplit != null && i < foreignKeyIndexesSplit.Length && foreignKeyIndexesSplit[i] != "")
                    {
                        si.ForeignKeyIndex = Convert.ToInt16(foreignKeyIndexesSplit[i]);
                    }
                    if (externalIdsSplit != null && i < externalIdsSplit.Length)
                    {
                        si.ExternalId = externalIdsSplit[i];
                    }
                    Guid foreignUid;
                    // TryParse lets empty or malformed foreign UIDs pass without error, leaving
                    // ForeignUid unset.
                    if (foreignKeyUidsSplit != null && i < foreignKeyUidsSplit.Length && Guid.TryParse(foreignKeyUidsSplit[i], out foreignUid))
                    {
                        si.ForeignUid = foreignUid;
                    }

                    if (properties != null)
                    {
                        foreach (string propName in properties.Keys)
                        {
                            if (properties[propName] != null && i < properties[propName].Length)
                            {
                                si.StoredProperties.Add(propName, properties[propName][i]);
                            }
                        }
                    }

                    // add the item processed
                    SelectedItems.Add(si);

                    // A single-select control keeps only the first entry: Guid="a;b" Value="X;Y"
                    // loads just a with name X.
                    if (!multiSelect)
                    {
                        break;
                    }
                }
            }
            else if (texts != null) // internal fields
            {
                // Without GUIDs the stored value is shown as plain text with no selected item.
                Text = texts;
            }

            // The loaded state is announced first, then shown, and recorded as valid and clean.
            OnSelectionChanged(EventArgs.Empty);

            prmMultiSelectText.ShowSelectedItems();
            ValidValue = true;
            Modified = false;
        }

        /// <summary>Loads data into control from relationship table, does not change database values</summary>
        /// <param name="relationTable">Relation Table</param>
        /// <param name="columnName">Column Name</param>
        /// <param name="dataObject">Data Object</param>
        public void LoadDataRelationTable(string relationTable, string columnName, PrmDataObject dataObject)
        {
            // Loads through FindDBAccess from the relation table linked to the data object's
            // general object.
            OnBeforeFind();
            findDBAccess.LoadDataMultiSelectRelationTable(relationTable, columnName, displayOrderColumn, dataObject.GO);
            prmMultiSelectText.ShowSelectedItems();
            Modified = false;
            ValidValue = true;
        }

        /// <summary>LoadDataStoredProcedure</summary>
        /// <value>LoadDataStoredProcedure</value>
        public void LoadDataStoredProcedure(string storedProcedure, PrmDataObject dataObject)
        {
            OnBeforeFind();
            findDBAccess.LoadDataStoredProcedure(storedProcedure, dataObject.GO);
            prmMultiSelectText.ShowSelectedItems();
            Modified = false;
            ValidValue = true;
        }

        public override bool ValidateRequiredInContainer(Control container)
        {
            // Fails only when the control is enabled, required, visible within the container, has
            // no selection and no text; anything typed counts as a value here.
            bool visible = ControlVisibilityUtil.IsVisibleWithinContainer(this, container, false, null);
            if (Enabled && Required && visible && prmMultiSelectText != null && prmMultiSelectText.SelectedItems.Count == 0 && Text == "")
            {
                string fieldName;
                if (Label != null && !string.IsNullOrEmpty(Label.Text))
                {
                    // The '&' mnemonic markers are removed so the message shows the plain label
                    // text.
                    fieldName = Label.Text.Replace("&", "");
                }
                else
                {
                    fieldName = "findcontrol";
                }
                MessageBox.Show("You must enter a value into the " + fieldName + " field.", "Required Field Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Focus returns to the text box so the user can enter the missing value.
                prmMultiSelectText.Select();
                prmMultiSelectText.Focus();
                return false;
            }
            return true;
        }

        public override bool ValidateRequired()
        {
            return ValidateRequiredInContainer(null);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Steps in order: Required check, no binding, not modified, no parent object or a
            // deleted one, relation table, IFindControlData, then the GUID columns. Each early
            // exit counts as success.
            try
            {
                if (!bBypassRequiredCheck && !ValidateRequired())
                {
                    return false;
                }
                if (Uty.IsStringEmpty(ColumnName) && !useIFindControlData)
                {
                    return true;
                }
                if (!Modified)
                {
                    return true;
                }
                IGeneralObject go = DOControlUtility.GetParentGeneralObject(this);
                if (go == null || go.IsDeleted)
                {
                    return true;
                }
                if (!Uty.IsStringEmpty(relationTable))
                {
                    findDBAccess.SaveDataMultiSelectRelationTable(relationTable, ColumnName, displayOrderColumn, go);
                    return true;
                }

                if (useIFindControlData)
                {
                    // An empty selection writes null to the ColumnName property; with
                    // IFindControlData this runs even when ColumnName is empty.
                    if (prmMultiSelectText.SelectedItems.Count == 0)
                    {
                        go.SetProperty(ColumnName, null);
                    }
                    else if (!multiSelect)
                    {
                        // Single-select copies the first item's key and name into the existing
                        // IFindControlData object.
                        BusinessObject.Interfaces.IFindControlData fcd;
                        if (string.IsNullOrEmpty(ColumnName))
                        {
                            fcd = go as BusinessObject.Interfaces.IFindControlData;
                        }
                        else
                        {
                            fcd = go.GetProperty<BusinessObject.Interfaces.IFindControlData>(ColumnName);
                        }
                        fcd.Uid = prmMultiSelectText.SelectedItems.Item(0).GuidKey;
                        fcd.Name = prmMultiSelectText.SelectedItems.Item(0).Name;
                    }
                    else
                    {
                        BusinessObject.Interfaces.IFindControlMultiSelect fcms;
                        if (string.IsNullOrEmpty(ColumnName))
                        {
                            fcms = go as BusinessObject.Interfaces.IFindControlMultiSelect;
                        }
                        else
                        {
                            fcms = go.GetProperty<BusinessObject.Interfaces.IFindControlMultiSelect>(ColumnName);
                        }

                        // Syncs the list in three moves: existing entries get a new display order,
                        // missing ones are added, unselected ones removed. Example: list {A,B},
                        // selection [C,A] gives C added with order 0, A given order 1, and B
                        // removed.
                        int displayOrder = 0;
                        foreach (SelectedItem selectedItem in prmMultiSelectText.SelectedItems)
                        {
                            bool found = false;
                            foreach (BusinessObject.Interfaces.IFindControlData data in fcms.Items)
                            {
                                if (data.Uid == selectedItem.GuidKey)
                                {
                                    found = true;
                                    BusinessObject.Interfaces.IFindControlDataDisplayOrder ordered = data as BusinessObject.Interfaces.IFindControlDataDisplayOrder;
                                    if (ordered != null)
                                    {
                                        ordered.DisplayOrder = displayOrder++;
                                    }
                                    break;
                                }
                            }
                            if (!found)
                            {
                                BusinessObject.Interfaces.IFindControlData newData = fcms.Add();
                                newData.Name = selectedItem.Name;
                                newData.Uid = selectedItem.GuidKey;
                                BusinessObject.Interfaces.IFindControlDataDisplayOrder ordered = newData as BusinessObject.Interfaces.IFindControlDataDisplayOrder;
                                if (ordered != null)
                                {
                                    ordered.DisplayOrder = displayOrder++;
                                }
                            }
                        }

                        // The list is copied first so entries can be removed from fcms while it is
                        // being walked.
                        foreach (BusinessObject.Interfaces.IFindControlData data in fcms.Items.Cast<BusinessObject.Interfaces.IFindControlData>().ToList())
                        {
                            bool selected = false;
                            foreach (SelectedItem selectedItem in prmMultiSelectText.SelectedItems)
                            {
                                if (selectedItem.GuidKey == data.Uid)
                                {
                                    selected = true;
                                    break;
                                }
                            }
                            if (!selected)
                            {
                                fcms.Remove(data);
                            }
                        }
                    }
                    return true;
                }

                // Multi-select writes item i to column i and nulls extra columns. Single-select
                // with one column writes the first item there; with several it writes only the
                // column at the item's ForeignKeyIndex and nulls the others. Example: columns A;B
                // with index 1 gives A = null and B = the GUID.
                for (int i = 0; i < columnNames.Length; i++)
                {
                    string columnName = columnNames[i];
                    if (MultiSelect)
                    {
                        if (i < prmMultiSelectText.SelectedItems.Count)
                        {
                            go.SetPropertyPath(columnName, prmMultiSelectText.SelectedItems.Item(i).GuidKey);
                        }
                        else
                        {
                            go.SetPropertyPath(columnName, null);
                        }
                    }
                    else if (prmMultiSelectText.SelectedItems.Count > 0
                        && (columnNames.Length == 1 || i == prmMultiSelectText.SelectedItems.Item(0).ForeignKeyIndex))
                    {
                        go.SetPropertyPath(columnName, prmMultiSelectText.SelectedItems.Item(0).GuidKey);
                    }
                    else
                    {
                        go.SetPropertyPath(columnName, null);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // An exception nobody handles is rethrown; a handled one returns the handler's
                // ReturnOnSave, or true if it set none.
                bool? returnOnSave;
                if (!OnSaveDataException(ex, out returnOnSave))
                {
                    throw;
                }
                if (!returnOnSave.HasValue)
                {
                    return true;
                }
                return returnOnSave.Value;
            }
        }

        /// <summary>Writes the selected items as child elements of the given element</summary>
        public virtual void SaveData(XmlElement data)
        {
            // RemoveAll drops both attributes and child elements, so the element holds only this
            // write's value and items.
            data.RemoveAll();
            data.SetAttribute("value", Text);
            foreach (SelectedItem item in SelectedItems)
            {
                XmlElement element = data.OwnerDocument.CreateElement("item");
                element.SetAttribute("Name", item.Name);
                element.SetAttribute("Uid", item.GuidKey.ToString());
                // Optional attributes are written only when they differ from their defaults;
                // FindTableUid is always written and needs FindDBAccess.
                if (!string.IsNullOrEmpty(item.ExternalId))
                {
                    element.SetAttribute("ExternalId", item.ExternalId);
                }
                if (item.ForeignUid != Guid.Empty)
                {
                    element.SetAttribute("ForeignUid", item.ForeignUid.ToString());
                }
                if (item.ForeignKeyIndex != 0)
                {
                    element.SetAttribute("ForeignKeyIndex", item.ForeignKeyIndex.ToString());
                }
                element.SetAttribute("FindTableUid", findDBAccess.XmlFindAttributes.FindTableUid.ToString());
                if (item.Tag != null)
                {
                    element.SetAttribute("Tag", item.Tag);
                }
                data.AppendChild(element);
            }
        }

        public override bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
            strData = "";
            // Required is checked here by the selection alone, so typed text without a selection
            // fails, and the message uses the label's text.
            if (!bBypassRequiredCheck && Required && SelectedItems.Count == 0)
            {
                string fieldName = Label.Text.Replace("&", "");
                MessageBox.Show("You must enter a value into the field " + fieldName + ".", "Required Field Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Select();
                return false;
            }

            string guids = null;
            string names = null;
            string tags = null;
            string foreignKeyIndexes = string.Empty;
            string externalIds = string.Empty;
            string foreignUids = string.Empty;
            Dictionary<string, string> storedProperties = new Dictionary<string, string>();

            foreach (SelectedItem item in SelectedItems)
            {
                // Every list gets its separator together, keeping positions aligned for
                // LoadDataString: two items give Guid="g1;g2" and ForeignKeyIndex="0;1", and
                // ForeignKeyUid=";" when neither has a foreign UID.
                if (!Uty.IsStringEmpty(guids))
                {
                    guids += ";";
                    names += ";";
                    tags += ";";
                    foreignKeyIndexes += ";";
                    externalIds += ";";
                    foreignUids += ";";
                }
                guids += item.GuidKey.ToString();
                // Names and tags are XML-escaped because they end up inside attribute values.
                names += cyviRix.Framework.Xml.XmlLib.Escape(item.Name.ToString());
                tags += cyviRix.Framework.Xml.XmlLib.Escape(item.Tag);
                foreignKeyIndexes += item.ForeignKeyIndex.ToString();
                externalIds += item.ExternalId;
                if (item.ForeignUid != Guid.Empty)
                {
                    foreignUids += item.ForeignUid.ToString();
                }
                // Each stored property collects one value per item, joined with semicolons in the
                // same order as the GUIDs.
                if (storeSelectedItemProperties)
                {
                    foreach (string prop in findDBAccess.XmlFindAttributes.StoredProperties)
                    {
                        string existing;
                        if (!storedProperties.TryGetValue(prop, out existing))
                        {
                            storedProperties.Add(prop, item.GetStoredPropertyValue<string>(prop));
                        }
                        else
                        {
                            storedProperties[prop] = existing + ";" + item.GetStoredPropertyValue<string>(prop);
                        }
                    }
                }
            }

            if (findDBAccess != null)
            {
                // The format places ForeignKeyUid ({6}) before FindTableUid ({4}); LoadDataString
                // reads attributes by name, so their order does not matter. Without FindDBAccess
                // the string stays empty but the method still returns true.
                strData = string.Format("Guid=\"{0}\" Value=\"{1}\" Tag=\"{2}\" ForeignKeyIndex=\"{3}\" ForeignKeyUid=\"{6}\" FindTableUid=\"{4}\" ExternalId=\"{5}\" ",
                    guids, names, tags, foreignKeyIndexes, findDBAccess.XmlFindAttributes.FindTableUid, externalIds, foreignUids);
                if (Label != null)
                {
                    strData += string.Format("Label=\"{0}\" ", cyviRix.Framework.Xml.XmlLib.Escape(Label.Text));
                }
                foreach (string prop in storedProperties.Keys)
                {
                    // Property names go through ValidXmlName so they match what LoadDataString
                    // looks up.
                    strData += string.Format("{0}=\"{1}\" ", cyviRix.Framework.Xml.XmlUtil.ValidXmlName(prop), cyviRix.Framework.Xml.XmlLib.Escape(storedProperties[prop]));
                }
            }
            return true;
        }

        public override bool SaveEmptyDataString(bool bBypassRequiredCheck, out string strData)
        {
            // Writes an empty Guid attribute, which LoadDataString takes as "nothing selected";
            // the label text here is not escaped.
            strData = "Guid=\"" + string.Empty + "\" ";
            if (Label != null)
            {
                strData += "Label=\"" + Label.Text + "\" ";
            }
            return true;
        }

        public override void InitControlFromContext(ControlContextValue cv)
        {
            // A GUID or GUID array from the context is applied only when nothing is selected yet,
            // so it never overrides an existing selection.
            if (cv.Value is Guid)
            {
                if (SelectedItems.Count == 0)
                {
                    LoadData((Guid)cv.Value);
                    OnSelectionChanged(EventArgs.Empty);
                    base.InitControlFromContext(cv);
                }
            }
            else if (cv.Value is Guid[])
            {
                if (SelectedItems.Count == 0)
                {
                    LoadData((Guid[])cv.Value);
                    OnSelectionChanged(EventArgs.Empty);
                    base.InitControlFromContext(cv);
                }
            }
            else if (cv.Value is string)
            {
                // A string is looked up as a name with a null external ID, and it is applied even
                // when something is already selected.
                LoadData((string)null, (string)cv.Value);
                OnSelectionChanged(EventArgs.Empty);
                base.InitControlFromContext(cv);
            }
            if (Label != null && !cv.IsVisible)
            {
                Label.Visible = false;
            }
            // A disabled control is turned into an enabled read-only one, which hides the find
            // button but keeps the text box enabled.
            if (!Enabled)
            {
                ReadOnly = true;
                Enabled = true;
            }
        }

        /// <summary>
        /// Loads the data.
        /// </summary>
        /// <param name="guids">The guids.</param>
        public virtual void LoadData(Guid[] guids)
        {
            OnBeforeFind();
            object obj = null;
            // The find object's selection and result list are cleared first, then each GUID that
            // FindGuid resolves is added; unresolved GUIDs are dropped silently.
            findDBAccess.SelectedItems.Clear();
            if (findDBAccess.EntityObjectResultList != null)
            {
                findDBAccess.EntityObjectResultList.Clear();
            }
            foreach (Guid guid in guids)
            {
                obj = findDBAccess.FindGuid(guid);
                if (obj != null)
                {
                    findDBAccess.AddSelectedItem(obj);
                }
            }
            prmMultiSelectText.ShowSelectedItems();
            Modified = false;
            ValidValue = true;
        }

        public virtual void LoadData(string externalId, string name)
        {
            LoadData(externalId, name, null);
        }

        /// <summary>
        /// Clears the selection before the integer lookup so a failed lookup leaves it empty.
        /// </summary>
        public void LoadData(int val)
        {
            SelectedItems.Clear();
            OnBeforeFind();
            findDBAccess.LoadData(val);
            prmMultiSelectText.ShowSelectedItems();
            Modified = false;
            ValidValue = true;
        }

        public void LoadData(string externalId, string name, string tag)
        {
            LoadData(externalId, name, tag, false);
        }

        /// <summary>Loads data into the control, does not change database values</summary>
        /// <value>Loads data </value>
        public void LoadData(string externalId, string name, string tag, bool exactMatch)
        {
            // Only three empty strings clear the selection; a null in any argument, as from
            // InitControlFromContext, still goes to a search.
            if (externalId == "" && name == "" && tag == "")
            {
                SelectedItems.Clear();
            }
            else
            {
                OnBeforeFind();
                findDBAccess.LoadData(externalId, name, tag, true, exactMatch);
            }
            prmMultiSelectText.ShowSelectedItems();
            GenerateToolTip();
            Modified = false;
            ValidValue = true;
        }

        /// <summary>Clears all data from control</summary>
        public void Clear()
        {
            // Empties both the item collection and the text box, then raises SelectionChanged;
            // Modified is left as it was unless set through Clear(bool).
            SelectedItems.Clear();
            prmMultiSelectText.ClearAll();
            prmMultiSelectText.ShowSelectedItems();
            SetInternalLinkLabel();
            OnSelectionChanged(null);
        }

        /// <summary>Sets modifed status for control</summary>
        public void Clear(bool Modified)
        {
            // Modified is set before clearing, so SelectionChanged handlers already see the new
            // flag.
            this.Modified = Modified;
            Clear();
        }

        #endregion

        /// <summary>ShowDialog</summary>
        /// <value>shows multi-select find control dialog</value>
        public bool ShowDialog(string text, bool alwaysShowDialog)
        {
            // Returns true only when the search ends with OK. A disabled dialog returns false
            // without touching dialogCanceled, and Invalidate in the finally block repaints the
            // control and its children whatever the outcome.
            try
            {
                if (this.disableShowDialog)
                {
                    return false;
                }
                this.dialogCanceled = false;

                using (new PrmCursor(this))
                {
                    System.Drawing.Point loc = this.Location;
                    if (this.Parent != null)
                    {
                        // The control's top-left in screen coordinates places the dropdown or
                        // dialog; without a parent the origin is used.
                        loc = this.Parent.PointToScreen(loc);
                    }
                    else
                    {
                        loc = new Point(0, 0);
                    }
                    // The form context is copied before the table name is checked, so BeforeFind
                    // fires even when the missing name then throws.
                    OnBeforeFind();
                    if (string.IsNullOrEmpty(findTableName))
                    {
                        throw new Exception("Property \"FindTableName\" is missing.");
                    }

                    if (!string.IsNullOrEmpty(text))
                    {
                        // For a typed search the AccountResponsiblePartyUid criterion is removed
                        // if an override is present, and after the search it is added back with
                        // the override's value.
                        AlterContextOverrideAccountResponsiblePartyCriteria(findDBAccess.ControlContext, true);
                    }
                    DialogResult result = findDBAccess.DoFind(this.Parent, loc, this.Size, text, alwaysShowDialog, alwaysUseDropDown);
                    if (!string.IsNullOrEmpty(text))
                    {
                        AlterContextOverrideAccountResponsiblePartyCriteria(findDBAccess.ControlContext, false);
                    }

                    if (result == DialogResult.OK)
                    {
                        // A successful pick is shown, marked as a valid user change and announced.
                        prmMultiSelectText.ShowSelectedItems();
                        Modified = true;
                        ValidValue = true;
                        OnSelectionChanged(null);
                        return true;
                    }
                    else
                    {
                        if (!clearTextOnCancel)
                        {
                            // Sets the skip flag for the next Validating call so the kept text
                            // does not reopen the dialog straight away.
                            dialogShowed = true;
                            OnAfterCancelingDialog();
                        }
                        this.dialogCanceled = true;
                        return false;
                    }
                }
            }
            finally
            {
                Invalidate(true);
            }
        }

        /// <summary>Sets the selected item collection for this control. If the DialogResult is cancel, call this to reset control items back to what they were before find dialog open</summary>
        /// <param name="selectedItemsCollection">collection of SelectedItem objects</param>
        public void SetSelectedItemsCollection(SelectedItemsCollection selectedItemsCollection)
        {
            selectedItemsCollection.Clone(prmMultiSelectText.SelectedItems);
            prmMultiSelectText.ShowSelectedItems();
            ValidValue = true;
        }

        /// <summary>Runs the text box validation as if the text box were validating</summary>
        public void FireValidating()
        {
            prmMultiSelectText_Validating(prmMultiSelectText, new CancelEventArgs());
        }

        /// <summary>Raises the SelectionChanged event</summary>
        public void FireSelectionChanged()
        {
            OnSelectionChanged(null);
        }

        /// <summary>Selects and focuses the text box</summary>
        public void SelectTextBox()
        {
            Select();
            prmMultiSelectText.Select();
            prmMultiSelectText.Focus();
        }
        #endregion

        #region Events

        /// <summary>
        /// Does nothing in the designer. OpenFindDialog fires on every click, but the inFind guard
        /// stops a second dialog while one is already running, for example when validation starts a
        /// search. Focus goes back to the text box afterwards.
        /// </summary>
        private void buttonFind_Click(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            using (new PrmCursor(this))
            {
                try
                {
                    if (OpenFindDialog != null)
                    {
                        OpenFindDialog(this, e);
                    }

                    if (!inFind)
                    {
                        try
                        {
                            inFind = true;
                            OnBeforeShowingDialog();
                            if (clearTextOnCancel)
                            {
                                // Both branches ask for the dialog even when the text could match
                                // directly.
                                this.ShowDialog("", true);
                            }
                            else
                            {
                                this.ShowDialog(Text, true);
                            }
                        }
                        finally
                        {
                            inFind = false;
                        }
                    }
                }
                finally
                {
                    if (prmMultiSelectText != null)
                    {
                        prmMultiSelectText.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// True while a dialog opened by the button or by validation is running; Validating returns
        /// early while it is set.
        /// </summary>
        bool inFind = false;

        /// <summary>SelectionChanged</summary>
        /// <value>Trap Text changed event.</value>
        private void prmMultiSelectText_TextChanged(object sender, EventArgs e)
        {
            // Keeps the placeholder and link label in step with each text change at run time.
            if (!DesignMode)
            {
                SetInternalLinkLabel();
            }

        }

        private void prmMultiSelectText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses in the text box are raised as this control's own KeyPress event.
            this.OnKeyPress(e);
        }

        /// <summary>
        /// Rechecks the placeholder when the mouse leaves the text area, since clicking the label
        /// hid it.
        /// </summary>
        void InternalRichTextBox_MouseLeave(object sender, EventArgs e)
        {
            if (!DesignMode && _labelPosition == FindControlLabelPosition.LabelInside)
            {
                labelInternal.Visible = string.IsNullOrEmpty(prmMultiSelectText.Text);
            }
        }

        private void prmMultiSelectText_Validating(object sender, CancelEventArgs e)
        {
            // Skips while a search runs, when focus is going to Cancel or an ignored handle, or
            // once after a cancelled search that kept its text.
            if (inFind || !OKToValidate() || dialogShowed)
            {
                dialogShowed = false;
                return;
            }
            if (prmMultiSelectText.ModifiedBeforeLeave || !ValidValue)
            {
                // Emptied text means no selection: items are cleared and the change marked for
                // saving.
                if (this.prmMultiSelectText.Text == "")
                {
                    Modified = true;
                    this.SelectedItems.Clear();
                    return;
                }

                // Example: typing "smi" clears ValidValue through ModifiedChanged; on leaving,
                // ShowDialog("smi", false) runs. OK restores ValidValue; a cancel keeps focus in
                // the visible text box.
                if (!ValidValue)
                {
                    try
                    {
                        this.inFind = true;
                        this.OnBeforeShowingDialog();
                        if (!this.ShowDialog(this.Text, false) && this.prmMultiSelectText != null && this.prmMultiSelectText.Visible)
                        {
                            e.Cancel = true;
                        }
                    }
                    finally
                    {
                        this.inFind = false;
                    }

                    // Still unresolved after the search: the text is cleared or, with
                    // ClearTextOnCancel false, kept and AfterCancelingDialog raised.
                    if (!ValidValue)
                    {
                        if (this.clearTextOnCancel)
                        {
                            if (this.prmMultiSelectText != null)
                            {
                                this.prmMultiSelectText.ClearAll();
                            }
                        }
                        else
                        {
                            this.OnAfterCancelingDialog();
                        }
                    }

                }
            }
        }

        private void prmMultiSelectText_SelectedItemChanged(object sender, System.EventArgs e)
        {
            // A pick made inside the text box is valid by definition, marked for saving and
            // announced.
            ValidValue = true;
            Modified = true;
            OnSelectionChanged(e);
        }

        /// <summary>OnBeforeFind()</summary>
        /// <value>Fire the BeforeFind event. Copy all of the parent form's keys to the find control</value>
        protected virtual void OnBeforeFind()
        {
            // Copies the parent form's keys into the find context before every lookup, then lets
            // BeforeFind handlers adjust it.
            if (ParentForm != null && findDBAccess != null && ParentForm.ControlContext != null)
            {
                ParentForm.ControlContext.Copy(findDBAccess.ControlContext, true);
            }
            if (BeforeFind != null)
            {
                BeforeFind(this, EventArgs.Empty);
            }
        }

        private static void AlterContextOverrideAccountResponsiblePartyCriteria(ControlContext controlContext, bool Remove)
        {
            // Only contexts carrying OverrideAccountResponsiblePartyCriteria are changed;
            // otherwise both calls around a search do nothing.
            if (controlContext.Contains("OverrideAccountResponsiblePartyCriteria"))
            {
                if (Remove)
                {
                    controlContext.Remove("AccountResponsiblePartyUid");
                }
                else
                {
                    controlContext.Add("AccountResponsiblePartyUid", controlContext["OverrideAccountResponsiblePartyCriteria"], true, true);
                }
            }
        }

        /// <summary>OnBeforeShowingDialog()</summary>
        /// <value>Fire the BeforeShowingDialog event.</value>
        protected virtual void OnBeforeShowingDialog()
        {
            if (BeforeShowingDialog != null)
            {
                BeforeShowingDialog(this, EventArgs.Empty);
            }
        }

        /// <summary>OnAfterCancelingDialog()</summary>
        /// <value>Fire the AfterCancelingDialog event.</value>
        protected virtual void OnAfterCancelingDialog()
        {
            if (AfterCancelingDialog != null)
            {
                AfterCancelingDialog(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Called when [save data exception].
        /// </summary>
        /// <param name="e">The exception.</param>
        /// <param name="returnOnSave">if set to <c>true</c> [return on save].</param>
        /// <returns></returns>
        protected virtual bool OnSaveDataException(System.Exception e, out bool? returnOnSave)
        {
            // With no handler the result is false, which makes SaveData rethrow.
            returnOnSave = null;
            if (SaveDataException != null)
            {
                cyviRix.Framework.Events.HandleSaveExceptionEventArgs dbException
                    = new cyviRix.Framework.Events.HandleSaveExceptionEventArgs(e);
                SaveDataException(this, dbException);
                returnOnSave = dbException.ReturnOnSave;
                return dbException.Handled;
            }
            return false;
        }

        /// <summary>
        /// The placeholder lies over the text area and would catch the click, so it is hidden and
        /// focus given to the text box underneath.
        /// </summary>
        void labelInternal_MouseDown(object sender, MouseEventArgs e)
        {
            if (!DesignMode && _labelPosition == FindControlLabelPosition.LabelInside)
            {
                labelInternal.Visible = false;
                prmMultiSelectText.InternalRichTextBox.Focus();
                prmMultiSelectText.InternalRichTextBox.Select();
            }
        }

        private void prmMultiSelectText_ModifiedChanged(object sender, System.EventArgs e)
        {
            // Any edit to the text box means the text may no longer match the selection until it
            // is resolved.
            ValidValue = false;
        }

        private void prmMultiSelectText_ValidateChange(object sender, cyviRix.Prm.Client.UI.BaseControls.PrmMultiSelectText.ValidatationEventArgs e)
        {
            OnValidateSelectionChange(e);
        }

        private void prmMultiSelectText_ItemDeleted(object sender, System.EventArgs e)
        {
            // A deleted item counts as a valid user change and is announced.
            ShowSelectedItems();
            ValidValue = true;
            Modified = true;
            OnSelectionChanged(e);
        }

        private void prmMultiSelectText_ItemReordered(object sender, System.EventArgs e)
        {
            // Reordering is saved like any change but does not raise SelectionChanged.
            ShowSelectedItems();
            ValidValue = true;
            Modified = true;
        }

        private void prmMultiSelectText_ItemEdited(object sender, cyviRix.Framework.Events.GenericEventArgs<SelectedItem> e)
        {
            OnItemEdited(e);
        }

        /// <summary>
        /// Shows the F10 modify dialog.
        /// </summary>
        /// <remarks>
        /// this method can be used to invoke the F10 behavior of the control
        /// </remarks>
        public void ShowF10ModifyDialog()
        {
            // Shows a wait cursor while the modify dialog runs.
            using (new PrmCursor(this))
            {
                F10ModifyDialog();
            }
        }

        public event EventHandler F10ModifyPressed;
        /// <summary>
        /// this method shows the find modify dialog
        /// </summary>
        protected virtual void F10ModifyDialog()
        {
            // A handler replaces the default behaviour. Otherwise the control context is passed to
            // the modify dialog only when it holds SendControlContext, and in that case the object
            // context is saved after an OK.
            if (F10ModifyPressed != null)
            {
                F10ModifyPressed(this, EventArgs.Empty);
            }
            else
            {
                ControlContext cc = null;
                if (ControlContext != null && ControlContext["SendControlContext"] != null)
                {
                    cc = ControlContext;
                }

                Guid guid = SelectedGuid;
                // The GUID is passed by reference so the dialog can return a different record,
                // such as a newly created one.
                if (findDBAccess.ModifyDialog(null, this.Parent, false, true, ref guid, cc))
                {
                    if (cc != null)
                    {
                        ObjectContext.SaveChanges();
                    }
                    // The record is requeried before loading so the edited values show; LoadData
                    // clears Modified, so it is set again afterwards.
                    findDBAccess.RequeryGuid(guid);
                    LoadData(guid);
                    Modified = true;
                    OnSelectionChanged(null);
                }
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // F10 edits only single-select controls. F3, or Tab when AllowTabToOpenDialog is set,
            // opens a search; F6 clears.
            if (keyData == Keys.F10 && !MultiSelect)
            {
                F10ModifyDialog();
                return true;
            }
            else if (keyData == Keys.F3 || (keyData == Keys.Tab && AllowTabToOpenDialog))
            {
                // With unresolved typed text, focus moves to the button, so leaving the text box
                // runs its Validating search with that text; otherwise the button is clicked.
                if (!ValidValue && Text != String.Empty)
                {
                    this.buttonFind.Focus();
                }
                else
                {
                    this.buttonFind.PerformClick();
                }
                return true;
            }
            else if (keyData == Keys.F6)
            {
                Clear();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        private void findDBAccess_LoadDataEntityObject(object sender, EntityObjectCancelEventArgs e)
        {
            // Re-raises the find object's event with this control as sender, so handlers attached
            // to the control see it.
            if (LoadDataEntityObject != null)
            {
                this.LoadDataEntityObject(this, e);
            }
        }

        private void findDBAccess_SaveDataEntityObject(object sender, EntityObjectCancelEventArgs e)
        {
            if (SaveDataEntityObject != null)
            {
                this.SaveDataEntityObject(this, e);
            }
        }

        private void findDBAccess_RemoveEntityObject(object sender, EntityObjectCancelEventArgs e)
        {
            if (RemoveEntityObject != null)
            {
                this.RemoveEntityObject(this, e);
            }
        }

        private void findDBAccess_AddRelationEntityObject(object sender, Neo.Framework.EntityObjectEventArgs e)
        {
            if (AddRelationEntityObject != null)
            {
                this.AddRelationEntityObject(this, e);
            }
        }

        private void findDBAccess_ValidateChange(object sender, cyviRix.Prm.Client.UI.BaseControls.PrmMultiSelectText.ValidatationEventArgs e)
        {
            // Searches from FindDBAccess pass through the same validation event as changes in the
            // text box.
            this.OnValidateSelectionChange(e);
        }

        #endregion

        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link label in HyperLink mode opens the search just like the find button.
            buttonFind_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// ISupportInitialize members with empty bodies, so designer-generated BeginInit and
        /// EndInit calls have no effect here.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Design-time editor for FindTableName that lets the developer choose a find table from a
        /// list.
        /// </summary>
        internal class FindPropertyEditor : UITypeEditor
        {
            public FindPropertyEditor()
            {
            }

            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                // Without an application context the grid shows no edit button.
                if (PrmApplication.ApplicationContext == null)
                {
                    return UITypeEditorEditStyle.None;
                }
                return UITypeEditorEditStyle.Modal;
            }

            /// <summary>
            /// Shows a find dialog over the "ListFindTable" list, owned by the form holding the
            /// edited control. Cancel or an empty selection keeps the old value; otherwise the
            /// first pick's stored "Id" property becomes the table name.
            /// </summary>
            public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
            {
                {
                    DesignerControl designerControl = context.Instance as DesignerControl;
                    object owner = null;
                    if (designerControl != null)
                    {
                        FindTextControl findTextControl = designerControl.Control as FindTextControl;
                        if (findTextControl != null)
                        {
                            owner = findTextControl.FindForm();
                        }
                    }

                    using (ObjectContext context2 = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        using (FormFind find = new FormFind(context2, "ListFindTable", true, false))
                        {
                            DialogResult dr = find.ShowDialog((IWin32Window)owner);
                            if (dr == DialogResult.Cancel)
                            {
                                return value;
                            }

                            if (find.ControlFind.SelectedItems.Count == 0)
                            {
                                return value;
                            }

                            return find.ControlFind.SelectedItems.Item(0).GetStoredPropertyValue<string>("Id");
                        }
                    }
                }
            }
        }
    }
}
