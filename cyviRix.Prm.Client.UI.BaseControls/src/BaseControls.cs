/*
 * Three Windows Forms controls built on Label, LinkLabel and ListView, each adding a tooltip held
 * in its own components container. PrmLabel shows one string column of a data object that it finds
 * through its parent. It ignores colour and border assignments unless style override is on, and it
 * answers the load/save contract with fixed success values. Its visibility and enabled state
 * follow rules from an action service: SetupActionStates must be called before the service raises
 * changes, and Dispose unsubscribes again. PrmListView turns vertical scroll window messages into
 * a Scroll event and can size its font from the current user's setting.
 */
namespace cyviRix.Prm.Client.UI.BaseControls
{
    #region using

    using System;
    using System.Text;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
    using System.Drawing;

    using Neo.Core;
    using static cyviRix.Prm.Client.UI.BaseControls.DesignerControl;

    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.Interfaces;
    using cyviRix.Prm.Client.UtilityLibrary;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.FrameworkBO.Interfaces.ActionsEngine;
    using cyviRix.FrameworkBO.ActionsEngine.Dtos;
    using cyviRix.FrameworkBO.ActionsEngine.Enums;
    using cyviRix.FrameworkBO.ActionsEngine.Interfaces;
    using cyviRix.Prm.Client.UI.BaseControls.ActionStateData;
    using cyviRix.Prm.Client.UI.BaseControls.FormLayoutControls.ActionStateData;
    using cyviRix.FrameworkBO.ActionsEngine.ActionService;

