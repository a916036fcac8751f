/*
 * Hosts an observation entry screen made of three subcontrols: a review flowsheet above the
 * splitter, and a tools bar with a custom entry area below it. InitDOControl or Init creates a
 * child object context once and hands one data object to all three subcontrols, and SaveData
 * commits that child context only after the base save. Events from the tools bar (new, delete,
 * template, metric and flow view) and from the review control (selected order) are routed here.
 * These handlers update the selected order uid and set the read-only and delete permissions. The
 * inNewObservationOrder flag is state shared between the new-order handler and the review
 * selection handler.
 */
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Observation
{
  /// <summary>
  /// Implements IControlConfiguration by storing the splitter position, and IHistoryControl so the
  /// same screen can be shown read-only in a history view.
  /// </summary>
  public class ControlGeneralObservation
    : ControlObservationEntryBase, IControlConfiguration, IHistoryControl
  {
    protected bool inNewObservationOrder;
    /// <summary>
    /// Null until the first InitDOControl or Init call creates it. SaveData and
    /// LoadObservationItemSource both use it, so one of those calls must run first.
    /// </summary>
    protected ObjectContext childObjectContext;
    /// <summary>
    /// Suffix of the user setting section. When empty, the section is just "vital".
    /// </summary>
    protected string userSettingName = "";
    /// <summary>
    /// Guid.Empty means no template was set on the control, so Init falls back to the user's saved
    /// setting.
    /// </summary>
    protected Guid observationDefaultSettingUid = Guid.Empty;

    public ControlGeneralObservation()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Raised by OnObservationValueChanged and after a delete that reports success.
    /// </summary>
    public event EventHandler ObservationChanged;

    protected void OnObservationChanged()
    {
      if (ObservationChanged != null) ObservationChanged(this, EventArgs.Empty);
    }

    /// <summary>
    /// With a null data object or a null context, nothing happens. Otherwise the child context is
    /// created or reused and a data object is passed to the subcontrols.
    /// </summary>
    public override void InitDOControl(PrmDataObject dataObject)
    {
      if (dataObject != null && dataObject.Context != null)
      {
        CreateChildContext(dataObject.Context);
      }
    }

    /// <summary>
    /// Behaves exactly like the single-argument overload.
    /// </summary>
    public override void InitDOControl(PrmDataObject dataObject, Boolean bRecurse)
    {
      if (dataObject != null && dataObject.Context != null)
      {
        CreateChildContext(dataObject.Context);
      }
    }

    public override bool SaveData(bool bBypassRequiredCheck)
    {
      bool result = base.SaveData(bBypassRequiredCheck);
      // Child context changes are written only after the base save succeeds. If the base save
      // returns false, they stay pending in the child context.
      if (result) childObjectContext.SaveChanges();

      return result;
    }

    protected override void OnObservationOrderChanged(Guid observationOrderUid)
    {
      base.OnObservationOrderChanged(observationOrderUid);

      // The order is looked up in the current DataObject's context after the base handling has
      // run.
      ObservationOrderFactory obsFactory = new ObservationOrderFactory(DataObject.Context);
      ObservationOrder obs = obsFactory.FindObject(observationOrderUid);
      // When no order is found, the tools bar, review list and read-only state are all left as
      // they were.
      if (obs != null)
      {
        // A freshly added order with nothing entered yet can still be deleted.
        if (obs.Row.RowState == DataRowState.Added && !HasData)
        {
          controlObservationTools.AllowDelete = true;
        }

        // The review list is reloaded first, so the selection applies to the refreshed rows.
        controlReviewObservation.Reload();
        controlReviewObservation.SelectObservation(observationOrderUid);

        // This runs last and overwrites the AllowDelete set above. An order with an empty VisitUid
        // that is not deleted ends with AllowDelete true either way, and a visit-bound order ends
        // with false.
        AssignReadOnly(observationOrderUid);
      }
    }

    protected override void OnObservationValueChanged(ObservationValue observationValue)
    {
      base.OnObservationValueChanged(observationValue);

      // Every value change reaches ObservationChanged listeners, after the base handling.
      OnObservationChanged();
    }

    /// <summary>
    /// This and the next three Setup overrides copy an inherited field to the entry control only at
    /// run time. In design mode nothing is pushed.
    /// </summary>
    protected override void SetupReadOnly()
    {
      if (!DesignMode)
      {
        controlCustomObservationEntry.ReadOnly = _readOnly;
      }
    }

    protected override void SetupLabelMode()
    {
      if (!DesignMode)
      {
        controlCustomObservationEntry.LabelMode = _labelMode;
      }
    }

    protected override void SetupFindLabelPosition()
    {
      if (!DesignMode)
      {
        controlCustomObservationEntry.FindLabelPosition = _findLabelPosition;
      }
    }

    protected override void SetupMetricMode()
    {
      if (!DesignMode)
      {
        controlCustomObservationEntry.MetricEntryMode = _metricEntryMode;
      }
    }

    protected override bool GetHasData()
    {
      if (controlCustomObservationEntry.HasData) return true;
      // Data counts as present when the entry control holds values or the flowsheet shows at least
      // one column.
      return controlReviewObservation.FlowDataColumnCount > 0;
    }

    protected override void AssignObservationOrder()
    {
      if (_observationOrder != null)
      {
        // With no order set, the entry control keeps its previous ObservationOrderUid, and the
        // lines below read its current data.
        controlCustomObservationEntry.ObservationOrderUid = _observationOrder.ObservationOrderUid;
      }
      // Delete and editing follow whether the entry control shows data. With no data, the entry
      // stays read-only until a new order is started.
      controlObservationTools.AllowDelete = controlCustomObservationEntry.HasData;
      controlCustomObservationEntry.ReadOnly = !controlCustomObservationEntry.HasData;
    }

    protected override void LoadObservationControls(Guid observationDefaultSettingUid)
    {
      // Passes readOnlyContext, which Init stores before it loads the template.
      controlCustomObservationEntry.LoadCustomControls(observationDefaultSettingUid, readOnlyContext);
    }

    protected override void RemoveObservationControls()
    {
      controlCustomObservationEntry.RemoveObservationControls();
    }

    protected override List<Guid> GetListObservationItemUid()
    {
      return controlCustomObservationEntry.ListObservationItemUid;
    }

    public void LoadConfiguration(string name)
    {
      // The key is Name + "splitContainerHorz", so instances sharing the same Name share the
      // splitter position.
      splitContainerHorz.LoadConfiguration(Name + splitContainerHorz.Name);
    }

    /// <summary>
    /// Writes under the same key that LoadConfiguration reads, so a saved position is restored
    /// there.
    /// </summary>
    public void SaveConfiguration(string name)
    {
      splitContainerHorz.SaveConfiguration(Name + splitContainerHorz.Name);
    }

    private void LoadObservationItemSource()
    {
      // The item list is semicolon-terminated and here holds a single uid.
      String source = SystemGuid.ObservationItemSource.ToString() + ";";

      childObjectContext.FetchEntityList("LoadObservationFlowData", "@cacheEnabled", PrmApplication.ApplicationContext.CacheEnabled,
            "@PatientUid", _patientUid, "@VisitUid", null, "@ListItemObservationUid", source);
    }

    private void CreateChildContext(ObjectContext objectContext)
    {
      // first time in so create child context
      if (childObjectContext == null)
      {
        // The child context is created once. Later calls reuse it even when a different parent
        // context is passed.
        childObjectContext = ObjectContextFactory.CreateChildContext(objectContext, "GeneralObservation");
      }
      // if the child context is valid and is different than the moved coontext, create a base DO
      if (childObjectContext != null && childObjectContext.GetHashCode() != objectContext.GetHashCode())
      {
        // _dataObject is replaced only when the child context differs from the passed context.
        // Otherwise the existing _dataObject is handed to the subcontrols.
        _dataObject = new PrmDataObject("ObservationOrder", childObjectContext);
      }

      // All three subcontrols receive the same data object, so they work through one shared
      // context.
      controlCustomObservationEntry.InitDOControl(_dataObject);
      controlReviewObservation.InitDOControl(_dataObject);
      controlObservationTools.InitDOControl(_dataObject);
    }

    /// <summary>
    /// observationOrderUid must name an existing order, because the lookup result is used directly.
    /// </summary>
    private void AssignReadOnly(Guid observationOrderUid)
    {
      ObservationOrderFactory observationOrderFactory = new ObservationOrderFactory(DataObject.Context);
      ObservationOrder observation = observationOrderFactory.FindObject(observationOrderUid);

      using (new PrmSuspendLayout(this))
      {
        // Orders tied to a visit (non-empty VisitUid) or marked deleted are read-only and cannot
        // be deleted. Every other order is editable and deletable.
        if (observation.VisitUid != Guid.Empty || observation.IsDelete)
        {
          ReadOnly = true;
          controlObservationTools.AllowDelete = false;
        }
        else
        {
          ReadOnly = false;
          controlObservationTools.AllowDelete = true;
        }
      }
    }

    private void controlObservationTools_NewObservationOrder(object sender, EventArgs e)
    {
      using (new PrmSuspendLayout(this))
      {
        // The flag makes controlReviewObservation_ObservationOrderChanged return early while
        // NewObservation runs, so selection changes from the review control cannot overwrite the
        // order being created.
        inNewObservationOrder = true;
        // The new order takes the date chosen in the tools bar.
        NewObservation(controlObservationTools.PerformedDate);
        // ObservationOrderUid is read after NewObservation, so the tools bar receives the new
        // order's uid before the entry is opened for editing.
        controlObservationTools.ObservationOrderUid = ObservationOrderUid;
        controlCustomObservationEntry.ReadOnly = false;
        inNewObservationOrder = false;
      }
    }

    private void controlObservationTools_MetricModeChanged(object sender, EventArgs e)
    {
      // The tools bar's choice goes to this control and then to the review control, so all three
      // use the same metric mode.
      MetricEntryMode = controlObservationTools.MetricEntryMode;
      controlReviewObservation.MetricEntryMode = MetricEntryMode;
    }

    private void controlObservationTools_ViewAsFlowChanged(object sender, EventArgs e)
    {
      // Only the review control's display changes; the entry area is not touched.
      controlReviewObservation.ReviewAsFlow = controlObservationTools.ReviewAsFlow;
    }

    private void controlReviewObservation_ObservationOrderChanged(object sender, EventObservationOrderArgs e)
    {
      // Set only while a new order is being created; see
      // controlObservationTools_NewObservationOrder.
      if (inNewObservationOrder) return;
      using (new PrmSuspendLayout(this))
      {
        // A selection in the review list drives this control and the tools bar. AssignReadOnly
        // then applies the visit and deleted-order rules to that uid.
        ObservationOrderUid = e.ObservationOrderUid;
        controlObservationTools.ObservationOrderUid = e.ObservationOrderUid;
        AssignReadOnly(e.ObservationOrderUid);
      }
    }

    private void controlObservationTools_DeleteObservationOrder(object sender, EventArgs e)
    {
      // Listeners are notified only when the delete reports success: ObservationChanged first,
      // then the order-deleted notification.
      bool result = DeleteObservation(ObservationOrderUid, true);
      if (result)
      {
        OnObservationChanged();
        OnObservationOrderDeleted();
      }
    }

    private void controlObservationTools_DefaultSettingChanged(object sender, EventArgs e)
    {
      // The key "vital" + userSettingName is the same one Init reads, so the chosen template is
      // restored the next time.
      PrmApplication.ApplicationContext.CurrentUser.SetSetting("vital" + userSettingName, "ObservationDefaultSettingUid",
                  controlObservationTools.ObservationDefaultSettingUid, true);
      // Loading the template also sets the review observations, and the line after it sets them
      // again with the same uid.
      LoadDefaultCustomControls(controlObservationTools.ObservationDefaultSettingUid);
      // Need to assign observations to force update
      controlReviewObservation.SetObservations(controlObservationTools.ObservationDefaultSettingUid, ListObservationItemUid);
      // Metric mode and review units are reapplied after the template load, before the forced
      // reloads.
      controlObservationTools.MetricEntryMode = MetricEntryMode;
      controlReviewObservation.ReviewUnitOption = ReviewUnitOption;
      controlReviewObservation.Reload(true);

      // The review control is reloaded before this control's own reload and default setting.
      Reload(true);
      LoadDefaultSetting();
    }

    /// <summary>
    /// Called by Init and by the default-setting handler. Each call keeps the review flowsheet's
    /// observation list matched to the template just loaded.
    /// </summary>
    public override void LoadDefaultCustomControls(Guid observationDefaultSettingUid)
    {
      base.LoadDefaultCustomControls(observationDefaultSettingUid);
      // update review tab flowsheet
      controlReviewObservation.SetObservations(observationDefaultSettingUid, ListObservationItemUid);
    }

    public override void Reload()
    {
      // The item source is fetched only before the first load. Reload(true) fetches it again after
      // the base and review reloads.
      if (!dataLoaded)
      {
        LoadObservationItemSource();
      }
      base.Reload();
      controlReviewObservation.Reload();
    }

    public override void Reload(bool forceLoad)
    {
      // With forceLoad false, only the base and review reloads run, and the item source is not
      // fetched again.
      base.Reload(forceLoad);
      controlReviewObservation.Reload(forceLoad);
      if (forceLoad)
      {
        LoadObservationItemSource();
      }
    }

    #region Properties

    /// <summary>
    /// Stored on the tools bar, not in this control.
    /// </summary>
    [Description("Gets or sets the observation group name. This property defines where in the UI the observation default setting will be used.")]
    [DefaultValue("UserDefined Observations")]
    public String ObservationGroupName
    {
      get { return controlObservationTools.ObservationGroupName; }
      set { controlObservationTools.ObservationGroupName = value; }
    }

    /// <summary>
    /// Stored on the review control. It is hidden from the property grid and not serialized by the
    /// designer.
    /// </summary>
    [Description("Gets or sets if the review is in the history tab.")]
    [DefaultValue(false)]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool IsHistoryView
    {
      get { return controlReviewObservation.IsHistoryView; }
      set { controlReviewObservation.IsHistoryView = value; }
    }

    /// <summary>
    /// Setting null throws, because Replace is called on the value.
    /// </summary>
    public String UserSettingName
    {
      get { return userSettingName; }
      // Spaces become underscores because the name is part of the user setting key. For example,
      // "Foot Exam" gives the key "vitalFoot_Exam".
      set { userSettingName = value.Replace(" ", "_"); }
    }

    /// <summary>
    /// A plain field-backed value; Init reads it to decide whether to fall back to the user
    /// setting.
    /// </summary>
    [Category(" Dralano")]
    [Description("Gets or sets the ObservationDefaultSettingUid. Used to defined observation template and custom controls.")]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Guid ObservationDefaultSettingUid
    {
      get { return observationDefaultSettingUid; }
      set { observationDefaultSettingUid = value; }
    }

    /// <summary>
    /// Stored on the tools bar.
    /// </summary>
    [Category(" Dralano")]
    [Description("Gets or sets the AllowDefaultChanges. When \"false\" the user cannot change the observation template or custom controls.")]
    [DefaultValue(false)]
    public Boolean AllowDefaultChanges
    {
      get { return controlObservationTools.AllowDefaultChanges; }
      set { controlObservationTools.AllowDefaultChanges = value; }
    }

    #endregion Properties

    #region IHistoryControl

    public void Init(IVisitNoteBase visitNote, ObjectContextCache readOnlyContext)
    {
      // Must be stored before LoadDefaultCustomControls below, because LoadObservationControls
      // passes readOnlyContext to the entry control.
      this.readOnlyContext = readOnlyContext;
      CreateChildContext(visitNote.ObjectContext);
      // _patientUid is set here, before any reload uses it as @PatientUid.
      _patientUid = visitNote.PatientUid;
      InitParams(visitNote.PatientUid, visitNote.VisitUid, readOnlyContext);
      controlReviewObservation.InitParms(readOnlyContext, visitNote.PatientUid, visitNote.VisitUid);
      // This local shadows the field of the same name, so the fallback below never changes the
      // field itself.
      Guid observationDefaultSettingUid = ObservationDefaultSettingUid;

      // An ObservationDefaultSettingUid set on the control takes precedence. Otherwise the user's
      // saved setting is used, or Guid.Empty if none exists.
      if (ObservationDefaultSettingUid == Guid.Empty)
      {
        observationDefaultSettingUid = PrmApplication.ApplicationContext.CurrentUser.GetSetting("vital" + userSettingName, "ObservationDefaultSettingUid", Guid.Empty);
      }
      // The tools bar is given the resolved uid, so the template it shows matches the one that is
      // loaded.
      controlObservationTools.ObservationDefaultSettingUid = observationDefaultSettingUid;
      LoadDefaultCustomControls(observationDefaultSettingUid);
      // The history view always opens read-only with delete disabled, whatever the loaded template
      // allows.
      controlCustomObservationEntry.ReadOnly = true;
      controlObservationTools.AllowDelete = false;
      ReadOnly = true;
    }

    /// <summary>
    /// Selected means the control has data, either in entry fields or in flowsheet columns.
    /// </summary>
    public bool IsSelected
    {
      get { return GetHasData(); }
    }

    /// <summary>
    /// Empty body: calling it has no effect.
    /// </summary>
    public void RefreshHistory()
    {
    }

    #endregion IHistoryControl

    #region Dispose

    protected override void Dispose(bool disposing)
    {
      // release child object context
      if (childObjectContext != null && !childObjectContext.IsDisposed)
      {
        childObjectContext.Dispose();
        childObjectContext = null;
      }
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion Dispose

    #region Designer

    private System.ComponentModel.IContainer components = null;

    private ControlReviewObservation controlReviewObservation;
    private ControlCustomObservationEntry controlCustomObservationEntry;
    private ControlObservationTools controlObservationTools;
    private PrmSplitContainer splitContainerHorz;

    /// <summary>
    /// The splitter fixes Panel2, so resizing this control changes only the review flowsheet's
    /// height and leaves the tools bar and entry area as they are. This method also wires the tools
    /// bar and review events to the handlers above.
    /// </summary>
    private void InitializeComponent()
    {
      this.controlReviewObservation = new ControlReviewObservation();
      this.controlCustomObservationEntry = new ControlCustomObservationEntry();
      this.splitContainerHorz = new PrmSplitContainer();
      this.controlObservationTools = new ControlObservationTools();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerHorz)).BeginInit();
      this.splitContainerHorz.Panel1.SuspendLayout();
      this.splitContainerHorz.Panel2.SuspendLayout();
      this.splitContainerHorz.SuspendLayout();
      this.SuspendLayout();
      // 
      // controlReviewObservation
      // 
      this.controlReviewObservation.AutoUseParentDataObject = false;
      this.controlReviewObservation.Dock = System.Windows.Forms.DockStyle.Fill;
      this.controlReviewObservation.Location = new System.Drawing.Point(0, 0);
      this.controlReviewObservation.Margin = new System.Windows.Forms.Padding(4);
      this.controlReviewObservation.Name = "controlReviewObservation";
      this.controlReviewObservation.Padding = new System.Windows.Forms.Padding(1);
      this.controlReviewObservation.Size = new System.Drawing.Size(1225, 345);
      this.controlReviewObservation.TabIndex = 0;
      this.controlReviewObservation.ObservationOrderChanged += new System.EventHandler<EventObservationOrderArgs>(this.controlReviewObservation_ObservationOrderChanged);
      // 
      // controlCustomObservationEntry
      // 
      this.controlCustomObservationEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.controlCustomObservationEntry.AutoScroll = true;
      this.controlCustomObservationEntry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.controlCustomObservationEntry.Location = new System.Drawing.Point(2, 66);
      this.controlCustomObservationEntry.Margin = new System.Windows.Forms.Padding(4);
      this.controlCustomObservationEntry.Name = "controlCustomObservationEntry";
      this.controlCustomObservationEntry.Size = new System.Drawing.Size(1220, 162);
      this.controlCustomObservationEntry.TabIndex = 1;
      // 
      // splitContainerHorz
      // 
      this.splitContainerHorz.AnimationDelay = 20;
      this.splitContainerHorz.AnimationStep = 20;
      this.splitContainerHorz.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
      this.splitContainerHorz.Cursor = System.Windows.Forms.Cursors.Default;
      this.splitContainerHorz.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerHorz.ExpandParentForm = false;
      this.splitContainerHorz.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
      this.splitContainerHorz.Location = new System.Drawing.Point(0, 0);
      this.splitContainerHorz.Margin = new System.Windows.Forms.Padding(4);
      this.splitContainerHorz.Name = "splitContainerHorz";
      this.splitContainerHorz.Orientation = System.Windows.Forms.Orientation.Horizontal;
      // 
      // splitContainerHorz.Panel1
      // 
      this.splitContainerHorz.Panel1.Controls.Add(this.controlReviewObservation);
      this.splitContainerHorz.Panel1MinSize = 0;
      // 
      // splitContainerHorz.Panel2
      // 
      this.splitContainerHorz.Panel2.Controls.Add(this.controlObservationTools);
      this.splitContainerHorz.Panel2.Controls.Add(this.controlCustomObservationEntry);
      this.splitContainerHorz.Size = new System.Drawing.Size(1225, 586);
      this.splitContainerHorz.SplitterDistance = 345;
      this.splitContainerHorz.SplitterWidth = 10;
      this.splitContainerHorz.TabIndex = 7;
      this.splitContainerHorz.UseAnimations = false;
      this.splitContainerHorz.VisualStyle = PrmSplitter.VisualStyles.Mozilla;
      // 
      // controlObservationTools
      // 
      this.controlObservationTools.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.controlObservationTools.Location = new System.Drawing.Point(5, 2);
      this.controlObservationTools.Margin = new System.Windows.Forms.Padding(4);
      this.controlObservationTools.Name = "controlObservationTools";
      this.controlObservationTools.Size = new System.Drawing.Size(1214, 61);
      this.controlObservationTools.TabIndex = 5;
      this.controlObservationTools.VitalsView = false;
      this.controlObservationTools.MetricModeChanged += new System.EventHandler(this.controlObservationTools_MetricModeChanged);
      this.controlObservationTools.ViewAsFlowChanged += new System.EventHandler(this.controlObservationTools_ViewAsFlowChanged);
      this.controlObservationTools.NewObservationOrder += new System.EventHandler(this.controlObservationTools_NewObservationOrder);
      this.controlObservationTools.DeleteObservationOrder += new System.EventHandler(this.controlObservationTools_DeleteObservationOrder);
      this.controlObservationTools.DefaultSettingChanged += new System.EventHandler(this.controlObservationTools_DefaultSettingChanged);
      // 
      // ControlGeneralObservation
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.Controls.Add(this.splitContainerHorz);
      this.Margin = new System.Windows.Forms.Padding(5);
      this.Name = "ControlGeneralObservation";
      this.Size = new System.Drawing.Size(1225, 586);
      this.splitContainerHorz.Panel1.ResumeLayout(false);
      this.splitContainerHorz.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerHorz)).EndInit();
      this.splitContainerHorz.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion Designer

    #region IHistoryControl Members

    /// <summary>
    /// These explicit interface members forward to the inherited Control properties, so
    /// IHistoryControl callers read and write the same Name, Tag and Visible.
    /// </summary>
    string IHistoryControl.Name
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

    object IHistoryControl.Tag
    {
      get
      {
        return this.Tag;
      }
      set
      {
        this.Tag = value;
      }
    }

    bool IHistoryControl.Visible
    {
      get { return base.Visible; }
      set { base.Visible = value; }
    }

    #endregion IHistoryControl Members
  }
}
