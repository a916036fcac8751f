/*
 * Base user control for entering one observation (vital) value: a label shown as a link or as
 * plain text, next to a main panel that subclasses fill with entry controls. Setting
 * ObservationOrderUid looks up the order in the data object's context and finds the value row for
 * the current ObservationItemUid, so the item uid has to be set first. The control subscribes to
 * that row's RowUpdateComplete event so that later row changes call AssignValues again. Subclasses
 * supply the behaviour through the virtual hooks AssignValues, Populate, Calculate,
 * SetupEntryMode, GetAnswer and SetAnswer. ObservationChanged is raised through Calculate, and the
 * Answer accessors hold it back while they run.
 */
using System;
using System.ComponentModel;
using System.Data;
using Neo;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Observation
{
    public class ControlObservationBase : PrmDOUserControl, IObservation
    {
        #region Constant Fields

        /// <summary>
        /// Lower bound for the panel's left edge. LeftSideOffset clamps to this value, and
        /// LabelWidth clamps to it as well.
        /// </summary>
        private const int minLeftsideOffset = 50;
        /// <summary>
        /// Upper bound used only by LabelWidth. LeftSideOffset does not clamp to it.
        /// </summary>
        private const int maxLeftsideOffset = 200;

        #endregion


        #region Fields

        /// <summary>
        /// Starts as HyperLink, so setting LabelMode to HyperLink is ignored as "no change" and
        /// leaves the label visibility as the designer built it.
        /// </summary>
        protected ObservationLabelMode _labelMode = ObservationLabelMode.HyperLink;
        protected bool _metricEntryMode;
        protected bool _readOnly;
        /// <summary>
        /// Guid.Empty means no item is bound, and CreateObservationValue then creates nothing.
        /// </summary>
        protected Guid _observationItemUid = Guid.Empty;
        protected ObservationOrder _observationOrder;
        protected ObservationValue _observationValue;
        protected double _numericValue;
        protected string _stringValue = "";
        /// <summary>
        /// Matches panelMain's designer X position of 50, so the first layout needs no resize.
        /// </summary>
        protected int _leftSideOffset = 50;

        /// <summary>
        /// While true, the row-update handler does not call AssignValues. This stops a subclass's
        /// own writes to the row from feeding back into it.
        /// </summary>
        protected bool assigningValues;
        protected bool localObjectContext;
        protected bool hasSaved;
        protected ObservationFindLabelPosition _findLabelPosition = ObservationFindLabelPosition.LabelInside;

        /// <summary>
        /// Cleared by the Answer accessors so that programmatic reads and writes of the answer do
        /// not raise ObservationChanged.
        /// </summary>
        protected bool allowObservationChangedEvent = true;

        #endregion


        #region Protected Events

        /// <summary>
        /// Passes the bound item uid so that listeners know which observation's label was clicked.
        /// </summary>
        protected void OnObservationHyperLinkClicked()
        {
            if (ObservationHyperLinkClicked != null)
            {
                ObservationHyperLinkClicked(this, new EventObservationHyperLinkClickedArgs(_observationItemUid));
            }
        }

        /// <summary>
        /// Raised only when the control is enabled, has subscribers and is not being changed
        /// through Answer.
        /// </summary>
        protected void OnObservationChanged()
        {
            if (Enabled && ObservationChanged != null && allowObservationChangedEvent)
            {
                ObservationChanged(this, EventArgs.Empty);
            }
        }

        #endregion


        #region Events Handlers

        protected void labelLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { OnObservationHyperLinkClicked(); }

        #endregion


        #region Design-Time and Run-Time Public Activities and Methods

        public ControlObservationBase()
        {
            InitializeComponent();
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// The default only signals a change. The NumericValue setter calls Populate first and then
        /// this method.
        /// </summary>
        protected virtual void Calculate() { OnObservationChanged(); }


        /// <summary>
        /// Creates a new value row only when a live (not deleted or detached) order and a non-empty
        /// item uid exist and there is no usable current row. The handler is detached from the old
        /// row before it is replaced, so that row's updates stop reaching this control. The new row
        /// gets the order, visit and current user, and is flagged as vitals. Without a live order
        /// or item, the reference is dropped.
        /// </summary>
        protected virtual void CreateObservationValue()
        {
            if (_observationOrder != null && !_observationOrder.IsDeleted && !_observationOrder.IsDetached && _observationItemUid != Guid.Empty)
            {
                if (_observationValue == null || _observationValue.IsDeleted || _observationValue.IsDetached)
                {
                    if (_observationValue != null)
                    {
                        _observationValue.RowUpdateComplete -= new EventHandler<EntityObjectEventArgs>(_observationValue_RowUpdateComplete);
                    }

                    var observationValueFactory = new ObservationValueFactory(_observationOrder.Context);
                    _observationValue = observationValueFactory.CreateObject();
                    _observationValue.ObservationItemUid = _observationItemUid;
                    _observationValue.ObservationOrderUid = _observationOrder.ObservationOrderUid;
                    _observationValue.Name = _observationValue.ObservationItem.Name;
                    _observationValue.VisitUid = _observationOrder.VisitUid;
                    _observationValue.IsVitals = true;
                    _observationValue.EnteredByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                    _observationValue.RowUpdateComplete += new EventHandler<EntityObjectEventArgs>(_observationValue_RowUpdateComplete);

                    // Signals the order that its update is complete once the new value row has
                    // been filled in.
                    _observationOrder.UpdateCompleted();
                }
            }
            else
            {
                _observationValue = null;
            }
        }

        /// <summary>
        /// Keeps the control's display in step when the bound value row finishes an update made
        /// elsewhere.
        /// </summary>
        private void _observationValue_RowUpdateComplete(object sender, EntityObjectEventArgs e)
        {
            // case# 30279
            // Prevents the event if the controlobservation is Dispose. 
            if (this.IsDisposed)
            {
                return;
            }
            if (!assigningValues)
            {
                AssignValues();
            }
        }


        /// <summary>
        /// Only stores the data object. No child binding or loading takes place here.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            _dataObject = dataObject;
        }


        /// <summary>
        /// Same as the single-argument overload. bRecurse has no effect.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject, bool bRecurse)
        {
            _dataObject = dataObject;
        }


        /// <summary>
        /// Nothing is written here and the result is always success. Values live in the observation
        /// value row.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return true;
        }


        public override void LoadDataString(string strData)
        {
            base.LoadDataString(strData);
        }


        protected virtual void SetupEntryMode() { }


        protected virtual void AssignValues() { }


        protected virtual void Populate() { }


        /// <summary>
        /// Binds to the existing value row for this item and order, if there is one. No row is
        /// created here, so the reference stays null until CreateObservationValue runs.
        /// AssignValues runs in every case, so subclasses also refresh when the binding is cleared.
        /// </summary>
        protected virtual void SetupObservationOrder()
        {
            if (_observationOrder != null)
            {
                if (_observationValue != null)
                {
                    _observationValue.RowUpdateComplete -= new EventHandler<EntityObjectEventArgs>(_observationValue_RowUpdateComplete);
                }

                var observationValueFactory = new ObservationValueFactory(_observationOrder.Context);
                _observationValue = observationValueFactory.FindFirst("ObservationItemUid = {0} AND ObservationOrderUid = {1}", _observationItemUid, _observationOrder.ObservationOrderUid);

                if (_observationValue != null)
                {
                    _observationValue.RowUpdateComplete += new EventHandler<EntityObjectEventArgs>(_observationValue_RowUpdateComplete);
                }
            }
            else
            {
                _observationValue = null;
            }

            AssignValues();
        }


        /// <summary>
        /// Walks the child control tree depth first and applies the current find-label position to
        /// every FindTextControl at any nesting level.
        /// </summary>
        private void DoFindLabelPosition(Control control)
        {
            if (!DesignMode)
            {
                foreach (Control ctrl in control.Controls)
                {
                    if (ctrl.HasChildren)
                    {
                        DoFindLabelPosition(ctrl);
                    }
                    FindTextControl findTextControl = ctrl as FindTextControl;
                    if (findTextControl != null)
                    {
                        // Converts between the two enums by their underlying numeric value, so
                        // their members must line up.
                        findTextControl.LabelPosition = (FindControlLabelPosition)_findLabelPosition;
                    }
                }
            }
        }


        protected virtual void SetupFindLabelPosition() 
        {
            DoFindLabelPosition(this);
        }


        /// <summary>
        /// Moves the panel and sizes the control to end at the panel's right edge. For example, an
        /// offset of 80 with the 208-wide panel gives a width of 288.
        /// </summary>
        protected virtual void ResizeToLeftsideOffset()
        {
            if (DesignMode)
                return;

            panelMain.Left = _leftSideOffset;
            Width = panelMain.Left + panelMain.Width;
        }


        protected virtual string GetAnswer() { return String.Empty; }


        protected virtual void SetAnswer(string value) { }


        /// <summary>
        /// Disables only the main panel. The labels stay enabled, so the hyperlink can still be
        /// clicked in read-only mode.
        /// </summary>
        protected virtual void SetupReadOnly()
        {
            
            if (!DesignMode)
            {
                panelMain.Enabled = !_readOnly;
            }
        }


        #endregion

        #region Protected Methdos

        /// <summary>
        /// Applies the read-only state again at load time, on top of any earlier calls from the
        /// setter.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            SetupReadOnly();
        }

        #endregion
        #region Public Presets

        [Category(" Dralano")]
        [DefaultValue(false)]
        [Description("Gets or sets ReadOnly.")]
        public virtual bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                // Skips the work when the value is unchanged.
                if (_readOnly != value)
                {
                    _readOnly = value;

                    SetupReadOnly();
                }
            }
        }



        [Category(" Dralano")]
        [DefaultValue(ObservationLabelMode.HyperLink)]
        [Description("Gets or sets shown label mode.  \"NoLabel\", \"HyperLink\" or \"Normal\".")]
        public virtual ObservationLabelMode LabelMode
        {
            get { return _labelMode; }
            set
            {
                if (_labelMode != value)
                {
                    _labelMode = value;

                    // Shows at most one label. None hides both, leaving only the panel.
                    switch (_labelMode)
                    {
                        case ObservationLabelMode.HyperLink:
                            labelLink.Visible = true;
                            labelNormal.Visible = false;
                            break;
                        case ObservationLabelMode.None:
                            labelLink.Visible = false;
                            labelNormal.Visible = false;
                            break;
                        case ObservationLabelMode.Normal:
                            labelLink.Visible = false;
                            labelNormal.Visible = true;
                            break;
                    }
                }
            }
        }


        [Category(" Dralano")]
        [DefaultValue("Generic")]
        [Description("Gets or sets the text in the vitals control's label.")]
        public virtual string LabelText
        {
            get { return labelNormal.Text; }
            set
            {
                // Both labels get the same text, so switching LabelMode keeps the caption.
                labelNormal.Text = value;
                labelLink.Text = value;
            }
        }


        /// <summary>
        /// This default and the next two return false. Subclasses override them to describe their
        /// own value.
        /// </summary>
        [Category(" Dralano")]
        [Description("Returns \"true\" if the control has data.")]
        public virtual bool HasData { get { return false; } }


        [Category(" Dralano")]
        [Description("Returns \"true\" when the vital element supports english and metric values.")]
        public virtual bool SupportsEnglishMetric { get { return false; } }


        [Category(" Dralano")]
        [Description("Returns \"true\" when the vital element is a number.")]
        public virtual bool Numerical { get { return false; } }


        [Category(" Dralano")]
        [Description("Gets or sets the numeric value.")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double NumericValue
        {
            get { return _numericValue; }
            set
            {
                // Uses exact double comparison. Only a real change calls Populate and then
                // Calculate, and the default Calculate raises ObservationChanged.
                if (_numericValue != value)
                {
                    _numericValue = value;

                    Populate();
                    Calculate();
                }
            }
        }


        /// <summary>
        /// Designer layout: both labels sit at (0,5) and the panel at (50,0) with width 208, inside
        /// a 251-by-24 control with no margin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelLink = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.panelMain = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.labelNormal = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.SuspendLayout();
            // 
            // labelLink
            // 
            this.labelLink.AutoSize = true;
            this.labelLink.Location = new System.Drawing.Point(0, 5);
            this.labelLink.Name = "labelLink";
            this.labelLink.Size = new System.Drawing.Size(44, 13);
            this.labelLink.TabIndex = 0;
            this.labelLink.TabStop = true;
            this.labelLink.Text = "Generic";
            this.labelLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelLink_LinkClicked);
            // 
            // panelMain
            // 
            this.panelMain.ColumnName = "@MainPanel";
            this.panelMain.ControlContextKey = "@MainPanel";
            this.panelMain.Location = new System.Drawing.Point(50, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(208, 24);
            this.panelMain.TabIndex = 2;
            // 
            // labelNormal
            // 
            this.labelNormal.AutoSize = true;
            this.labelNormal.Location = new System.Drawing.Point(0, 5);
            this.labelNormal.Name = "labelNormal";
            this.labelNormal.Size = new System.Drawing.Size(44, 13);
            this.labelNormal.TabIndex = 1;
            this.labelNormal.Text = "Generic";
            this.labelNormal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlObservationBase
            // 
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.labelLink);
            this.Controls.Add(this.labelNormal);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ControlObservationBase";
            this.Size = new System.Drawing.Size(251, 24);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        [Category(" Dralano")]
        [Description("Gets or sets the string value.")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string StringValue
        {
            get { return _stringValue; }
            // Stores the text only and triggers no hooks or events.
            set { _stringValue = value; }
        }


        [Category(" Dralano")]
        [DefaultValue(false)]
        [Description("Gets or sets the entry mode to metric, runtime only. This is only used when both properties \"Numerical\" and \"SupportsEnglishMetric\" are \"true\".")]
        public virtual bool MetricEntryMode
        {
            get { return _metricEntryMode; }
            set
            {
                if (_metricEntryMode != value)
                {
                    _metricEntryMode = value;

                    // SetupEntryMode is called only at run time, when the mode actually changes.
                    if (!DesignMode)
                    {
                        SetupEntryMode();
                    }
                }
            }
        }


        [Category(" Dralano")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Guid ObservationItemUid
        {
            // Setting this does not rebind. ObservationOrderUid or CreateObservationValue has to
            // run afterwards for it to take effect.
            get { return _observationItemUid; }
            set { _observationItemUid = value; }
        }


        [Category(" Dralano")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid ObservationOrderUid
        {
            get
            {
                // A deleted or detached order row reads as Guid.Empty, the same as having no
                // order.
                if (_observationOrder != null && _observationOrder.Row.RowState != DataRowState.Deleted && _observationOrder.Row.RowState != DataRowState.Detached)
                {
                    return _observationOrder.ObservationOrderUid;
                }

                return Guid.Empty;
            }
            set
            {
                // Reloads only at run time and only when the uid differs from what the getter
                // reports. If DataObject is null, the previous order is kept, but the value row is
                // looked up again all the same.
                if (!DesignMode && ObservationOrderUid != value)
                {
                    if (DataObject != null)
                    {
                        var observationOrderFactory = new ObservationOrderFactory(DataObject.Context);
                        // The order comes from the data object's context, so value rows created
                        // later share that context.
                        _observationOrder = observationOrderFactory.FindObject(value);
                    }

                    SetupObservationOrder();
                }
            }
        }


        [Category(" Dralano")]
        [ DefaultValue( ObservationFindLabelPosition.LabelInside )]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description( "Gets or sets the FindLabelPosition for the find control, runtime only. Default is \"LabelInside\"." )]
        public virtual ObservationFindLabelPosition FindLabelPosition
        {
            get { return _findLabelPosition; }
            set
            {
                if (_findLabelPosition != value)
                {
                    _findLabelPosition = value;

                    if (!DesignMode)
                    {
                        SetupFindLabelPosition();
                    }
                }
            }
        }

        [Category(" Dralano")]
        [DefaultValue(minLeftsideOffset)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Gets or sets the left side of the main panel.  Used to align the beginning of the controls.")]
        public virtual int LeftSideOffset
        {
            get { return _leftSideOffset; }
            set
            {
                // Values below the minimum are raised to it: 30 becomes 50 and 120 stays 120.
                // There is no upper limit, and the panel is moved after every change.
                if (value != _leftSideOffset)
                {
                    _leftSideOffset = value;
                    if (_leftSideOffset < minLeftsideOffset)
                    {
                        _leftSideOffset = minLeftsideOffset;
                    }

                    ResizeToLeftsideOffset();
                }
            }
        }


        [Category(" Dralano")]
        [Description("Returns the width of the link label text with a min value of minLeftsideOffset and max value of maxLeftsideOffset.")]
        public virtual int LabelWidth
        {
            // Clamps the link label's width into the range 50 to 200. For example, 44 gives 50 and
            // 250 gives 200. This lets callers align several controls to the widest label.
            get { return Math.Min(Math.Max(minLeftsideOffset, labelLink.Width), maxLeftsideOffset); }
        }


        [Category(" Dralano")]
        [Description("Gets or sets the Answer value. Used by user defined custom control.")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Answer
        {
            get
            {
                // Events are held back while the subclass reads its answer. The result is trimmed,
                // so GetAnswer must return a non-null string.
                allowObservationChangedEvent = false;
                string answer = GetAnswer().Trim();
                allowObservationChangedEvent = true;
                return answer;
            }
            set
            {
                allowObservationChangedEvent = false;
                // A null answer is turned into an empty string, so SetAnswer never receives null.
                if (String.IsNullOrEmpty(value))
                {
                    SetAnswer(String.Empty);
                }
                else
                {
                    SetAnswer(value);
                }
                allowObservationChangedEvent = true;
            }
        }

        #endregion


        #region Events

        public event EventHandler<EventObservationHyperLinkClickedArgs> ObservationHyperLinkClicked;
        public event EventHandler ObservationChanged;

        #endregion

        [Category(" Dralano")]
        [DefaultValue(true)]
        [Description("Gets or sets if the control is to be used to collect the vitals.")]
        public virtual bool ShowAsVitals
        {
            // Always reports true. Assigned values are discarded.
            get { return true; }
            set {/* NOTE: no properties assignment is necessary */}
        }

        [DefaultValue("")]
        [Description("Gets or sets the name of the control.")]
        public new string Name
        {
            // Hides the base Name so that a run-time rename also renames the main panel.
            get { return base.Name; }
            set
            {
                base.Name = value;
                if (!DesignMode)
                {
                    // Gives the main panel a name derived from this control's name, prefixed with
                    // "panelName".
                    panelMain.Name = "panelName" + value;
                }
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Detaches from the value row so that its later updates do not call into this control. The
        /// handler also checks IsDisposed as a second guard. The order and value references are
        /// then released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            if (_observationValue != null)
            {
                _observationValue.RowUpdateComplete -= new EventHandler<EntityObjectEventArgs>(_observationValue_RowUpdateComplete);
            }

            _observationOrder = null;
            _observationValue = null;
            base.Dispose(disposing);
        }

        #endregion


        #region Fields

        /// <summary>
        /// Designer-owned components, disposed together with the control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Label shown in HyperLink mode. Clicking it raises ObservationHyperLinkClicked.
        /// </summary>
        protected BaseControls.PrmLinkLabel labelLink;
        /// <summary>
        /// Host for the subclass's entry controls. It is the part that is disabled in read-only
        /// mode and moved by LeftSideOffset.
        /// </summary>
        protected BaseControls.PrmPanel panelMain;
        protected BaseControls.PrmLabel labelNormal;

        #endregion

    }
}
