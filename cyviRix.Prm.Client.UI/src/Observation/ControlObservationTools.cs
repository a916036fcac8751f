/*
 * Builds a WinForms strip over one observation order, made of buttons, check boxes, a defaults
 * lookup, a date box and a source text, and turns each user action into an event with no data for
 * the host form. Clicks and check changes go through private handlers to protected On methods,
 * which raise the public events. Handlers must therefore read state back through properties such
 * as PerformedDate or ObservationOrderUid. Most property setters store a flag and apply it to a
 * child control at once, and OnLoad applies the layout and enabled flags again. Assigning
 * ObservationOrderUid loads the order that later date changes write into. Printing also starts an
 * asynchronous disclosure audit in a separate object context.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Neo.Framework;
using Neo.Core;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Framework.Types;

using System.Threading.Tasks;
using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.DisclosureReason;

namespace cyviRix.Prm.Client.UI.Observation
{
    /// <summary>
    /// Toolbar over an observation order. It raises events for the host form and keeps no
    /// observation data of its own beyond the current ObservationOrder.
    /// </summary>
    public class ControlObservationTools : PrmDOUserControl
    {
        /// <summary>
        /// Mirrors checkBoxMetricMode in both directions: the check handler copies the box into
        /// this field, and the MetricEntryMode setter copies this field into the box.
        /// </summary>
        private bool _metricEntryMode;
        /// <summary>
        /// Mirrors checkBoxFlow. SetupVitalsView also writes it directly when it switches to
        /// history view.
        /// </summary>
        private bool _reviewAsFlow;
        
        private PrmCheckBox checkBoxFlow;
        private FindDateBox findDatePerformed;
        private PrmCheckBox checkBoxMetricMode;
        private FindTextControl findDefaults;
        /// <summary>
        /// Only the ObservationOrderUid setter assigns this field, and Dispose clears it. While it
        /// is null, date changes in the box are not written anywhere and PerformDateChanged is not
        /// raised.
        /// </summary>
        private ObservationOrder _observationOrder;

        /// <summary>
        /// The four flags all start true. Their Setup methods push them to the child controls, both
        /// from the property setters and again in OnLoad.
        /// </summary>
        private bool _allowDateChange = true;
        private bool _allowNew = true;
        private bool _allowDelete = true;
        private bool _vitalsView = true;
        /// <summary>
        /// Protected so subclasses can choose another group. SetupFindControlContext falls back to
        /// the same literal when this is null or empty.
        /// </summary>
        protected string _observationGroupName = "Vital Sign";

        public ControlObservationTools()
        {
            InitializeComponent();

            // The runtime wiring is skipped when DesignMode reports true, so the designer does not
            // bind the source control or restyle the buttons.
            if (!DesignMode)
            {
                // Binds the source text to the fixed source observation item before any order uid
                // is passed to it.
                controlGenericSource.ObservationItemUid = SystemGuid.ObservationItemSource;
                // Only the delete and print buttons get the standard border colour here. The New
                // button keeps its default.
                buttonDelete.FlatAppearance.BorderColor = cyviRix.Prm.Client.UI.BaseControls.UIStandard.ButtonBorderColor;
                buttonPrint.FlatAppearance.BorderColor = cyviRix.Prm.Client.UI.BaseControls.UIStandard.ButtonBorderColor;
            }
        }

        /// <summary>
        /// None of these events carries data; each is raised with EventArgs.Empty. Handlers read
        /// the new state from this control's properties.
        /// </summary>
        public event EventHandler MetricModeChanged;
        public event EventHandler ViewAsFlowChanged;
        public event EventHandler NewObservationOrder;
        public event EventHandler DeleteObservationOrder;
        public event EventHandler DefaultSettingChanged;
        public event EventHandler PrintSheet;
        public event EventHandler PerformDateChanged;

        /// <summary>
        /// Both callers update _metricEntryMode before calling this, so a handler reading
        /// MetricEntryMode sees the new value.
        /// </summary>
        protected void OnMetricModeChanged()
        {
            if (MetricModeChanged != null)
            {
                MetricModeChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raised after _reviewAsFlow is updated. It can also fire during load, when
        /// SetupVitalsView checks the flow box in history view.
        /// </summary>
        protected void OnViewAsFlowChanged()
        {
            if (ViewAsFlowChanged != null)
            {
                ViewAsFlowChanged(this, EventArgs.Empty);
            }
        }

        protected void OnNewObservationOrder()
        {
            // A new order always starts dated now, and this happens before handlers run. The text
            // is set explicitly so the box shows the short date even if DateTimeValue does not
            // refresh it.
            findDatePerformed.DateTimeValue = DateTime.Now;
            findDatePerformed.Text = findDatePerformed.DateTimeValue.ToShortDateString();

            if (NewObservationOrder != null)
            {
                NewObservationOrder(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Only raises the event. The control neither deletes nor forgets _observationOrder; once
        /// the host deletes or detaches the row, ObservationOrderUid reports Guid.Empty.
        /// </summary>
        protected void OnDeleteObservationOrder()
        {
            if (DeleteObservationOrder != null)
            {
                DeleteObservationOrder(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Called only after the selected default setting row has been reloaded.
        /// </summary>
        protected void OnDefaultSettingChanged()
        {
            if (DefaultSettingChanged != null)
            {
                DefaultSettingChanged(this, EventArgs.Empty);
            }
        }

        protected void OnPrintSheet()
        {
            if (PrintSheet != null)
            {
                // The audit entry is created only when a PrintSheet handler is attached.
                // CreateRecordDisclosureAuditEntry is async void, so it returns at its first await
                // and PrintSheet handlers run before the patient load and audit save finish.
                CreateRecordDisclosureAuditEntry();
                PrintSheet(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Called only after the current order's perform and extract times and UpdateCompleted have
        /// run.
        /// </summary>
        protected void OnPerformDateChanged()
        {
            if (PerformDateChanged != null)
            {
                PerformDateChanged(this, EventArgs.Empty);
            }
        }


        /// <summary>
        /// Writes one print disclosure audit for the form's patient. The patient itself is recorded
        /// as recipient and as the person disclosed to. Nothing is written when the patient cannot
        /// be loaded.
        /// </summary>
        private async void CreateRecordDisclosureAuditEntry()
        {
            // The user's uid and name are read before the first await and are used later for the
            // audit data.
            Guid currentUserUid = PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid;
            string currentUserName = PrmApplication.ApplicationContext.CurrentUser.FullName;

            // The patient is read through the parent form's object context, but the audit is
            // written through its own context below. Saving it therefore never commits the form's
            // pending edits.
            Patient patient = null;
            try
            {
                // ParentDOForm supplies both the patient uid and the object context used for the
                // read.
                patient = await LoadPatient(ParentDOForm.PatientUid, ParentDOForm.ObjectContext);
            }
            catch (Exception ex)
            {
                // A failed load is shown rather than thrown out of this async void method, and
                // nothing is written.
                ExceptionUI.DisplayException(ex);
            }

            // Reached with null when the load threw or returned no patient, and then no audit is
            // created.
            if (patient != null)
            {
                // This context is disposed at the end of the block whether or not CreateAudit or
                // SaveChanges throws. Exceptions from those two calls are not caught in this
                // method.
                using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    // Two spaces separate the first fields and three come before the trailing
                    // label. For example: "Patient: A B  Address: ...  DOB: ...  MRN: 123   Print
                    // Medical History".
                    string description = string.Format("Patient: {0}  Address: {1}  DOB: {2}  MRN: {3}   {4}",
                        patient.Person.FullName,
                        patient.Person.Address1 != null ? patient.Person.Address1.FullAddress : string.Empty,
                        patient.Person.Birthdate,
                        patient.MedicalRecordNumber,
                        "Print Medical History");

                    // The audit is filed as a print, delivered by SaveToFile. The patient fills
                    // the subject, the recipient and both disclosed-to fields. The reason and
                    // document name are fixed literals.
                    var data = new RecordDisclosureAuditCreationData(currentUserUid, currentUserName)
                    {
                        PatientUid = patient.PersonUid,
                        DisclosureMethod = RecordDisclosureAuditBase.DisclosureMethods.SaveToFile,
                        DisclosureType = RecordDisclosureAuditBase.DisclosureTypes.Print,
                        DisclosureRecipientUid = patient.PersonUid,
                        DisclosedToDescription = patient.Person.FullName,
                        DisclosureDescription = description,
                        DisclosureReason = "Not available",
                        DisclosedTo = patient.Person.FullName,
                        DisclosedBy = currentUserName,
                        RecipientType = RecordDisclosureAuditBase.RecipientTypes.Patient,
                        IsPortal = RecordDisclosureAuditBase.IsPortals.No,
                        DocumentName = "None",
                    };

                    IRecordDisclosureAuditCreator creator = new RecordDisclosureAuditCreator();

                    creator.CreateAudit(objectContext, data);
                    // Saves only the audit context created above, which is disposed right after.
                    objectContext.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Properties set before load are applied again here, now that the child controls are in
        /// their final state.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event first, so the host's Load handlers run before the
            // flags below are applied.
            base.OnLoad(e);

            if (!DesignMode)
            {
                // Runs first. In history view it checks the flow box, which can raise
                // ViewAsFlowChanged while the control is still loading.
                SetupVitalsView();
                SetupAllowDelete();
                SetupAllowDateChange();
                SetupAllowNew();
            }
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            // The source control shares this control's data object.
            _dataObject = dataObject;
            // The data object is stored before it is handed to the source control.
            controlGenericSource.InitDOControl(_dataObject);
        }

        /// <summary>
        /// bRecurse is not used; both overloads do the same work.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject, bool bRecurse)
        {
            this.InitDOControl(dataObject);
        }

        /// <summary>
        /// Called on every ObservationDefaultSettingUid assignment. A group name changed later
        /// therefore takes effect only at the next assignment of that property.
        /// </summary>
        private void SetupFindControlContext()
        {
            // An empty or null group name falls back to "Vital Sign".
            if (string.IsNullOrEmpty(this.ObservationGroupName))
            {
                findDefaults.ControlContext.Add("ObservationGroupName", "Vital Sign");
            }
            else
            {
                findDefaults.ControlContext.Add("ObservationGroupName", ObservationGroupName);
            }
        }

        private void SetupVitalsView()
        {
            if (!DesignMode)
            {
                // The flow box shows only in vitals view. The history row holding the date label,
                // date box and source text shows only outside it.
                checkBoxFlow.Visible = _vitalsView;

                panelHistoryView.Visible = !_vitalsView;

                // In vitals view only the general panel row is shown, so the control shrinks to
                // that panel's height.
                if (_vitalsView)
                {
                    // With the designer sizes, both panels are 30 high, so the control becomes 30
                    // high in vitals view and 30 + 30 = 60 in history view.
                    this.Height = panelGeneral.Height;
                }
                else
                {
                    // History view shows both rows and always switches to flow review. Setting
                    // Checked fires checkBoxFlow_CheckedChanged, which raises ViewAsFlowChanged
                    // when the value changes.
                    this.Height = panelGeneral.Height + panelHistoryView.Height;
                    checkBoxFlow.Checked = true;
                    // Set explicitly because when the box is already checked, no CheckedChanged
                    // fires and the handler would not update the field.
                    _reviewAsFlow = true;
                }
            }
        }

        /// <summary>
        /// Like the other Setup methods, this does nothing in design mode, so the designer always
        /// shows the child controls in their designed state.
        /// </summary>
        private void SetupAllowNew()
        {
            if (!DesignMode)
            {
                buttonNew.Enabled = _allowNew;
            }
        }

        private void SetupAllowDateChange()
        {
            if (!DesignMode)
            {
                findDatePerformed.Enabled = _allowDateChange;
            } 
        }

        private void SetupAllowDelete()
        {
            if (!DesignMode)
            {
                buttonDelete.Enabled = _allowDelete;
            }
        }

        private DateTime GetDatePerformed()
        {
            // Falls back to now when the date box is hidden or has no selected text.
            if ((findDatePerformed.Visible) && (!string.IsNullOrEmpty(findDatePerformed.SelectedText)))
            {
                return findDatePerformed.DateTimeValue;
            }

            return DateTime.Now;
        }

        /// <summary>
        /// The query arguments alternate a parameter name with its value: the patient guid, then
        /// the application's cache flag. The caller treats a null result as no patient.
        /// </summary>
        public async Task<Patient> LoadPatient(Guid patientUid, IObjectContextAsync objectContext)
        {
            Patient patient = await objectContext.GetObjectAsync<Patient>("LoadPatient", new object[] { "@guid", patientUid, "@useCache", PrmApplication.ApplicationContext.CacheEnabled });
            return patient;
        }

        /// <summary>
        /// Runs for a user click and also when the MetricEntryMode setter changes Checked. Either
        /// way the field is set before the event.
        /// </summary>
        private void checkBoxMetricMode_CheckedChanged(object sender, EventArgs e)
        {
            _metricEntryMode = checkBoxMetricMode.Checked;
            OnMetricModeChanged();
        }

        /// <summary>
        /// Runs for a user click, when ReviewAsFlow changes Checked, and when SetupVitalsView
        /// checks the box for history view.
        /// </summary>
        private void checkBoxFlow_CheckedChanged(object sender, EventArgs e)
        {
            _reviewAsFlow = checkBoxFlow.Checked;
            OnViewAsFlowChanged();
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            OnNewObservationOrder();
        }

        /// <summary>
        /// The button is disabled when AllowDelete is false; this handler itself does not check the
        /// flag.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            OnDeleteObservationOrder();
        }

        private void findDefaults_SelectionChanged(object sender, EventArgs e)
        {
            // The selected default setting row is reloaded before the event is raised, so handlers
            // read current template data rather than a cached row.
            DataObject.Context.ReloadObjectFromTable("ListObservationDefaultSetting", ObservationDefaultSettingUid);
            OnDefaultSettingChanged();
        }

        private void findDatePerformed_SelectionChanged(object sender, EventArgs e)
        {
            // With no order loaded, a date change is ignored and PerformDateChanged is not raised.
            // Both the perform and extract times take the same value.
            if (_observationOrder != null)
            {
                // PerformedDate returns DateTime.Now in vitals view, not the date picked in the
                // box.
                _observationOrder.PerformDateTime = PerformedDate;
                _observationOrder.ExtractDateTime = PerformedDate;
                // Both times are set before UpdateCompleted runs, and the event is raised after
                // it. Handlers therefore see the order after it has been updated.
                _observationOrder.UpdateCompleted();
                OnPerformDateChanged();
            }
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            OnPrintSheet();    
        }

        #region Properties
        
        [Category(" Dralano")]
        [Description("Gets or sets vitals view.  When \"true\" this control is used to entry vital observations.  Effects can only be seen at runtime.")]
        [DefaultValue(true)]
        public bool VitalsView
        {
            get
            {
                return _vitalsView;
            }
            set
            {
                // Layout is redone only on an actual change.
                if (_vitalsView != value)
                {
                    _vitalsView = value;
                    // Switching to history view here can raise ViewAsFlowChanged through the flow
                    // box.
                    SetupVitalsView();
                }
            }
        }


        [Category(" Dralano")]
        [Description("Gets or sets the selected date in the findPreformDate control.  Always returns \"Now\" when \"VitalsView\" is \"true\".")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime PerformedDate
        {
            get
            {
                // In vitals view the date box is ignored and the current time is returned on every
                // read.
                return (this.VitalsView) ? DateTime.Now : findDatePerformed.DateTimeValue;
            }
            set
            {
                // Writes are dropped in vitals view.
                if (!this.VitalsView)
                {
                    // The value goes into the box first; only the empty-date case then clears the
                    // text.
                    findDatePerformed.DateTimeValue = value;

                    // DateTime.MinValue means no perform date; the text is cleared so the box
                    // shows empty instead of the minimum date.
                    if (value == DateTime.MinValue)
                    {
                        findDatePerformed.Text = "";
                    }
                }
            }
        }

        [Category(" Dralano")]
        [DefaultValue(false)]
        [Description("Gets or sets the entry mode; either metric or english, runtime only.")]
        public bool MetricEntryMode
        {
            get
            {
                return _metricEntryMode;
            }
            set
            {
                // Setting Checked at runtime runs checkBoxMetricMode_CheckedChanged, so assigning
                // this property also raises MetricModeChanged.
                if (_metricEntryMode != value)
                {
                    // The field is updated before Checked is set, so the handler that the change
                    // triggers copies back the same value.
                    _metricEntryMode = value;

                    // In design mode only the field changes; the box stays as designed and no
                    // MetricModeChanged is raised.
                    if (!DesignMode) 
                    {
                        checkBoxMetricMode.Checked = _metricEntryMode;
                    }
                }
            }
        }

        [Category(" Dralano")]
        [DefaultValue(false)]
        [Description("Gets or sets the review as flow.  Effects can only be seen at runtime.")]
        public bool ReviewAsFlow
        {
            get
            {
                return _reviewAsFlow;
            }
            set
            {
                if (_reviewAsFlow != value)
                {
                    // As with MetricEntryMode, the field is written before the box, and in design
                    // mode no event is raised.
                    _reviewAsFlow = value;

                    // Setting Checked at runtime also raises ViewAsFlowChanged through the
                    // checkbox handler.
                    if (!DesignMode)
                    {
                        checkBoxFlow.Checked = _reviewAsFlow;
                    }
                }
            }
        }

        [Category(" Dralano")]
        [DefaultValue(true)]
        [Description("Gets or sets AllowDateChange property.  When \"true\" the user can change the perform date.")]
        public bool AllowDateChange
        {
            get
            {
                return _allowDateChange;
            }
            set
            {
                // There is no equality check, so every assignment reapplies the enabled state.
                _allowDateChange = value;
                SetupAllowDateChange();
            }
        }

        [Category(" Dralano")]
        [DefaultValue(true)]
        [Description("Gets or sets AllowDelete.  When \"true\" the user may delete the selected observation.")]
        public bool AllowDelete
        {
            get
            {
                return _allowDelete;
            }
            set
            {
                // This setter has an equality check, unlike AllowDateChange and AllowNew. OnLoad
                // reapplies the flag regardless.
                if (_allowDelete != value)
                {
                    _allowDelete = value;
                    SetupAllowDelete();
                }
            }
        }

        [Category(" Dralano")]
        [Description("Gets or sets the ObservationDefaultSettingUid. Used to defined observation template and custom controls.")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid ObservationDefaultSettingUid
        {
            get
            {
                // Returns whatever the defaults lookup currently has selected.
                return findDefaults.SelectedGuid;
            }
            set
            {
                // The group-name context must be added before LoadData so the lookup is filtered
                // by group.
                this.SetupFindControlContext();
                // The selection loaded here is what the getter returns afterwards.
                findDefaults.LoadData(value);
            }
        }

        [Category(" Dralano")]
        [Description("Gets or sets the AllowDefaultChanges. When \"false\" the user cannot change the observation template or custom controls.")]
        [DefaultValue(false)]
        public bool AllowDefaultChanges
        {
            get
            {
                // The enabled state of the defaults lookup is the stored value; there is no
                // backing field.
                return findDefaults.Enabled;
            }
            set
            {
                findDefaults.Enabled = value;
            }
        }

        [Category(" Dralano")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid ObservationOrderUid
        {
            get
            {
                // Deleted or detached rows report Guid.Empty. Assigning the same uid after a
                // delete is then seen as a change and reloads the order.
                if ((_observationOrder == null) || (_observationOrder.Row.RowState == DataRowState.Deleted) || (_observationOrder.Row.RowState == DataRowState.Detached))
                {
                    return Guid.Empty;
                }

                return _observationOrder.ObservationOrderUid;
            }
            set
            {
                // This compares against the getter, so a deleted order counts as no order.
                if (ObservationOrderUid != value)
                {
                    // A new factory is built on the data object's context for each change of uid.
                    ObservationOrderFactory factory = new ObservationOrderFactory(DataObject.Context);
                    // When the uid is not found, _observationOrder becomes null, and the source
                    // control and date keep their previous values.
                    _observationOrder = factory.FindObject(value);  

                    if (_observationOrder != null)
                    {
                        // The source control follows the loaded order's uid only when the order
                        // was found.
                        controlGenericSource.ObservationOrderUid = _observationOrder.ObservationOrderUid;

                        if (_observationOrder.PerformDateTime.HasValue)
                        {
                            // A stored perform date is pushed into the box through the
                            // PerformedDate setter, which drops it in vitals view.
                            PerformedDate = (DateTime)_observationOrder.PerformDateTime;
                        }
                        else
                        {
                            // An order without a perform date clears the date box. See the
                            // PerformedDate setter.
                            PerformedDate = DateTime.MinValue;
                        }
                    }
                }
            }
        }

        [DefaultValue("Vital Sign")]
        [Description("Gets or sets the observation group name. This property defines where in the UI the observation default setting will be used.")]
        public string ObservationGroupName
        {
            get
            {
                return _observationGroupName;
            }
            set
            {
                // Only stored. The defaults lookup is refiltered on the next
                // ObservationDefaultSettingUid assignment, not here.
                _observationGroupName = value;
            }
        }

        [Category(" Dralano")]
        [DefaultValue(true)]
        [Description("Gets or sets AllowDelete.  When \"true\" the user may a new observation no matter the state of the ReadOnly property.")]
        public bool AllowNew
        {
            get
            {
                return _allowNew;
            }
            set
            {
                // No equality check, so every assignment reapplies the New button's enabled state.
                _allowNew = value;
                SetupAllowNew();
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components holds the buttons and panels that InitializeComponent built with it.
            // base.Dispose then handles the remaining child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Drops the reference to the order so the disposed control does not keep its data row
            // alive.
            _observationOrder = null;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Created in InitializeComponent and handed to the buttons and panels that take a
        /// container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// All event wiring for the children lives here: both check boxes, the date box, the
        /// defaults lookup and the three buttons. The buttons sit at the left of the top row,
        /// panelGeneral sits beside them from x 160, and panelHistoryView forms the second row at y
        /// 30.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBoxFlow = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.findDatePerformed = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.checkBoxMetricMode = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.findDefaults = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelDatePerformed = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.buttonNew = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonDelete = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.panelHistoryView = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.controlGenericSource = new cyviRix.Prm.Client.UI.Observation.ControlGenericText();
            this.panelGeneral = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.buttonPrint = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.findDefaults)).BeginInit();
            this.panelHistoryView.SuspendLayout();
            this.panelGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxFlow
            // 
            this.checkBoxFlow.Actions = null;
            this.checkBoxFlow.AutoSize = true;
            this.checkBoxFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxFlow.Location = new System.Drawing.Point(442, 4);
            this.checkBoxFlow.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxFlow.Name = "checkBoxFlow";
            this.checkBoxFlow.Size = new System.Drawing.Size(54, 21);
            this.checkBoxFlow.TabIndex = 15;
            this.checkBoxFlow.Text = "Flow";
            this.checkBoxFlow.ToolTipText = "Review as flow when checked";
            this.checkBoxFlow.UseVisualStyleBackColor = true;
            this.checkBoxFlow.CheckedChanged += new System.EventHandler(this.checkBoxFlow_CheckedChanged);
            // 
            // findDatePerformed
            // 
            this.findDatePerformed.BackColor = System.Drawing.Color.White;
            this.findDatePerformed.Location = new System.Drawing.Point(120, 4);
            this.findDatePerformed.Margin = new System.Windows.Forms.Padding(4);
            this.findDatePerformed.Name = "findDatePerformed";
            this.findDatePerformed.Size = new System.Drawing.Size(128, 25);
            this.findDatePerformed.TabIndex = 13;
            this.findDatePerformed.SelectionChanged += new System.EventHandler(this.findDatePerformed_SelectionChanged);
            // 
            // checkBoxMetricMode
            // 
            this.checkBoxMetricMode.Actions = null;
            this.checkBoxMetricMode.AutoSize = true;
            this.checkBoxMetricMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxMetricMode.Location = new System.Drawing.Point(290, 4);
            this.checkBoxMetricMode.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxMetricMode.Name = "checkBoxMetricMode";
            this.checkBoxMetricMode.Size = new System.Drawing.Size(140, 21);
            this.checkBoxMetricMode.TabIndex = 14;
            this.checkBoxMetricMode.Text = "Metric Entry Mode";
            this.checkBoxMetricMode.UseVisualStyleBackColor = true;
            this.checkBoxMetricMode.CheckedChanged += new System.EventHandler(this.checkBoxMetricMode_CheckedChanged);
            // 
            // findDefaults
            // 
            this.findDefaults.BackColor = System.Drawing.Color.White;
            this.findDefaults.FindTableName = "ObservationDefaultSettings";
            this.findDefaults.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findDefaults.LabelText = "Defaults";
            this.findDefaults.LeftSideOffset = 60;
            this.findDefaults.Location = new System.Drawing.Point(7, 5);
            this.findDefaults.Margin = new System.Windows.Forms.Padding(4);
            this.findDefaults.Name = "findDefaults";
            this.findDefaults.Size = new System.Drawing.Size(277, 23);
            this.findDefaults.TabIndex = 11;
            this.findDefaults.ToolTipText = "";
            this.findDefaults.SelectionChanged += new System.EventHandler(this.findDefaults_SelectionChanged);
            // 
            // labelDatePerformed
            // 
            this.labelDatePerformed.AutoSize = true;
            this.labelDatePerformed.Location = new System.Drawing.Point(4, 6);
            this.labelDatePerformed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDatePerformed.Name = "labelDatePerformed";
            this.labelDatePerformed.Size = new System.Drawing.Size(108, 17);
            this.labelDatePerformed.TabIndex = 9;
            this.labelDatePerformed.Text = "Date Performed";
            this.labelDatePerformed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonNew
            // 
            this.buttonNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNew.Image = null;
            this.buttonNew.Location = new System.Drawing.Point(7, 1);
            this.buttonNew.Margin = new System.Windows.Forms.Padding(4);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(57, 27);
            this.buttonNew.TabIndex = 10;
            this.buttonNew.Text = "New";
            this.buttonNew.ToolTipText = "Press to create a new observation";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDelete.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.DeleteX;
            this.buttonDelete.Location = new System.Drawing.Point(70, 1);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(41, 27);
            this.buttonDelete.TabIndex = 18;
            this.buttonDelete.ToolTipText = "Press to delete selected observations";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // panelHistoryView
            // 
            this.panelHistoryView.ColumnName = "";
            this.panelHistoryView.ControlContextKey = "";
            this.panelHistoryView.Controls.Add(this.controlGenericSource);
            this.panelHistoryView.Controls.Add(this.labelDatePerformed);
            this.panelHistoryView.Controls.Add(this.findDatePerformed);
            this.panelHistoryView.Location = new System.Drawing.Point(1, 30);
            this.panelHistoryView.Margin = new System.Windows.Forms.Padding(4);
            this.panelHistoryView.Name = "panelHistoryView";
            this.panelHistoryView.Size = new System.Drawing.Size(588, 30);
            this.panelHistoryView.TabIndex = 21;
            // 
            // controlGenericSource
            // 
            this.controlGenericSource.BackColor = System.Drawing.Color.White;
            this.controlGenericSource.LabelMode = cyviRix.Prm.Client.Interfaces.ObservationLabelMode.AboveTextBox;
            this.controlGenericSource.LabelText = "Source";
            this.controlGenericSource.Location = new System.Drawing.Point(255, 1);
            this.controlGenericSource.Margin = new System.Windows.Forms.Padding(0);
            this.controlGenericSource.Name = "controlGenericSource";
            this.controlGenericSource.Size = new System.Drawing.Size(326, 25);
            this.controlGenericSource.TabIndex = 21;
            // 
            // panelGeneral
            // 
            this.panelGeneral.ColumnName = "";
            this.panelGeneral.ControlContextKey = "";
            this.panelGeneral.Controls.Add(this.checkBoxFlow);
            this.panelGeneral.Controls.Add(this.checkBoxMetricMode);
            this.panelGeneral.Controls.Add(this.findDefaults);
            this.panelGeneral.Location = new System.Drawing.Point(160, 0);
            this.panelGeneral.Margin = new System.Windows.Forms.Padding(4);
            this.panelGeneral.Name = "panelGeneral";
            this.panelGeneral.Size = new System.Drawing.Size(507, 30);
            this.panelGeneral.TabIndex = 22;
            // 
            // buttonPrint
            // 
            this.buttonPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPrint.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.printer;
            this.buttonPrint.Location = new System.Drawing.Point(116, 1);
            this.buttonPrint.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(41, 27);
            this.buttonPrint.TabIndex = 23;
            this.buttonPrint.ToolTipText = "Press to print vitals review.";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // ControlObservationTools
            // 
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.panelGeneral);
            this.Controls.Add(this.panelHistoryView);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonNew);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlObservationTools";
            this.Size = new System.Drawing.Size(668, 60);
            ((System.ComponentModel.ISupportInitialize)(this.findDefaults)).EndInit();
            this.panelHistoryView.ResumeLayout(false);
            this.panelHistoryView.PerformLayout();
            this.panelGeneral.ResumeLayout(false);
            this.panelGeneral.PerformLayout();
            this.ResumeLayout(false);

        }

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelDatePerformed;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonNew;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonDelete;
        /// <summary>
        /// Both panels are protected so subclasses can reach them. SetupVitalsView reads their
        /// heights to size the control.
        /// </summary>
        protected cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelHistoryView;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelGeneral;
        private ControlGenericText controlGenericSource;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonPrint;
    }
}