    #endregion
    #region PrmLabel
    /// <summary>
    /// A read-only label bound to ColumnName: LoadData fills Text and the tooltip from the data
    /// object, while the save and validate members report success without writing anything.
    /// </summary>
    [ToolboxBitmap(typeof(System.Windows.Forms.Label))]
    public class PrmLabel : System.Windows.Forms.Label, IDOControl, IParentDOControl, IPrmControl,
        IControlLoadSave, IDisposable, IControl, IControlLoadSaveGeneralObject, IToolTip,
        IPropertiesToHide, IActionStateControl
    {
        #region Internals

        /// <summary>
        /// A null or empty value makes LoadData return without touching Text.
        /// </summary>
        private string columnName;
        private PrmToolTip toolTip;
        /// <summary>
        /// False by default, so the BackColor, ForeColor and BorderStyle setters drop every value
        /// until AllowStyleOverride is set to true.
        /// </summary>
        private bool _AllowStyleOverride;
        private string actionStateData;
        /// <summary>
        /// Starts as true to match the DefaultValue attribute on AutoUseParentDataObject.
        /// </summary>
        private bool autoUseParentDataObject = true;

        #endregion

        #region Events

        public event EventHandler ModifiedChanged;

        #endregion

        #region Setup

        /// <summary>
        /// Keeps the default width but fixes the height at 20. InitializeComponent must run here
        /// because LoadData and ToolTipText use the tooltip it creates.
        /// </summary>
        public PrmLabel()
        {
            Size = new Size(Size.Width, 20);
            TextAlign = ContentAlignment.MiddleLeft;

            InitializeComponent();
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The tooltip is added to the components container, so disposing the container in Dispose
        /// also releases the tooltip.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new PrmToolTip(components);
        }

        /// <summary>
        /// Unsubscribing first stops the action service from holding on to a disposed label and
        /// calling OnActionChange on it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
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

        #endregion

        #region UI Properties

        /// <summary>
        /// Hidden from the property grid. Assignments, including ones written by the designer, take
        /// effect only when AllowStyleOverride is already true.
        /// </summary>
        [Browsable(false)]
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                // Set AllowStyleOverride before the colour; in the reverse order the value is lost
                // without an error.
                if (!_AllowStyleOverride)
                    return;

                base.BackColor = value;
            }
        }

        [Browsable(false)]
        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                if (!_AllowStyleOverride)
                    return;

                base.ForeColor = value;
            }
        }
        /// <summary>
        /// Follows the same rule as BackColor: the border only changes while style override is
        /// allowed.
        /// </summary>
        [Browsable(false)]
        public override System.Windows.Forms.BorderStyle BorderStyle
        {
            get
            {
                return base.BorderStyle;
            }
            set
            {
                if (!_AllowStyleOverride)
                    return;

                base.BorderStyle = value;
            }
        }

        /// <summary>
        /// Gets the width of the text of the label using the label's font
        /// This is used for reposition labels to leave just the right amount of space to fit the text
        /// </summary>
        public int TextWidth
        {
            // Each read creates and disposes a Graphics object. It measures the text with one
            // extra character appended, truncates the size and adds 1, so a measured width of 57.6
            // gives 57 + 1 = 58.
            get
            {
                using (Graphics gfx = CreateGraphics())
                {
                    SizeF szf = gfx.MeasureString(Text + "@", Font);
                    Size sz = szf.ToSize();

                    return sz.Width + 1;
                }
            }
        }

        /// <summary>
        /// Gets the height of the text of the label using the label's font
        /// </summary>
        public int TextHeight
        {
            get
            {
                using (Graphics gfx = CreateGraphics())
                {
                    // Measuring with the current Width as the layout width wraps long text, so the
                    // result grows with the number of wrapped lines.
                    SizeF szf = gfx.MeasureString(Text, Font, Width);
                    Size sz = szf.ToSize();

                    return sz.Height;
                }
            }
        }

        #endregion

        #region IPrmControl Members

        [Browsable(false)]
        [DefaultValue(false)]
        public bool AllowStyleOverride
        {
            get
            {
                return _AllowStyleOverride;
            }
            set
            {
                _AllowStyleOverride = value;
            }
        }
        #endregion

        #region IDOControl Members

        /// <summary>
        /// Initalize this control with something - the value of the dataobject;
        /// </summary>
        public virtual void InitDOControl(PrmDataObject dataObject)
        {
        }

        /// <summary>
        /// Remap this control to something.
        /// </summary>
        public virtual void RemapDOControl(PrmDataObject dataObject)
        {
        }
        #endregion

        #region ILoadSave

        /// <summary>
        /// Returns without change when no column is set or no data object with a GO is found.
        /// Otherwise the column's string becomes both Text and the tooltip, replacing any
        /// ToolTipText set earlier.
        /// </summary>
        public void LoadData()
        {            
            if (columnName == null || columnName == "")
            {
                return;
            }

            if (DataObject != null && DataObject.GO != null)
            {
                string strValue = DataObject.GetString(columnName);
                this.Text = strValue;
                // Tool tip
                toolTip.SetToolTip(this, strValue);
            }
        }

        public void LoadDataString(string strData)
        {
            string xValue = DOControlUtility.GetXmlAttributeValue(strData, "Value");
        }

        /// <summary>
        /// The label has no required value, so validation always passes and the container argument
        /// is ignored.
        /// </summary>
        public bool ValidateRequiredInContainer(System.Windows.Forms.Control container)
        {
            return true;
        }

        public virtual bool ValidateRequired()
        {
            return ValidateRequiredInContainer(null);
        }

        /// <summary>
        /// Should overriden from parent...
        /// </summary>
        public virtual bool SaveData(bool bBypassRequiredCheck)
        {
            // Nothing is written back; the label only reports success to its caller.
            return true;
        }

        public virtual bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
            // The saved data is an empty string, not null.
            strData = "";
            return true;
        }

        public virtual bool SaveEmptyDataString(bool bBypassRequiredCheck, out string strData)
        {
            // Calls the virtual SaveDataString, so a subclass override of it also controls the
            // empty-data case.
            return SaveDataString(bBypassRequiredCheck, out strData);
        }

        public void ClearData()
        { 
        }

        public void InitControlFromContext(ControlContextValue cv)
        { 
        }
        #endregion

        #region Events

        protected virtual void OnModifiedChanged(EventArgs e)
        {
            if (ModifiedChanged != null)
            {
                ModifiedChanged(this, null);
            }
        }

        #endregion

        #region Properties

        [Browsable(false)]
        public PrmDataObject DataObject
        {
            get
            {
                // Looked up from Parent on every read rather than stored, so the result is
                // null-checked by GO and LoadData.
                return DOControlUtility.DataObject(Parent);
            }
        }
        [Browsable(false)]
        public IGeneralObject GO
        {
            get
            {
                // Returns null instead of throwing when no data object is found.
                PrmDataObject dobj = DataObject;
                if (dobj == null)
                    return null;

                return dobj.GO;
            }
        }

        [Category(" Dralano")]
        [DefaultValue(true)]
        public bool AutoUseParentDataObject
        {
            get { return autoUseParentDataObject; }
            set { autoUseParentDataObject = value; }
        }

        /// <summary>
        /// The getter is fixed at false and the setter discards its value, so a serialized true has
        /// no effect.
        /// </summary>
        [Browsable(false)]
        [Category(" Dralano")]
        [DefaultValue(false)]
        public bool SaveWhenModified
        {
            get { return false; }
            set {  }
        }

        [Category(" Dralano")]
        [Description("the database data field \"Column name\" for this control.")]
        [DefaultValue(null)]
        public string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }
        
        /// <summary>
        /// Always reads false; the label never reports edits.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public bool Modified
        {
            get { return false; }
            set { }
        }

        [Browsable(false)]
        [DefaultValue(false)]
        public bool AllowModifiedEvent
        {
            get { return false; }
            set { }
        }

        [Browsable(false)]
        [DefaultValue(null)]
        public string ControlContextKey
        {
            get { return null; }
            set { }
        }

        [Category(" Dralano")]
        [Description("sets or gets the current value of the tool tip text")]
        [DefaultValue("")]
        public string ToolTipText
        {
            // LoadData overwrites this text with the loaded column value.
            get
            {
                return toolTip.GetToolTip(this);
            }
            set
            {
                toolTip.SetToolTip(this, value);
            }
        }
        #endregion

        #region Consolidated Code from Framentable controls(consolidated on 22-May-2019)


        #region 5213 - Provider NPI Rules - Column level
        /// <summary>
        /// Raw definition text that SetupActionStates passes to the action service for parsing;
        /// edited in the designer through the custom editor.
        /// </summary>
        [Category(" Dralano")]
        [DefaultValue("ActionStateData")]
        [Description("Define Action State List")]
        [Editor(typeof(FormLayoutControlActionStateDataListPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ActionStateData
        {
            get
            {
                return this.actionStateData;
            }
            set
            {
                this.actionStateData = value;
            }
        }

        /// <summary>
        /// Filled by SetupActionStates. OnActionChange reads its Visible and Disabled entries, so
        /// it must be set before any change event arrives.
        /// </summary>
        public cyviRix.FrameworkBO.ActionsEngine.Dtos.ActionStates ActionStates { get; set; }

        // We have a private _actionService rather than property to avoid issues with serialization to design
        public IActionService ActionService
        {
            get
            {
                return _actionService;
            }
        }

        /// <summary>
        /// A field rather than a property so that the designer does not serialize it, as the
        /// comment on ActionService says.
        /// </summary>
        private IActionService _actionService;

        /// <summary>
        /// A null service is stored and the method returns without parsing or subscribing. Each
        /// call with a non-null service adds one more ValueChangeEvent subscription, and Dispose
        /// removes one.
        /// </summary>
        public void SetupActionStates(IActionService actionServ)
        {
            _actionService = actionServ;

            if (_actionService == null)
            {
                return;
            }

            ActionStates = _actionService.ParseActionStates(this.actionStateData);
            _actionService.ValueChangeEvent += OnActionChange;
        }

        /// <summary>
        /// An empty list means a full setup pass, which recalculates every ActionStateType value.
        /// Otherwise the service picks which states depend on the named controls. controlNames must
        /// not be null, because Any() is called on it. Only Visible and Disabled are acted on;
        /// other state types fall to the default branch.
        /// </summary>
        public void OnActionChange(List<string> controlNames)
        {
            var changedStates = controlNames.Any() ? // setup
                _actionService.ActionStatesToRecalculate(this.ActionStates, controlNames) :  
                Enum.GetValues(typeof(ActionStateType)).Cast<ActionStateType>().ToList();

            changedStates.ForEach(x =>
            {
                switch (x)
                {
                    case ActionStateType.Visible:
                        // With no Visible rules, the visibility is left as set by the form.
                        if (ActionStates.Visible?.Rules?.Any() == true)
                        {
                            // InvokeIfRequired runs the update on the control's thread when the
                            // event is raised from another one.
                            ControlUtility.InvokeIfRequired(this, () =>
                            {
                                var newVis = _actionService.EvaluateState(ActionStates.Visible);

                                // Returning when nothing changed avoids a needless scroll
                                // adjustment.
                                if (this.Visible == newVis)
                                {
                                    return;
                                }

                                // The scroll position is adjusted before Visible changes, using
                                // the new value.
                                ActionStateDataControlUtil.AdjustVisibleScrollPosition(this, newVis);
                                this.Visible = newVis;
                            });
                        }
                        break;
                    case ActionStateType.Disabled:
                        if (ActionStates.Disabled?.Rules?.Any() == true)
                        {
                            // The Disabled state is inverted: a rule result of true sets Enabled
                            // to false.
                            ControlUtility.InvokeIfRequired(this, () => this.Enabled = !_actionService.EvaluateState(ActionStates.Disabled));
                        }
                        break;
                    default:
                        break;
                }
            });
        }

        /// <summary>
        /// Same result as the Disabled branch of OnActionChange, but it runs on the calling thread
        /// without InvokeIfRequired.
        /// </summary>
        private void OnActionChangeEnabled()
        {
            var newEnabled = !_actionService.EvaluateState(ActionStates.Disabled);
            this.Enabled = newEnabled;
        }

        /// <summary>
        /// Same logic as the Visible branch of OnActionChange, but without InvokeIfRequired.
        /// </summary>
        private void OnActionChangeVisible()
        {
            var newVis = _actionService.EvaluateState(ActionStates.Visible);

            if (this.Visible == newVis)
            {
                return;
            }

            ActionStateDataControlUtil.AdjustVisibleScrollPosition(this, newVis);
            this.Visible = newVis;
        }

        /// <summary>
        /// Both interface views of Name map to Control.Name; IActionStateControl exposes it
        /// read-only.
        /// </summary>
        string IControl.Name { get => Name; set => Name = value; }
        string IActionStateControl.Name { get => Name; }

        /// <summary>
        /// Built again on each read: AutoEllipsis followed by the action-state properties from
        /// ActionStateDataControlUtil. It is hidden from designer serialization.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] PropertiesToHide =>
            new string[] { "AutoEllipsis" }
            .Concat(ActionStateDataControlUtil.GetPropertiesToHide())
            .ToArray();

        /// <summary>
        /// A fixed list of label properties, including TextHeight and TextWidth, that are hidden
        /// from the advanced property view.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] AdvancedPropertiesToHide => new string[] { "UseMnemonic", "TextHeight", "TextWidth", "TextAlign" };
        #endregion


        #endregion
    }
    #endregion

    #region PrmLinkLabel
    /// <summary>
    /// A LinkLabel with the same 20-pixel default height, left-middle alignment and tooltip support
    /// as PrmLabel.
    /// </summary>
    public class PrmLinkLabel : System.Windows.Forms.LinkLabel, IToolTip
    {
        #region Internals

        private System.ComponentModel.Container components;
        private PrmToolTip toolTip;

        #endregion

        #region Setup

        /// <summary>
        /// The container parameter is not used; the tooltip goes into the label's own components
        /// container.
        /// </summary>
        public PrmLinkLabel(System.ComponentModel.IContainer container)
        {
            // Runs before the tooltip is created because the tooltip needs components to exist.
            InitializeComponent();

            Size = new Size(Size.Width, 20);
            TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip = new PrmToolTip(components);
        }

        public PrmLinkLabel()
        {
            InitializeComponent();

            Size = new Size(Size.Width, 20);
            TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip = new PrmToolTip(components);
        }

        /// <summary>
        /// Disposing components also releases the tooltip held in it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        /// <summary>
        /// Gets the width of the text of the label using the label's font
        /// This is used for reposition labels to leave just the right amount of space to fit the text
        /// </summary>
        public int TextWidth
        {
            get
            {
                using (Graphics gfx = CreateGraphics())
                {
                    // Unlike PrmLabel, no extra character is measured. A width of 57.6 truncates
                    // to 57 and the property returns 58.
                    SizeF szf = gfx.MeasureString(Text, Font);
                    Size sz = szf.ToSize();

                    return sz.Width + 1;
                }
            }
        }

        [Category(" Dralano")]
        [Description("sets or gets the current value of the tool tip text")]
        [DefaultValue("")]
        public string ToolTipText
        {
            get
            {
                return toolTip.GetToolTip(this);
            }
            set
            {
                toolTip.SetToolTip(this, value);
            }
        }

    }
    #endregion

    #region PrmListView
    /// <summary>
    /// A ListView that raises a Scroll event from raw window messages and can take its font size
    /// from the current user.
    /// </summary>
    public class PrmListView : System.Windows.Forms.ListView, IToolTip
    {
        private PrmToolTip toolTip;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Win32 message identifiers that WndProc compares against msg.Msg.
        /// </summary>
        private const int WM_VSCROLL = 0x115;
        private const int WM_MOUSEWHEEL = 0x20a;
        private const int WM_KEYUP = 0x101;
        private const int WM_PAINT = 0xF;

        /// <summary>
        /// Scroll-bar request codes. Horizontal and vertical names share values; SB_LINEUP and
        /// SB_LINELEFT are both 0, for example. WndProc matches them only for WM_VSCROLL, so the
        /// vertical names apply.
        /// </summary>
        private const int SB_BOTH = 0x3;
        private const int SB_BOTTOM = 0x7;
        private const int SB_CTL = 0x2;
        private const int SB_ENDSCROLL = 0x8;
        private const int SB_HORZ = 0x0;
        private const int SB_LEFT = 0x6;
        private const int SB_LINEDOWN = 0x1;
        private const int SB_LINELEFT = 0x0;
        private const int SB_LINERIGHT = 0x1;
        private const int SB_LINEUP = 0x0;
        private const int SB_PAGEDOWN = 0x3;
        private const int SB_PAGELEFT = 0x2;
        private const int SB_PAGERIGHT = 0x3;
        private const int SB_PAGEUP = 0x2;
        private const int SB_RIGHT = 0x7;
        private const int SB_THUMBPOSITION = 0x4;
        private const int SB_THUMBTRACK = 0x5;
        private const int SB_TOP = 0x6;
        private const int SB_VERT = 0x1;
        protected bool useFNCFontSize;
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            toolTip = new PrmToolTip(components);
        }
        /// <summary>
        /// Registers the control with the tooltip using empty text, so ToolTipText reads back as
        /// empty until it is set.
        /// </summary>
        public PrmListView()
        {
            InitializeComponent();
            this.toolTip.SetToolTip(this, "");
        }

        /// <summary>
        /// Raised by WndProc for vertical scroll requests and also on every paint.
        /// </summary>
        [Category(" Dralano")]
        public event ScrollEventHandler Scroll;

        /// <summary>
        /// Messages are inspected only while Scroll has subscribers. The low word of WParam is the
        /// scroll code and the high word the thumb position: WParam 1179653 gives 1179653 % 65536 =
        /// 5 (SB_THUMBTRACK) and 1179653 / 65536 = 18 as the new value.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            try
            {
                if (this.Scroll != null)
                {
                    if (msg.Msg == WM_VSCROLL)
                    {
                        // Codes with no case here raise no event, but the message is still passed
                        // to the base class.
                        switch (msg.WParam.ToInt32() % 65536)
                        {
                            case SB_ENDSCROLL:
                                this.Scroll(this, new ScrollEventArgs(ScrollEventType.EndScroll, 0));
                                break;
                            case SB_THUMBPOSITION:
                                this.Scroll(this, new ScrollEventArgs(ScrollEventType.ThumbPosition, msg.WParam.ToInt32() / 65536));
                                break;
                            case SB_THUMBTRACK:
                                this.Scroll(this, new ScrollEventArgs(ScrollEventType.ThumbTrack, msg.WParam.ToInt32() / 65536));
                                break;
                            case SB_LINEDOWN:
                                this.Scroll(this, new ScrollEventArgs(ScrollEventType.SmallIncrement, 0));
                                break;
                            case SB_LINEUP:
                                this.Scroll(this, new ScrollEventArgs(ScrollEventType.SmallDecrement, 0));
                                break;
                            case SB_PAGEDOWN:
                                this.Scroll(this, new ScrollEventArgs(ScrollEventType.LargeIncrement, 0));
                                break;
                            case SB_PAGEUP:
                                this.Scroll(this, new ScrollEventArgs(ScrollEventType.LargeDecrement, 0));
                                break;
                            case SB_TOP:
                                this.Scroll(this, new ScrollEventArgs(ScrollEventType.First, 0));
                                break;
                            case SB_BOTTOM:
                                this.Scroll(this, new ScrollEventArgs(ScrollEventType.Last, 0));
                                break;
                        }
                    }

                    // Because this fires on every WM_PAINT while handlers are attached, handlers
                    // must cope with frequent SmallIncrement calls that do not come from the user.
                    if (msg.Msg == WM_PAINT)
                        // A little hack for the odd-numbered rows on the screen - if you change value
                        // from within a Scroll event while the control is painting itself, it will be overwritten.
                        // What action exactly to supply is not that important except that in this context it
                        // seems to force a repaint (any other event would have this effect too).
                        this.Scroll(this, new ScrollEventArgs(ScrollEventType.SmallIncrement, 0));
                }
                // Default processing runs after the Scroll handlers, so the list scrolls and
                // paints normally.
                base.WndProc(ref msg);
            }
            catch (Exception x)
            {
                // Exceptions from handlers or base processing are shown in a modeless window and
                // then swallowed, so the message loop keeps running.
                ExceptionUI.DisplayModelessException(x);
            }
        }

        [Category(" Dralano")]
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

        [Category(" Dralano")]
        [DefaultValue(false)]
        public bool UseFNCFontSize
        {
            get
            {
                return this.useFNCFontSize;
            }
            set
            {
                // Setting true replaces the font with one sized to the current user's FNCFontSize,
                // keeping the font family, or uses Microsoft Sans Serif when Font is null. Setting
                // false stores the flag and keeps the current font. With no ApplicationContext,
                // only the flag is stored.
                this.useFNCFontSize = value;
                if (value
                    && PrmApplication.ApplicationContext != null)
                {
                    if (this.Font != null)
                        this.Font = new System.Drawing.Font(this.Font.FontFamily, PrmApplication.ApplicationContext.CurrentUser.FNCFontSize);
                    else
                        this.Font = new System.Drawing.Font("Microsoft Sans Serif",
                            PrmApplication.ApplicationContext.CurrentUser.FNCFontSize);
                }
            }
        }
    }

    #endregion
}
