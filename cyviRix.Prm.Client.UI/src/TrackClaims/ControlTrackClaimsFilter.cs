/*
 * Lists superbills that are waiting for claims, and drives claim scrubbing, creation, printing,
 * export, download and transmission for the rows the user selects. The static ProcessClaims
 * methods check access, set the shared static mode flags and open a threaded search form that
 * hosts this control; an optional superbill payer limits the view to that one superbill. Filter
 * values become query conditions in GenerateQualifier, and toolbar clicks go through
 * HandleButtonClick_Begin to Process. Process either queues claim batches on the batch-process
 * route, or scrubs and then creates claims on background threads. Each thread ends in
 * _asyncProcessingThread_Completed, which picks the scrub, claim-creation or transmission
 * follow-up from the thread's Type string. Fields such as selectedItems, selectedDict and
 * transmittedBatches carry state from one of these steps to the next, so the steps must run in
 * that order.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Neo.Core;
using Neo.Framework;
using Neo.Database;
using Neo.Core.Qualifiers;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using cyviRix.Prm.Client.UI.BaseControls.Window;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.Billing;

namespace cyviRix.Prm.Client.UI.TrackClaims
{
    public partial class ControlTrackClaimsFilter : ControlSuperbillFilter
    {
        //==========
        // FIELDS
        //==========
        private readonly IPrmBatchProcessClientEndpoint batchProcessClientEndpoint;
        /// <summary>
        /// The payer finder and its label are added by this class, beside the filters inherited
        /// from ControlSuperbillFilter.
        /// </summary>
        protected PrmLabel _labelPayer;
        protected FindTextControl _findPayer;
        protected PrmLabel _labelClaimFormatType;
        protected FindTextControl _findTextClaimFormatType;
        /// <summary>
        /// Holds the rows of the current button click. HandleButtonClick_Begin sets it, Process may
        /// remove rows from this same list object, and AfterScrubSuperbillsClaims may replace it
        /// with a smaller list. ProcessSuperbills and getSelectedDict read this field, not a
        /// parameter.
        /// </summary>
        protected IList selectedItems;
        /// <summary>
        /// AfterTransmissionExport does all of its batch, file and detail lookups in this context.
        /// Other methods create their own short-lived contexts instead.
        /// </summary>
        protected ObjectContext claimingObjectContext;
        /// <summary>
        /// Set by AfterScrubSuperbillsClaims when at least one selected row appears in the scrub
        /// error list. It is reset to false by CheckErrorRows and again just before the continue
        /// prompt.
        /// </summary>
        protected bool _bErrors = false;
        protected FindTextControl _findClearinghouse;
        /// <summary>
        /// Filled on first use by SetDefaultSearchCriteria with the first clearinghouse whose
        /// Inactive flag is false, and kept for later Clear calls. The selection handler loads it
        /// whenever an electronic format has no clearinghouse chosen. It stays null when no such
        /// clearinghouse is found.
        /// </summary>
        protected ListClaimClearingHouse _defaultElectronicClearinghouse;
        protected PrmLabel _labelClearinghouse;
        /// <summary>
        /// Row count of the layout group that is being processed. The after-process handlers
        /// compare it with the InsertedClaimCount the creator returns, to choose between the "could
        /// not be generated" and the "some could not be generated" messages.
        /// </summary>
        protected int _intAttemptedClaimCount = 0;
        /// <summary>
        /// Set again on every button click and true only for Export. It decides whether batches are
        /// marked Exporting, whether EDI files are saved to disk, and whether the transmitter XML
        /// carries the Exporting attribute.
        /// </summary>
        protected bool _export = false;
        protected PrmLabel prmLabelPrimaryInsurance;
        protected FindTextControl findPrimaryInsurance;
        private const string FORM_CAPTION_BASE = "Process Claims";
        /// <summary>
        /// The layout the user picked through GetClaimFormLayout. Every click resets it to null.
        /// While it is set, getSelectedDict puts every row into one group keyed by its uid, and the
        /// paper print handlers use it before the per-group layout.
        /// </summary>
        protected ListClaimFormLayout SelectedListClaimFormLayout = null;
        protected PrmCheckBox prmCheckBoxIncludeNoClaimFormatType;
        /// <summary>
        /// Static: set by ProcessClaims before the form opens and read by every instance.
        /// </summary>
        public static bool usePaperClaim = false;
        /// <summary>
        /// Set true by each ProcessClaims overload once access is granted. It is never reset to
        /// false in this class.
        /// </summary>
        public static bool processClaimMode = false;
        /// <summary>
        /// The single superbill this instance is limited to, or null. When it is set, defaults are
        /// skipped, the query filters by its ExternalID, only Print is enabled and canProcess
        /// always passes.
        /// </summary>
        private ViewSuperbillPayer _limitToSuperbillPayer;
        /// <summary>
        /// One processor is kept for the control's lifetime, so the claim-creation calls and the
        /// later Clear and Print calls in the completion handlers go through the same object.
        /// </summary>
        protected ClaimProcessor claimProcessor = new ClaimProcessor();
        /// <summary>
        /// The last path picked in a save dialog. UpdateStatusAndNote and AfterTransmissionExport
        /// read it for the export note text, so it must be assigned before they run.
        /// </summary>
        protected string strFileName = "";
        /// <summary>
        /// Selected rows grouped by claim form layout uid. It is null when no multi-group run is in
        /// progress, and holds the groups still waiting while one is running. Each group is removed
        /// after its thread completes.
        /// </summary>
        protected Dictionary<Guid?, IEntityObjectList> selectedDict = null;
        /// <summary>
        /// The group whose claims are being created right now. AfterProcessSuperbills removes its
        /// key from selectedDict when the thread for that group finishes.
        /// </summary>
        protected KeyValuePair<Guid?, IEntityObjectList> kvpSelectedDict = new KeyValuePair<Guid?, IEntityObjectList>();
        /// <summary>
        /// The layout loaded for the key of the current group. It is passed by reference to the
        /// claim processor, names the processing caption, and is used for printing when the user
        /// did not pick a layout.
        /// </summary>
        protected ListClaimFormLayout selectedDictClaimFormLayout = null;
        /// <summary>
        /// Claim batch uids that were sent to the transmitter. AfterProcessSuperbills_EDI837
        /// replaces the list, and AfterTransmission and AfterTransmissionExport read it once the
        /// transmitter finishes.
        /// </summary>
        protected ArrayList transmittedBatches = new ArrayList();
        protected bool _enableProcessButton = true;

        //==========
        // CONSTRUCTORS
        //==========
        public ControlTrackClaimsFilter()
        {
            // The designer setup must run first, because every later line in this constructor
            // reads or changes controls that it creates.
            InitializeComponent();

            // Called directly with a null argument so that BusinessObject, ColumnDefinitionName
            // and the expanded panel match the checkbox's starting state before any search runs.
            _checkBoxExpandFilter_CheckedChanged(this, null);
            // These labels must match the case labels in the HandleButtonClick_Begin switch
            // exactly. A label that is missing from the switch makes a click throw.
            this.buttonLabels = new string[] { "Print", "Process", "Export", "Download", "Claim Layout..." };
            this._labelAccountResponsibleParty.Visible = processClaimMode;
            _labelAccountResponsibleParty.Visible = false;
            _findAccountResponsibleParty.Visible = false;
            _labelArpLiab.Visible = false;
            _moneyspanArpLiab.Visible = false;

            labelTotalPayments.Visible = false;
            moneyspanTotalPayments.Visible = false;

            // The help name uses the same constant as the form caption that ProcessClaims passes.
            HelpName = ControlTrackClaimsFilter.FORM_CAPTION_BASE;
            // The endpoint is resolved from the dependency service only at run time. In the
            // designer the readonly field stays null, and it cannot be assigned outside a
            // constructor.
            if (!DesignMode)
            {
                batchProcessClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmBatchProcessClientEndpoint>();
            }
            this._checkBox_CurrentCCOnly.Visible = false;
        }

        public ControlTrackClaimsFilter(ViewSuperbillPayer superbillPayer)
            : this()
        {
            // This must be assigned before Clear(), so SetDefaultSearchCriteria sees the limit and
            // leaves the filters empty.
            _limitToSuperbillPayer = superbillPayer;
            // Clear resets the inherited filters and then calls SetDefaultSearchCriteria, which
            // reads _limitToSuperbillPayer to decide whether to load defaults.
            Clear();
            // Makes the host form search as soon as it loads, so the limited view opens already
            // showing its superbill.
            AutoSearchOnLoad = true;

            if (usePaperClaim)
            {
                // In paper mode, default filter auto-selection is turned off so the paper format
                // that LoadPaperClaimFormatType loads is kept.
                enableDefaultFilterAutoSelect = false;
            }
        }

        /// <summary>
        /// The fetch and row-highlight handlers can only be attached once the control sits inside a
        /// FormSearch. Without them, the spread, error messages and paper format would not be
        /// refreshed after a search.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            if (ParentForm is cyviRix.Prm.Client.UI.BaseControls.FormSearch)
            {
                ((cyviRix.Prm.Client.UI.BaseControls.FormSearch)ParentForm).FetchComplete += new FormSearch.FetchCompleteEventHandler(ControlTrackClaimsFilter_FetchComplete);
                ((cyviRix.Prm.Client.UI.BaseControls.FormSearch)ParentForm).RowHighlighed += new PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventHandler(ControlTrackClaimsFilter_RowHighlighed);
            }
        }

        /// <summary>
        /// Opens the claims form without a superbill limit. This overload leaves the static
        /// usePaperClaim flag false.
        /// </summary>
        public static void ProcessClaims(PrmForm owner)
        {
            ProcessClaims(owner, null);
        }

        /// <summary>
        /// Opens the claims search form on its own thread. The parms array passed to
        /// StartThreadedForm starts with this control's full type name and the form caption.
        /// </summary>
        public static void ProcessClaims(PrmForm owner, ViewSuperbillPayer superbillPayer)
        {
            // These flags are static and shared by every instance. usePaperClaim is reset before
            // the security check, so a denied call leaves it false.
            usePaperClaim = false;
            if (PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "trackclaims") == false)
            {
                return;
            }

            // The superbill payer is included as a third entry only when one is given.
            object[] parms = superbillPayer != null ? new object[] { typeof(ControlTrackClaimsFilter).FullName, ControlTrackClaimsFilter.FORM_CAPTION_BASE,
                                                                   superbillPayer } :
                                                       new object[] { typeof(ControlTrackClaimsFilter).FullName, ControlTrackClaimsFilter.FORM_CAPTION_BASE };

            // Set only after access has been granted, and before the form starts, so the new
            // instance sees the flag in its constructor.
            ControlTrackClaimsFilter.processClaimMode = true;
            // The host form type is given by name. The parms array tells it which filter control
            // to build and, if present, which superbill payer to pass in.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", parms);
        }

        /// <summary>
        /// Like the two-argument overload, but the paper flag is set from the argument. It is reset
        /// first and set only after the access check passes.
        /// </summary>
        public static void ProcessClaims(PrmForm owner, ViewSuperbillPayer superbillPayer, bool usePaperClaimFormat)
        {
            usePaperClaim = false;
            if (PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "trackclaims") == false)
            {
                return;
            }

            // Must be assigned before the form starts. The payer constructor and
            // LoadPaperClaimFormatType read this static value when the instance is built and after
            // each fetch.
            usePaperClaim = usePaperClaimFormat;

            object[] parms = superbillPayer != null ? new object[] { typeof(ControlTrackClaimsFilter).FullName, ControlTrackClaimsFilter.FORM_CAPTION_BASE, superbillPayer } :
                                                      new object[] { typeof(ControlTrackClaimsFilter).FullName, ControlTrackClaimsFilter.FORM_CAPTION_BASE };

            ControlTrackClaimsFilter.processClaimMode = true;
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", parms);
        }

        #region Component Designer generated code

        /// <summary>
        /// Lays out the controls this class adds and moves the inherited ones. Both the format
        /// finder and the clearinghouse finder raise
        /// _ClaimFormatType_Or_Clearinghouse_SelectionChanged and are marked Required. The
        /// insurance order finder is single-select and required, which InsuranceOrder and
        /// GenerateQualifier depend on.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this._labelPayer = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findPayer = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelClaimFormatType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextClaimFormatType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._findClearinghouse = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelClearinghouse = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelPrimaryInsurance = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findPrimaryInsurance = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmCheckBoxIncludeNoClaimFormatType = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this._findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findLastModifiedByUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findServiceSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextBillingProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextInsuranceOrder)).BeginInit();
            this.panelPostingOpt.SuspendLayout();
            this._panelExpandedFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findPlanAccountType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findCurrentInsPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFilingMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findLastFollowupByUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findAccountResponsibleParty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextClaimFormatType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findClearinghouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPrimaryInsurance)).BeginInit();
            this.SuspendLayout();
            // 
            // _checkBox_CurrentCCOnly
            // 
            this._checkBox_CurrentCCOnly.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkBox_CurrentCCOnly.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            // 
            // _labelAccountResponsibleParty
            // 
            this._labelAccountResponsibleParty.Location = new System.Drawing.Point(4, 188);
            // 
            // _labelClaimInsurance
            // 
            this._labelClaimInsurance.Location = new System.Drawing.Point(4, 33);
            // 
            // _labelVisitDate
            // 
            this._labelVisitDate.Location = new System.Drawing.Point(4, 110);
            this._labelVisitDate.Visible = false;
            // 
            // _labelBatch
            // 
            this._labelBatch.Location = new System.Drawing.Point(4, 163);
            // 
            // lblLastFiledDate
            // 
            this.lblLastFiledDate.Location = new System.Drawing.Point(4, 108);
            // 
            // _lblExternalID
            // 
            this._lblExternalID.Enabled = false;
            this._lblExternalID.Location = new System.Drawing.Point(4, 7);
            this._lblExternalID.Visible = false;
            // 
            // _labelPatient
            // 
            this._labelPatient.Location = new System.Drawing.Point(4, 136);
            // 
            // _labelServiceDate
            // 
            this._labelServiceDate.Location = new System.Drawing.Point(4, 82);
            // 
            // _labelProvider
            // 
            this._labelProvider.Location = new System.Drawing.Point(383, 108);
            // 
            // _findProvider
            // 
            this._findProvider.Location = new System.Drawing.Point(524, 108);
            this._findProvider.Size = new System.Drawing.Size(503, 22);
            // 
            // _findPatient
            // 
            this._findPatient.Location = new System.Drawing.Point(138, 134);
            // 
            // _findLastModifiedByUser
            // 
            this._findLastModifiedByUser.Location = new System.Drawing.Point(523, 159);
            this._findLastModifiedByUser.Size = new System.Drawing.Size(502, 22);
            // 
            // _txtExternalID
            // 
            this._txtExternalID.Enabled = false;
            this._txtExternalID.Location = new System.Drawing.Point(139, 4);
            this._txtExternalID.Visible = false;
            // 
            // _labelLastModifiedByUser
            // 
            this._labelLastModifiedByUser.Location = new System.Drawing.Point(383, 163);
            // 
            // _labelServiceSite
            // 
            this._labelServiceSite.Location = new System.Drawing.Point(383, 30);
            // 
            // _findServiceSite
            // 
            this._findServiceSite.Location = new System.Drawing.Point(524, 30);
            this._findServiceSite.Size = new System.Drawing.Size(503, 22);
            // 
            // _timespanServiceDate
            // 
            this._timespanServiceDate.Location = new System.Drawing.Point(138, 82);
            // 
            // _timespanLastFiled
            // 
            this._timespanLastFiled.Location = new System.Drawing.Point(138, 108);
            // 
            // _findBatch
            // 
            this._findBatch.Location = new System.Drawing.Point(138, 160);
            // 
            // _checkBoxExpandFilter
            // 
            this._checkBoxExpandFilter.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkBoxExpandFilter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._checkBoxExpandFilter.Location = new System.Drawing.Point(4, 236);
            // 
            // _labelBillingProvider
            // 
            this._labelBillingProvider.Location = new System.Drawing.Point(383, 82);
            // 
            // _findTextBillingProvider
            // 
            this._findTextBillingProvider.Location = new System.Drawing.Point(524, 82);
            this._findTextBillingProvider.Size = new System.Drawing.Size(503, 22);
            // 
            // _timespanVisitDate
            // 
            this._timespanVisitDate.Location = new System.Drawing.Point(137, 105);
            this._timespanVisitDate.Visible = false;
            // 
            // _timespanPostingDate
            // 
            this._timespanPostingDate.Location = new System.Drawing.Point(733, 183);
            this._timespanPostingDate.Size = new System.Drawing.Size(292, 21);
            // 
            // _labelStatus
            // 
            this._labelStatus.Enabled = false;
            this._labelStatus.Location = new System.Drawing.Point(383, 8);
            this._labelStatus.Visible = false;
            // 
            // _findStatus
            // 
            this._findStatus.Enabled = false;
            this._findStatus.Location = new System.Drawing.Point(520, 5);
            this._findStatus.Size = new System.Drawing.Size(443, 22);
            this._findStatus.Visible = false;
            // 
            // _labelFinancialCenter
            // 
            this._labelFinancialCenter.Location = new System.Drawing.Point(383, 56);
            // 
            // _findFinancialCenter
            // 
            this._findFinancialCenter.Location = new System.Drawing.Point(524, 56);
            this._findFinancialCenter.Size = new System.Drawing.Size(503, 22);
            // 
            // _findTextInsuranceOrder
            // 
            this._findTextInsuranceOrder.Location = new System.Drawing.Point(138, 30);
            _findTextInsuranceOrder.MultiSelect = false;
            _findTextInsuranceOrder.Required = true;
            // 
            // panelPostingOpt
            // 
            this.panelPostingOpt.BackColor = System.Drawing.SystemColors.Control;
            this.panelPostingOpt.Location = new System.Drawing.Point(524, 182);
            this.panelPostingOpt.Size = new System.Drawing.Size(204, 23);

            // 
            // _panelExpandedFilters
            // 
            this._panelExpandedFilters.Controls.Add(this.findPrimaryInsurance);
            this._panelExpandedFilters.Controls.Add(this.prmLabelPrimaryInsurance);
            this._panelExpandedFilters.Location = new System.Drawing.Point(3, 263);
            this._panelExpandedFilters.Size = new System.Drawing.Size(1024, 185);
            this._panelExpandedFilters.Controls.SetChildIndex(this._findCurrentInsPlan, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this.moneyspanTotalPayments, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this.labelTotalPayments, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this._checkBoxInsurancePlanNone, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this._moneyspanTotLiab, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this._labelTotLiab, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this.prmLabelPrimaryInsurance, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this._labelCurrentInsPlan, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this.lblPlanAccountType, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this._moneyspanArpLiab, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this._labelLastPatPayDate, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this._labelLastInsPayDate, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this._checkBoxSuperbillReversals, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this._labelArpLiab, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this.findPlanAccountType, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this._timespanLastInsPayDate, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this._timespanLastPatPayDate, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this._moneyspanPatLiab, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this._moneyspanInsLiab, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this._moneyspanTotalCharges, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this.findPrimaryInsurance, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this._findFilingMethod, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this._labelFilingMethod, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this._labelPatLiab, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this._labelInsLiab, 0);
            this._panelExpandedFilters.Controls.SetChildIndex(this._labelTotalCharges, 0);

            this._checkBoxInsurancePlanNone.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkBoxInsurancePlanNone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._checkBoxInsurancePlanNone.Location = new System.Drawing.Point(959, 43);
            // 
            // _timespanLastInsPayDate
            // 
            this._timespanLastInsPayDate.Location = new System.Drawing.Point(629, 123);
            this._timespanLastInsPayDate.Size = new System.Drawing.Size(383, 22);
            // 
            // _timespanLastPatPayDate
            // 
            this._timespanLastPatPayDate.Location = new System.Drawing.Point(629, 95);
            this._timespanLastPatPayDate.Size = new System.Drawing.Size(382, 22);
            // 
            // findPlanAccountType
            // 
            this.findPlanAccountType.Size = new System.Drawing.Size(384, 22);
            // 
            // _checkBoxSuperbillReversals
            // 
            this._checkBoxSuperbillReversals.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkBoxSuperbillReversals.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._checkBoxSuperbillReversals.Location = new System.Drawing.Point(438, 147);
            // 
            // _findCurrentInsPlan
            // 
            this._findCurrentInsPlan.Location = new System.Drawing.Point(629, 39);
            this._findCurrentInsPlan.Size = new System.Drawing.Size(143, 22);
            this._findCurrentInsPlan.Visible = false;
            // 
            // _labelCurrentInsPlan
            // 
            this._labelCurrentInsPlan.Location = new System.Drawing.Point(432, 121);
            this._labelCurrentInsPlan.Visible = false;
            // 
            // _findFilingMethod
            // 
            this._findFilingMethod.Location = new System.Drawing.Point(629, 11);
            this._findFilingMethod.Size = new System.Drawing.Size(382, 22);
            // 
            // _timespanLastFollowup
            // 
            this._timespanLastFollowup.Location = new System.Drawing.Point(524, 134);
            this._timespanLastFollowup.Size = new System.Drawing.Size(154, 21);
            // 
            // _labelLastFollowup
            // 
            this._labelLastFollowup.Location = new System.Drawing.Point(383, 137);
            // 
            // _labelLastFollowupByUser
            // 
            this._labelLastFollowupByUser.Location = new System.Drawing.Point(691, 137);
            // 
            // _findLastFollowupByUser
            // 
            this._findLastFollowupByUser.Location = new System.Drawing.Point(738, 134);
            this._findLastFollowupByUser.Size = new System.Drawing.Size(288, 22);
            // 
            // _labelPostingDate
            // 
            this._labelPostingDate.Location = new System.Drawing.Point(383, 188);
            // 
            // _findAccountResponsibleParty
            // 
            this._findAccountResponsibleParty.Location = new System.Drawing.Point(139, 186);
            //
            // textMaxRows
            //
            this.textMaxRows.Location = new System.Drawing.Point(975, 208);
            this.textMaxRows.Size = new System.Drawing.Size(52, 20);
            //
            // labelMaxRows
            //
            this.labelMaxRows.Location = new System.Drawing.Point(704, 211);
            // 
            // _labelPayer
            // 
            this._labelPayer.ActionStateData = null;
            this._labelPayer.ActionStates = null;
            this._labelPayer.AutoSize = true;
            this._labelPayer.Location = new System.Drawing.Point(383, 8);
            this._labelPayer.Name = "_labelPayer";
            this._labelPayer.Size = new System.Drawing.Size(73, 13);
            this._labelPayer.TabIndex = 454;
            this._labelPayer.Text = "Claim Payer(s)";
            this._labelPayer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPayer
            // 
            this._findPayer.ActionStateData = null;
            this._findPayer.ActionStates = null;
            this._findPayer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._findPayer.BackColor = System.Drawing.Color.White;
            this._findPayer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPayer.ColumnName = "InsuranceCarrierUid";
            this._findPayer.ControlContextKey = "InsuranceCarrierUid";
            this._findPayer.DisplayOrderColumn = null;
            this._findPayer.FindTableName = "ViewInsuranceCarrier";
            this._findPayer.Label = this._labelPayer;
            this._findPayer.Location = new System.Drawing.Point(524, 5);
            this._findPayer.MultiSelect = true;
            this._findPayer.Name = "_findPayer";
            this._findPayer.Size = new System.Drawing.Size(503, 22);
            this._findPayer.TabIndex = 453;
            this._findPayer.ToolTipText = "";
            // 
            // _labelClaimFormatType
            // 
            this._labelClaimFormatType.ActionStateData = null;
            this._labelClaimFormatType.ActionStates = null;
            this._labelClaimFormatType.AutoSize = true;
            this._labelClaimFormatType.Location = new System.Drawing.Point(4, 4);
            this._labelClaimFormatType.Name = "_labelClaimFormatType";
            this._labelClaimFormatType.Size = new System.Drawing.Size(94, 13);
            this._labelClaimFormatType.TabIndex = 61;
            this._labelClaimFormatType.Text = "Claim Format Type";
            this._labelClaimFormatType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextClaimFormatType
            // 
            this._findTextClaimFormatType.ActionStateData = null;
            this._findTextClaimFormatType.ActionStates = null;
            this._findTextClaimFormatType.BackColor = System.Drawing.Color.White;
            this._findTextClaimFormatType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextClaimFormatType.DisplayOrderColumn = null;
            this._findTextClaimFormatType.FindTableName = "ListClaimFormatType";
            this._findTextClaimFormatType.Label = this._labelClaimFormatType;
            this._findTextClaimFormatType.Location = new System.Drawing.Point(138, 3);
            this._findTextClaimFormatType.Name = "_findTextClaimFormatType";
            this._findTextClaimFormatType.Required = true;
            this._findTextClaimFormatType.Size = new System.Drawing.Size(195, 22);
            this._findTextClaimFormatType.TabIndex = 5;
            this._findTextClaimFormatType.ToolTipText = "";
            this._findTextClaimFormatType.SelectionChanged += new System.EventHandler(this._ClaimFormatType_Or_Clearinghouse_SelectionChanged);
            // 
            // _findClearinghouse
            // 
            this._findClearinghouse.ActionStateData = null;
            this._findClearinghouse.ActionStates = null;
            this._findClearinghouse.BackColor = System.Drawing.Color.White;
            this._findClearinghouse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findClearinghouse.ColumnName = "ClaimClearingHouseUid";
            this._findClearinghouse.ControlContextKey = "ClaimClearingHouseUid";
            this._findClearinghouse.DisplayOrderColumn = null;
            this._findClearinghouse.FindTableName = "ListClaimClearingHouse";
            this._findClearinghouse.Label = this._labelClearinghouse;
            this._findClearinghouse.Location = new System.Drawing.Point(138, 56);
            this._findClearinghouse.Name = "_findClearinghouse";
            this._findClearinghouse.Required = true;
            this._findClearinghouse.Size = new System.Drawing.Size(195, 22);
            this._findClearinghouse.TabIndex = 28;
            this._findClearinghouse.ToolTipText = "";
            this._findClearinghouse.SelectionChanged += new System.EventHandler(this._ClaimFormatType_Or_Clearinghouse_SelectionChanged);
            // 
            // _labelClearinghouse
            // 
            this._labelClearinghouse.ActionStateData = null;
            this._labelClearinghouse.ActionStates = null;
            this._labelClearinghouse.AutoSize = true;
            this._labelClearinghouse.Location = new System.Drawing.Point(4, 56);
            this._labelClearinghouse.Name = "_labelClearinghouse";
            this._labelClearinghouse.Size = new System.Drawing.Size(74, 13);
            this._labelClearinghouse.TabIndex = 76;
            this._labelClearinghouse.Text = "Clearinghouse";
            this._labelClearinghouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelPrimaryInsurance
            // 
            this.prmLabelPrimaryInsurance.ActionStateData = null;
            this.prmLabelPrimaryInsurance.ActionStates = null;
            this.prmLabelPrimaryInsurance.AutoSize = true;
            this.prmLabelPrimaryInsurance.Location = new System.Drawing.Point(431, 43);
            this.prmLabelPrimaryInsurance.Name = "prmLabelPrimaryInsurance";
            this.prmLabelPrimaryInsurance.Size = new System.Drawing.Size(115, 13);
            this.prmLabelPrimaryInsurance.TabIndex = 476;
            this.prmLabelPrimaryInsurance.Text = "Primary Insurance Plan";
            this.prmLabelPrimaryInsurance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findPrimaryInsurance
            // 
            this.findPrimaryInsurance.ActionStateData = null;
            this.findPrimaryInsurance.ActionStates = null;
            this.findPrimaryInsurance.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.findPrimaryInsurance.BackColor = System.Drawing.Color.White;
            this.findPrimaryInsurance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findPrimaryInsurance.ColumnName = "PrimaryInsurancePlanUid";
            this.findPrimaryInsurance.ControlContextKey = "PrimaryInsurancePlanUid";
            this.findPrimaryInsurance.FindTableName = "ViewPayerPlan";
            this.findPrimaryInsurance.Label = this.prmLabelPrimaryInsurance;
            this.findPrimaryInsurance.Location = new System.Drawing.Point(629, 39);
            this.findPrimaryInsurance.MultiSelect = true;
            this.findPrimaryInsurance.Name = "findPrimaryInsurance";
            this.findPrimaryInsurance.Size = new System.Drawing.Size(316, 22);
            this.findPrimaryInsurance.TabIndex = 477;
            this.findPrimaryInsurance.ToolTipText = "";
            // 
            // prmCheckBoxIncludeNoClaimFormatType
            // 
            this.prmCheckBoxIncludeNoClaimFormatType.Actions = null;
            this.prmCheckBoxIncludeNoClaimFormatType.ActionStateData = null;
            this.prmCheckBoxIncludeNoClaimFormatType.ActionStates = null;
            this.prmCheckBoxIncludeNoClaimFormatType.AutoSize = true;
            this.prmCheckBoxIncludeNoClaimFormatType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxIncludeNoClaimFormatType.Location = new System.Drawing.Point(4, 213);
            this.prmCheckBoxIncludeNoClaimFormatType.Name = "prmCheckBoxIncludeNoClaimFormatType";
            this.prmCheckBoxIncludeNoClaimFormatType.Size = new System.Drawing.Size(279, 17);
            this.prmCheckBoxIncludeNoClaimFormatType.TabIndex = 462;
            this.prmCheckBoxIncludeNoClaimFormatType.Text = "Include Claims Lacking a Claim Format (Filing Method)";
            this.prmCheckBoxIncludeNoClaimFormatType.UseVisualStyleBackColor = true;
            // 
            // ControlTrackClaimsFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.prmCheckBoxIncludeNoClaimFormatType);
            this.Controls.Add(this._labelClearinghouse);
            this.Controls.Add(this._labelClaimFormatType);
            this.Controls.Add(this._findClearinghouse);
            this.Controls.Add(this._findTextClaimFormatType);
            this.Controls.Add(this._findPayer);
            this.Controls.Add(this._labelPayer);
            this.Name = "ControlTrackClaimsFilter";
            this.Size = new System.Drawing.Size(1042, 466);
            this.Controls.SetChildIndex(this._checkBox_CurrentCCOnly, 0);
            this.Controls.SetChildIndex(this._labelVisitDate, 0);
            this.Controls.SetChildIndex(this._timespanVisitDate, 0);
            this.Controls.SetChildIndex(this._labelLastFollowup, 0);
            this.Controls.SetChildIndex(this._timespanLastFollowup, 0);
            this.Controls.SetChildIndex(this._findLastFollowupByUser, 0);
            this.Controls.SetChildIndex(this._labelLastFollowupByUser, 0);
            this.Controls.SetChildIndex(this._panelExpandedFilters, 0);
            this.Controls.SetChildIndex(this._labelAccountResponsibleParty, 0);
            this.Controls.SetChildIndex(this._findAccountResponsibleParty, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this._checkBoxExpandFilter, 0);
            this.Controls.SetChildIndex(this.panelPostingOpt, 0);
            this.Controls.SetChildIndex(this._labelPostingDate, 0);
            this.Controls.SetChildIndex(this._txtExternalID, 0);
            this.Controls.SetChildIndex(this._lblExternalID, 0);
            this.Controls.SetChildIndex(this._timespanPostingDate, 0);
            this.Controls.SetChildIndex(this._labelClaimInsurance, 0);
            this.Controls.SetChildIndex(this._findTextInsuranceOrder, 0);
            this.Controls.SetChildIndex(this._labelStatus, 0);
            this.Controls.SetChildIndex(this._findStatus, 0);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this._labelPayer, 0);
            this.Controls.SetChildIndex(this._findPayer, 0);
            this.Controls.SetChildIndex(this._findTextClaimFormatType, 0);
            this.Controls.SetChildIndex(this._findClearinghouse, 0);
            this.Controls.SetChildIndex(this._labelClaimFormatType, 0);
            this.Controls.SetChildIndex(this._labelClearinghouse, 0);
            this.Controls.SetChildIndex(this._labelBatch, 0);
            this.Controls.SetChildIndex(this._findTextBillingProvider, 0);
            this.Controls.SetChildIndex(this._labelBillingProvider, 0);
            this.Controls.SetChildIndex(this._findBatch, 0);
            this.Controls.SetChildIndex(this._labelFinancialCenter, 0);
            this.Controls.SetChildIndex(this._findFinancialCenter, 0);
            this.Controls.SetChildIndex(this._timespanServiceDate, 0);
            this.Controls.SetChildIndex(this._timespanLastFiled, 0);
            this.Controls.SetChildIndex(this.lblLastFiledDate, 0);
            this.Controls.SetChildIndex(this._labelServiceSite, 0);
            this.Controls.SetChildIndex(this._findLastModifiedByUser, 0);
            this.Controls.SetChildIndex(this._labelLastModifiedByUser, 0);
            this.Controls.SetChildIndex(this._labelProvider, 0);
            this.Controls.SetChildIndex(this._labelPatient, 0);
            this.Controls.SetChildIndex(this._findProvider, 0);
            this.Controls.SetChildIndex(this._findPatient, 0);
            this.Controls.SetChildIndex(this._labelServiceDate, 0);
            this.Controls.SetChildIndex(this._findServiceSite, 0);
            this.Controls.SetChildIndex(this.prmCheckBoxIncludeNoClaimFormatType, 0);
            ((System.ComponentModel.ISupportInitialize)(this._findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findLastModifiedByUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findServiceSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextBillingProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextInsuranceOrder)).EndInit();
            this.panelPostingOpt.ResumeLayout(false);
            this.panelPostingOpt.PerformLayout();
            this._panelExpandedFilters.ResumeLayout(false);
            this._panelExpandedFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findPlanAccountType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findCurrentInsPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFilingMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findLastFollowupByUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findAccountResponsibleParty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextClaimFormatType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findClearinghouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPrimaryInsurance)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion




        #region Overrides

        /// <summary>
        /// Notes that the search form always shows with the filter.
        /// </summary>
        public override string[] FilterNotesToShowAlways
        {
            get
            {
                // Collected in an ArrayList and converted at the end, so both branches return a
                // string array.
                ArrayList al = new ArrayList();
                // Without a limit, the base notes are copied one by one into the list.
                if (this._limitToSuperbillPayer == null)
                {
                    // The limited view replaces the base notes with a single restriction note.
                    foreach (string rts in base.FilterNotesToShowAlways)
                    {
                        al.Add(rts);
                    }
                }
                else
                {
                    // For example, a limited superbill with ExternalID 1234 gives the single note
                    // "View restricted to Superbill 1234.".
                    al.Add("View restricted to Superbill " + _limitToSuperbillPayer.ExternalID + ".");
                }
                // Converts to a typed string array. The cast succeeds because only strings are
                // added to the list.
                return (string[])al.ToArray(typeof(string));
            }
        }

        /// <summary>
        /// Defaults must be reapplied after the base reset, otherwise a cleared filter would search
        /// without a format, order or date range.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            SetDefaultSearchCriteria();
        }

        /// <summary>
        /// Virtual so that derived filters can load different defaults. Clear calls it every time.
        /// </summary>
        protected virtual void SetDefaultSearchCriteria()
        {
            // Defaults apply only when the view is not limited to one superbill. The limited view
            // is filtered by ExternalID alone.
            if (this._limitToSuperbillPayer == null)
            {
                // set defaults

                // Default claim format type is electronic 837 or 837i
                if (System.IO.Directory.Exists(@"C:\cyviRix\GARVIVEXScripts"))
                {
                    // The folder test only decides which of the two electronic format values is
                    // loaded into the format finder.
                    _findTextClaimFormatType.LoadData("", "", "e837i");
                }
                else
                {
                    // Loaded when the folder is absent. The selection handler then reacts to
                    // whichever format ends up selected.
                    _findTextClaimFormatType.LoadData("", "", "e837");
                }

                // Default clearinghouse defaults to the clearinghouse setup as the default electronic clearinghouse
                if (_defaultElectronicClearinghouse == null)
                {
                    // The default clearinghouse is looked up once and kept for later Clear calls.
                    _defaultElectronicClearinghouse = new ListClaimClearingHouseFactory(objectContext).FindFirst("Inactive = {0}", false);
                }
                // A null event argument keeps the current results. The call fills the
                // clearinghouse with the stored default if the chosen format is electronic and no
                // clearinghouse is selected, and sets the button states.
                _ClaimFormatType_Or_Clearinghouse_SelectionChanged(this, null);

                // only show primary claims by default
                _findTextInsuranceOrder.LoadData("", "", "1");

                // Default Date for 'Service Date' is the last 30 days
                _timespanServiceDate.LoadData(SystemGuid.ListTimespanLast30Days);
            }
        }

        /// <summary>
        /// Adds this filter's conditions to the query after the inherited ones, so the limit,
        /// order, status, batch and format conditions narrow the base search.
        /// </summary>
        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            // The base conditions come first. Every call below appends further conditions to the
            // same qualifier.
            base.GenerateQualifier(qualifier);

            // The limited view skips the order and status conditions. The batch and format
            // conditions further down still apply.
            if (this._limitToSuperbillPayer != null)
            {
                // ExternalID is ALWAYS unique.
                qualifier.AppendCondition("ExternalID", DynamicQualifier.ComparisonType.Equal, _limitToSuperbillPayer.ExternalID);
            }
            else
            {
                // The order filter uses the tag only when exactly one order is selected. Otherwise
                // it falls back to primary, "1".
                qualifier.AppendCondition("InsuranceOrder", DynamicQualifier.ComparisonType.Equal,
                    (_findTextInsuranceOrder.SelectedItems.Count == 1 ? _findTextInsuranceOrder.SelectedItems.Item(0).Tag : "1"));

                // The queued-status restriction applies only to this exact class. Derived filters
                // must add their own status conditions.
                if (this.GetType() == typeof(ControlTrackClaimsFilter)) // we are not derived from this class
                {
                    // The accepted statuses for rows that are waiting for claims. A row whose
                    // status is not in this list never appears in the base class's results.
                    var superbillStatusUid = new object[]
                    {
                        SystemGuid.ListSuperbillStatus_Queued,
                        SystemGuid.ListSuperbillStatus_Queued_Rejected,
                        new Guid("0E755DD2-6A40-47B4-A60C-D06257EE58E0"), // Queued-Edit
                        new Guid("D8ECC5FE-5B21-47E9-BFF3-41C0E26EAFE6"), // Queued-Rejected-Edit
                        new Guid("9B0BEAD4-25B2-442D-88B3-63D3AACA87E9"), // Queued-Clean
                        new Guid("A43F3908-3903-4AEE-BEF6-BA5362FC8FF9"), // Queued-Scrubbing
                        SystemGuid.ListSuperbillStatus_Batching,
                        SystemGuid.ListSuperbillStatus_Batched
                    };

                    // Matches a row whose status equals any one of the listed uids.
                    qualifier.AppendMultipleOrCondition("SuperbillStatusUid", DynamicQualifier.ComparisonType.Equal, superbillStatusUid);
                }
            }

            // Batch filtering is applied in every mode, including the single-superbill view.
            ControlSuperbillFilter.ProcessBatchFilterAsNeeded(_findBatch, objectContext, qualifier);

            // With no format selected, rows of every format are returned.
            if(this._findTextClaimFormatType.SelectedGuid != Guid.Empty)
            {
                // The selected uid is looked up again so that its IsPaper flag decides how the
                // condition is built.
                ListClaimFormatTypeFactory factory = new ListClaimFormatTypeFactory(objectContext);
                // Looks up the format record for the uid currently selected in the finder.
                ListClaimFormatType claimFormatType = factory.FindFirst("ClaimFormatTypeUid", this._findTextClaimFormatType.SelectedGuid);

                // If the uid does not resolve to a format, no format condition is added at all.
                if (claimFormatType != null)
                {
                    if (claimFormatType.IsPaper)
                    {
                        // Wrapping the condition in a group keeps its Or conjunctor from mixing
                        // with the conditions already appended.
                        qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                        // For a paper format, the checkbox adds Guid.Empty as a second accepted
                        // ClaimFormatTypeUid.
                        if (prmCheckBoxIncludeNoClaimFormatType.Checked)
                        {
                            // For example, with a paper format and the checkbox ticked, rows whose
                            // ClaimFormatTypeUid is either that format or Guid.Empty are returned.
                            qualifier.AppendMultipleOrCondition("ClaimFormatTypeUid", DynamicQualifier.ComparisonType.Equal, new object[] { this._findTextClaimFormatType.SelectedGuid, Guid.Empty });
                        }
                        else
                        {
                            // Without the checkbox, only rows of the selected paper format match.
                            qualifier.AppendCondition("ClaimFormatTypeUid", this._findTextClaimFormatType.SelectedGuid);
                        }
                        qualifier.EndGroupCondition();
                    }
                    else if (!claimFormatType.IsPaper)
                    {
                        // Electronic formats ignore the include-lacking checkbox and match the
                        // selected uid alone.
                        qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                        // The selected format uid is the only condition inside this group.
                        qualifier.AppendCondition("ClaimFormatTypeUid", this._findTextClaimFormatType.SelectedGuid);
                        // Closes the group opened for the electronic format.
                        qualifier.EndGroupCondition();
                    }
                }            
            }
        }

        /// <summary>
        /// Runs before each search, ahead of the query itself.
        /// </summary>
        public override FetchSpecification GenerateFetchSpecification(ObjectContext objectContext)
        {
            // The button states and clearinghouse defaults are refreshed before every fetch, so
            // they match the current format selection.
            this._ClaimFormatType_Or_Clearinghouse_SelectionChanged(this, null);

            // The query is built by the base class, which calls GenerateQualifier.
            return base.GenerateFetchSpecification(objectContext);
        }

        /// <summary>
        /// Only in paper mode: locks the format finder to a paper format and disables it along with
        /// the insurance order finder.
        /// </summary>
        private void LoadPaperClaimFormatType()
        {
            if (ControlTrackClaimsFilter.usePaperClaim)
            {
                // Stays Guid.Empty only if no branch below assigns a uid.
                Guid typeGuid = Guid.Empty;

                if (_limitToSuperbillPayer != null)
                {
                    // The superbill's own format is used only when its paper flag has a value.
                    // Otherwise the fixed paper format uid is used.
                    if (_limitToSuperbillPayer.ClaimFormatTypeIsPaperNull.HasValue)
                    {
                        // Takes the superbill's own claim format.
                        typeGuid = _limitToSuperbillPayer.ClaimFormatTypeUid;
                    }
                    else
                    {
                        // The same fixed uid AfterProcessSuperbills checks when it chooses the
                        // CMS-1500 handler.
                        typeGuid = new Guid("74363412-E318-464E-AAA0-8412646EF514");//paper claim format type guid
                    }
                }
                else
                {
                    // Without a limit, paper mode always loads this fixed format.
                    typeGuid = new Guid("74363412-E318-464E-AAA0-8412646EF514");//paper claim format type guid
                }

                // Loads the chosen format into the finder, so ClaimFormatType and the buttons
                // reflect it.
                _findTextClaimFormatType.LoadData(typeGuid);

                // Disabled so the user cannot change the order or format while in paper mode. The
                // finders stay disabled for the life of the control.
                _findTextInsuranceOrder.Enabled = false;
                // The format finder is locked together with the order finder.
                _findTextClaimFormatType.Enabled = false;
            }
        }

        #region ControlTrackClaimsFilter_FetchComplete(...)

        /// <summary>
        /// Runs after every search that the host form completes.
        /// </summary>
        private void ControlTrackClaimsFilter_FetchComplete(FormSearch sender, IList fetchedEntityList, SearchEventArgs eventArgs, cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo spread)
        {
            // The handler is detached from the previous spread before attaching to the new one, so
            // LoadedData never fires twice for the same spread.
            if (this.neoSpread != null)
			{
                ((PrmSpreadSingleSheetData)this.neoSpread).LoadedData -= new EventHandler(neoSpread_LoadedData);
			}

            // Keeps a reference to the new spread so that the next fetch can detach from it.
            this.neoSpread = spread;
            ((PrmSpreadSingleSheetData)this.neoSpread).LoadedData += new EventHandler(neoSpread_LoadedData);

            // The paper format is loaded after each fetch, then the buttons are refreshed for that
            // format.
            LoadPaperClaimFormatType();

            this._ClaimFormatType_Or_Clearinghouse_SelectionChanged(this, null);          

            // Builds the ErrorMsg text for the freshly fetched rows before they are shown.
            CheckErrorRows(fetchedEntityList);
        }

        #endregion ControlTrackClaimsFilter_FetchComplete(...)

        /// <summary>
        /// Dispatches on the button's text. Every handled button returns null, and only Change
        /// Status returns whatever delegate the base class provides.
        /// </summary>
        public override FormSearch.ProcessButtonClickDelegate HandleButtonClick_Begin(PrmToolStripButton button, IList selectedItems)
        {
            // Must be stored before Process runs, because ProcessSuperbills and getSelectedDict
            // read the field, not the argument.
            this.selectedItems = selectedItems;

            // Cleared on each click, so a layout picked earlier does not carry over to a plain
            // Print, Process or Export.
            SelectedListClaimFormLayout = null;

            // Download is the one button that works with no rows selected. Every other button
            // needs at least one row.
            if (selectedItems != null && !((button.Text == "Download")))
            {
                // An empty list stops every button except Download.
                if (this.selectedItems.Count == 0 && !((button.Text == "Download")))
                {
                    // Warns the user and stops before any processing begins.
                    MessageBox.Show(this, "Select one or more items.", "No Items Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }
            }
            else if (!((button.Text == "Download")))
            {
                // A null selection list is treated the same as an empty one for every button
                // except Download.
                MessageBox.Show(this, "Select one or more items.", "No Items Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }

            // Matches the displayed text, so Print and Reprint or Process and Reprocess can share
            // one toolbar slot under different labels.
            switch (button.Text)
            {
                // Print, Process and Export all call Process with scrubbing on. Process itself
                // skips scrubbing in paper mode.
                case "Print":
                    _export = false;
                    Process(true, selectedItems);
                    return null;
                // For Reprint and Reprocess the default answer is No, and only an explicit No
                // cancels.
                case "Reprint":
                    // A dialog closed any other way than with No still reprints, because the test
                    // is against No.
                    if (DialogResult.No != MessageBox.Show(this, "Are you sure you want to reprint these claims?", "Reprint", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                    {
                        _export = false;
                        Process(true, selectedItems);
                    }
                    return null;
                // The same call as Print. Whether claims are printed or sent depends on the
                // selected format, not on the button.
                case "Process":
                    _export = false;
                    Process(true, selectedItems);
                    return null;
                case "Reprocess":
                    if (DialogResult.No != MessageBox.Show(this, "Are you sure you want to reprocess these claims?", "Reprocess", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                    {
                        _export = false;
                        Process(true, selectedItems);
                    }
                    return null;
                // The only case that sets _export, which later marks the batches Exporting and
                // saves files to disk.
                case "Export":
                    _export = true;
                    Process(true, selectedItems);
                    return null;
                // Does not use the selected rows. It asks the clearinghouse for a file through
                // DownloadClaimFile.
                case "Download":
                    _export = false;
                    DownloadClaimFile();
                    return null;
                // A cancelled layout dialog returns null, and then nothing is processed.
                case "Claim Layout...":
                    if (GetClaimFormLayout() != null)
                    {
                        _export = false;
                        Process(true, selectedItems);
                    }
                    return null;
                // The two-dot label is a separate button from "Claim Layout...". It asks for
                // reprint confirmation before offering the layout choice.
                case "Claim Layout..":   //  Layout to Print not to Process               
                    if (DialogResult.No != MessageBox.Show(this, "Are you sure you want to reprint these claims?", "Reprint", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                    {
                        if (GetClaimFormLayout() != null)
                        {
                            _export = false;
                            Process(true, selectedItems);
                        }
                    }
                    return null;
                // Handled entirely by the base filter.
                case "Change Status":
                    return base.HandleButtonClick_Begin(button, selectedItems);
                // Any button label not listed here throws, so new toolbar buttons must be added to
                // this switch.
                default:
                    // A guard for labels added to buttonLabels or the host form without a matching
                    // case here.
                    throw new DeveloperException("DEVELOPER: ButtonClick doesn't handle button '" + button.Name + "' you need to add support for that.");
            }
        }

        /// <summary>
        /// Shows a modal dialog for choosing a layout of the current format. It returns the chosen
        /// layout, or null, and stores the same value in SelectedListClaimFormLayout.
        /// </summary>
        protected ListClaimFormLayout GetClaimFormLayout()
        {
            // The selector control is created outside the using block, so it is disposed
            // explicitly once the form is gone.
            ControlSelectClaimFormLayout ctrlSelectClaimFormLayout = new ControlSelectClaimFormLayout();
            using (FormEdit form = new FormEdit("Select Claim Form Layout", new PrmDataObject(ClaimFormatType), ctrlSelectClaimFormLayout))
            {
                form.ShowInTaskbar = false;
                form.MinimizeBox = false;
                // The dialog is owned by the host form, so it stays on top of the search window.
                form.ShowDialog((Form)ParentForm);
                // Cancelling clears SelectedListClaimFormLayout. A null return tells the caller
                // not to process.
                if (form.DialogResult == DialogResult.OK)
                    SelectedListClaimFormLayout = ctrlSelectClaimFormLayout.SelectedListClaimFormLayout;
                else
                    SelectedListClaimFormLayout = null;
            }
            // Disposed after its selected layout has been read.
            ctrlSelectClaimFormLayout.Dispose();

            // Callers treat null as cancel. A non-null value makes getSelectedDict group every row
            // under that layout.
            return SelectedListClaimFormLayout;
        }

        #region CheckErrorRows(...) 

        /// <summary>
        /// Sets ErrorMsg from the error and warning counts. Rows with neither keep their existing
        /// text. The same list is returned.
        /// </summary>
        private IList CheckErrorRows(IList list)
        {
            // Reset here so that each call starts with no error flag.
            this._bErrors = false;

            // An empty list is returned unchanged.
            if (list.Count > 0)
            {
                ArrayList selectedIndices = new ArrayList();

                // Each row must implement IProcessClaim. A row of another type makes the foreach
                // cast throw.
                foreach (IProcessClaim processClaim in list)
                {
                    // For example, 2 errors and 0 warnings gives "2 Errors".
                    if (processClaim.Errors > 0)
                    {
                        processClaim.ErrorMsg = processClaim.Errors.ToString() + " Errors";
                    }

                    if (processClaim.Warnings > 0)
                    {
                        // Runs after the error text, so a row with both overwrites it. For
                        // example, 2 errors and 3 warnings gives "3 Warnings".
                        processClaim.ErrorMsg = processClaim.Warnings.ToString() + " Warnings";
                    }
                }
            }

            // Returns the same list it was given, so callers can assign the result straight back
            // to the spread.
            return list;
        }

        #endregion CheckErrorRows(...)

        /// <summary>
        /// Asks the selected clearinghouse's transmitter for files without sending any claims. The
        /// result is handled later in _asyncProcessingThread_Completed.
        /// </summary>
        private void DownloadClaimFile()
        {

            // The selection handler enables Download only when an electronic format and a
            // clearinghouse are selected.
            ListClaimClearingHouse cch = (ListClaimClearingHouse)_findClearinghouse.SelectedEntityObject;
            string clearinghouseXmitterClass;
            string clearinghouseXmitterAssembly;
            // An empty array, because a download sends no batches.
            object[] objParams = { };
            System.Xml.XmlDocument xmlObj;
            // A separate processor, so the download does not use the shared claimProcessor.
            ClaimProcessor downloadProcessor = new ClaimProcessor();

            // A download sends a count of 0 and no parameters. The clearinghouse uid is added as
            // an attribute on the first node of the returned XML.
            if (downloadProcessor.TransmitAndReceive(0, this.ClaimFormatType, out clearinghouseXmitterClass, out clearinghouseXmitterAssembly, out xmlObj, objParams, cch))
            {
                // The attribute goes on the document's first node, which is the same node the EDI
                // transmit path uses.
                System.Xml.XmlNode xn = xmlObj.FirstChild;
                XmlAttribute xa = xmlObj.CreateAttribute("ClaimClearinghouseUid");
                xa.Value = cch.ClaimClearingHouseUid.ToString();
                xn.Attributes.Append(xa);

                // The transmitter thread receives the whole XML document as its single string
                // parameter.
                object[] parms = { xmlObj.OuterXml };

                // The thread Type is built from the two returned strings joined by a comma with no
                // space. _asyncProcessingThread_Completed compares Type with fixed transmitter
                // names to route the result to AfterTransmission.
                ExecuteProcessingThread(new cyviRix.Prm.Client.UI.Billing.ServiceTaskThread(this, clearinghouseXmitterAssembly + "," + clearinghouseXmitterClass, parms));
            }
        }

        /// <summary>
        /// Virtual so that derived filters can change how a click is processed. The scrub argument
        /// is ignored in paper mode.
        /// </summary>
        public virtual void Process(bool scrub, IList selectedItems)
        {
            // Fails when no format is selected, or when an electronic format has no clearinghouse.
            if (!this.canProcess())
            {
                // The limited single-superbill view always passes this check.
                this.controlWarning.WarningList.AddWarning("Superbill", "Claims cannot be processed. Please select a Claim Format and Clearinghouse before processing.");

                // Nothing is removed from the selection and no search is started.
                return;
            }

            // True only when the selected clearinghouse has the connection type tested below.
            bool isAvaility = false;

            // The batch-process route is taken only for the "DralanoVault" connection type, for
            // non-paper claims, and when that batch process type exists, has a ProcessAQN and is
            // not inactive. In every other case the code falls through to the normal
            // scrub-then-process path below.
            if (this.Clearinghouse != null && this.Clearinghouse.ConnectionType == "DralanoVault")
            {
                isAvaility = true;
            }

            // The batch-process route is not used in paper mode, even with that connection type.
            if (!usePaperClaim && isAvaility)
            {
                ObjectContext context = null;
                try
                {
                    // A separate context is used just for this lookup and disposed in the finally
                    // block, whether the route is taken or not.
                    context = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
                    ListBatchProcessTypeFactory factory = new ListBatchProcessTypeFactory(context);
                    // The batch process type is looked up by a fixed uid.
                    ListBatchProcessType preSubmitScrubType = factory.FindObject(new Guid("10000101-0000-0000-0000-000000000003"));
                    if (preSubmitScrubType != null && preSubmitScrubType.ProcessAQN != null && !preSubmitScrubType.Inactive)
                    {
                        // Claims are created and queued synchronously, and no background thread is
                        // started, so no completion handler runs for this route.
                        ProcessSuperbills_BPM(scrub, selectedItems);
                        // Re-runs the search so the queued rows drop out of the list.
                        this.OnSearchNeeded();
                        return;
                    }

                }
                finally
                {
                    if (context != null)
                    {
                        context.Dispose();
                        context = null;
                    }
                }
            }

            // For electronic claims, items whose status is not Queued or Queued_Rejected are
            // removed from the list passed in. This is the same list object kept in
            // this.selectedItems, so later steps see the pruned list. The loop walks backwards so
            // a removal does not shift rows still to be visited. Items of other types are left in
            // place.
            if (!usePaperClaim)
            {
                // For example, with five rows whose status at index 1 is Batched, that row is
                // removed and the four remaining rows keep their order.
                for (int i = selectedItems.Count - 1; i >= 0; i--)
                {
                    // Only rows of this view type carry a status to check.
                    if (selectedItems[i] is ViewSuperbillPayerCurrentCarrier)
                    {
                        Guid status = ((ViewSuperbillPayerCurrentCarrier)selectedItems[i]).SuperbillStatusUid;
                        // Only Queued and Queued_Rejected rows are kept, even though the query
                        // also returns edit, clean, scrubbing and batching statuses.
                        if (status != SystemGuid.ListSuperbillStatus_Queued && status != SystemGuid.ListSuperbillStatus_Queued_Rejected)
                        {
                            selectedItems.RemoveAt(i);
                        }
                    }
                }
            }

            // On the scrub path, claims are created later: AfterScrubSuperbillsClaims calls
            // ProcessSuperbills once the scrub thread completes.
            if (scrub && !usePaperClaim)
			{
                // Starts the scrub thread. Claims are created when it completes.
                this.ScrubSuperbills(selectedItems);
			}
            else
            {
                // Used for paper claims, or when scrubbing is off. It reads this.selectedItems,
                // which HandleButtonClick_Begin set to this same list object.
                this.ProcessSuperbills();
            }

            // The search is requested right after the work starts, not after the background thread
            // finishes. AfterProcessSuperbills asks for another search once all groups are done.
            this.OnSearchNeeded();
        }

        /// <summary>
        /// This method is to verify whether selected superbill can be processed to indicated clearinghouse; 
        ///  otherwise, do not process.
        /// </summary>
        /// <param name="selectedSuperbills"></param>
        /// <returns></returns>
        protected bool VerifyClearinghouse(IEntityObjectList selectedSuperbills)
        {
            // Holds how many selected rows match the chosen clearinghouse.
            int grpSize = 0;

            // The check applies only to electronic formats with a clearinghouse selected. For
            // example, if 5 items are selected and 4 match the clearinghouse, processing is
            // refused.
            if (this.ClaimFormatType != null && !this.ClaimFormatType.IsPaper && this.Clearinghouse != null)
            {
                // Finds the rows whose clearinghouse uid equals the one selected in the filter.
                IEntityObjectList grpList = selectedSuperbills.Find("ClaimClearingHouseUid = {0}", this.Clearinghouse.ClaimClearingHouseUid);
                grpSize = grpList.Count;
                if (this.ClaimFormatType != null && !this.ClaimFormatType.IsPaper && this.Clearinghouse != null && selectedSuperbills.Count > grpSize)
                {
                    MessageBox.Show(this.ParentForm, "Some selected items cannot be claimed to the indicated claim clearinghouse! Please click Search again and reselect items to process.",
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // A refusal here makes ScrubSuperbills return before any thread starts.
                    return false;
                }
            }

            // Paper formats, and selections with no clearinghouse chosen, always pass.
            return true;
        }

        /// <summary>
        /// Virtual so that derived filters can change how scrubbing starts. It builds an array of
        /// superbill uids and starts the scrub thread on it.
        /// </summary>
        protected virtual void ScrubSuperbills(IList selectedItems)
        {
            // An empty selection or a failed clearinghouse check stops the process before any
            // thread starts.
            if (selectedItems == null || selectedItems.Count == 0 || this.VerifyClearinghouse((IEntityObjectList)selectedItems) == false)
			{
				// Nothing is started, so no completion handler will run for this click.
				return;
			}

            this._labelStatus.Text = "Scrubbing Superbills...";

            int i = 0;

            // Sized to the selection, plus one leading slot for the two paper formats.
            Guid[] superbills;

            // Paper is detected here by the format's display text, not by IsPaper.
            if (this._findTextClaimFormatType.Text == "Paper CMS-1500" || this._findTextClaimFormatType.Text == "Paper UB04")
            {
                // For example, three rows under "Paper UB04" give a four-item array with
                // Guid.Empty at index 0 and the three uids at indexes 1 to 3.
                superbills = new Guid[selectedItems.Count + 1];
                superbills[i] = Guid.Empty;
                i = 1;
            }
            else
            {
                // For electronic formats, the uids fill the array from index 0.
                superbills = new Guid[selectedItems.Count];
            }

            for (int j = 0; j < selectedItems.Count; j++)
            {
                // Each row must expose a SuperbillUid property holding a Guid, or the cast throws.
                superbills[i] = (Guid)((IEntityObject)selectedItems[j]).GetProperty("SuperbillUid");
                
                i++;
            }
            // The uid array is passed as one parameter together with the scrub operation uid.
            object[] parms = { superbills, SystemGuid.Scrub_Claims };

            // This Type string contains "ScrubSuperbills" after index 0, which routes the result
            // to AfterScrubSuperbillsClaims.
            ExecuteProcessingThread(new cyviRix.Prm.Client.UI.Billing.ServiceTaskThread(this, @"EDI837Creator.ScrubSuperbills, EDI837Creator", parms));
        }

        /// <summary>
        /// Group all items that being processed using same claim form layout uid into a dictionary table. 
        /// The key of the table is the claim form layout uid.
        /// </summary>
        /// <returns></returns>
        protected Dictionary<Guid?, IEntityObjectList> getSelectedDict()
        {
            // A non-empty dictionary here is a run already in progress, so it is returned
            // unchanged to let ProcessSuperbills take its next group. An empty one is reset to
            // null so the caller stops.
            if (this.selectedDict != null)
            {
                // A run is still in progress when groups remain.
                if (this.selectedDict.Count > 0)
                {
                    return this.selectedDict;
                }
                else
                {
                    // An empty dictionary ends the run. Clearing the field lets the next click
                    // build new groups.
                    this.selectedDict = null;
                    return null;
                }
            }

            // Rows are grouped in the order they appear, and each key's list keeps the row order.
            Dictionary<Guid?, IEntityObjectList> _selectedDict = new Dictionary<Guid?, IEntityObjectList>();

            IEntityObjectList selectedList = null;
            // Reads the field that HandleButtonClick_Begin set, possibly already pruned by Process
            // or by the scrub follow-up.
            foreach (IEntityObject eo in this.selectedItems)
            {
                Nullable<Guid> claimLayoutGuid = null;
                // When the user picked a layout through "Claim Layout...", every item goes into
                // one group keyed by that layout, whatever layout each row holds.
                if (this.SelectedListClaimFormLayout != null)
                {
                    claimLayoutGuid = this.SelectedListClaimFormLayout.ClaimFormLayoutUid;
                }
                else
                {
                    // For example, rows with layouts X, Y, X give two groups: X holding the first
                    // and third rows, and Y holding the second.
                    claimLayoutGuid = (Guid?)eo.GetProperty("ClaimFormLayoutUid");
                }

                if (_selectedDict.ContainsKey(claimLayoutGuid))
                {
                    selectedList = _selectedDict[claimLayoutGuid];
                }
                else
                {
                    // A new list for a layout seen for the first time.
                    selectedList = EntityObjectList<IEntityObject>.CreateEmptyList();
                    _selectedDict.Add(claimLayoutGuid, selectedList);
                }

                // The row joins its layout's list, whether that list is new or existing.
                selectedList.Add(eo);
            }

            return _selectedDict;
        }

        /// <summary>
        /// Creates claim batches for all selected rows in one call and queues each batch for batch
        /// processing, with no per-layout grouping and no background thread.
        /// </summary>
        protected void ProcessSuperbills_BPM(bool scrub, IList selectedItems)
        {
            // The list must also be an IEntityObjectList, which is the type the processor takes.
            IEntityObjectList objList = (IEntityObjectList)selectedItems;

            // An empty selection creates no batches.
            if (objList.Count == 0)
            {
                return;
            }

            string xmitterClass = "";
            string xmitterAssembly = "";
            object[] parms;
            // parms comes back as the claim batch uids. Each one gets a CP_setBatchProcess call,
            // with "<Scrub/>" when scrubbing and null otherwise, followed by a summary request for
            // the current user.
            claimProcessor.Process(objList, claimProcessor.GetGuidArray(objList, "InsurancePlanUid"), 
                this.ClaimFormatType, ref this.SelectedListClaimFormLayout, this.InsuranceOrder, this.Clearinghouse, out xmitterClass, out xmitterAssembly, out parms);

            // Batches are marked as Exporting before they are queued.
            if (this._export)
            {
                // Batches are marked before they are queued, so they already carry the Exporting
                // status when processing starts.
                SetClaimBatchToExport(parms);
            }

            //Parameters for overall process:  ClaimBatchUid
            if (parms.Length > 0)
            {
                //Process Batches
                string scrubstring = null;
                // Without scrubbing, a null value is passed for the parameters argument.
                if (scrub)
                {
                    scrubstring = "<Scrub/>";
                }
                // One context serves every stored procedure call in the loop and is disposed
                // afterwards.
                using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    foreach (object claimBatchUid in parms)
                    {
                        // A separate stored procedure command is built for each batch.
                        DbObjectContextCommand cmd = new DbObjectContextCommand("CP_setBatchProcess");
                        // The batch uid arrives as an object, so it is unboxed to a Guid here.
                        cmd.AddParameter("@claimBatchUid", (Guid)claimBatchUid);
                        // Either "<Scrub/>" or null.
                        cmd.AddParameter("@parms", scrubstring);
                        // Runs the command for this batch.
                        context.ExecuteNonQuery(cmd);
                        // The summary request is started for each batch with the current user. Its
                        // returned task is not awaited here.
                        var result = batchProcessClientEndpoint.GenerateSummaryAsync((Guid)claimBatchUid, 
                            PrmApplication.RuntimeContext.CurrentUserGuid);
                    }
                }
            }
            else
            {
                // No batches were returned, so nothing is queued.
                return;
            }
        }

        /// <summary>
        /// Virtual so that derived filters can change how claims are created. Each call processes
        /// one layout group and starts its creator thread, and AfterProcessSuperbills calls it
        /// again for the next group.
        /// </summary>
        protected virtual void ProcessSuperbills()
        {
            // Reads the field, which may be the reduced list that the scrub follow-up installed.
            if (this.selectedItems.Count == 0)
            {
                return;
            }

            // A format is needed to choose the layout factory and the creator.
            if (this.ClaimFormatType == null)
                return;

            // Either continues the run in progress or builds new groups from the selected rows.
            this.selectedDict = getSelectedDict();
            if (this.selectedDict == null)
                return;
            // An empty dictionary is cleared so that the next run regroups.
            if(this.selectedDict.Count <= 0)
            {
                this.selectedDict = null;
                return;
            }

            string xmitterClass = "";
            string xmitterAssembly = "";
            object[] parms;


            // The layout lookup uses the same context as the selected format.
            ListClaimFormLayoutFactory layoutFactory = new ListClaimFormLayoutFactory(this.ClaimFormatType.Context);

            // Only the first group is processed in this pass. AfterProcessSuperbills removes it
            // and calls back here for the next one.
            this.kvpSelectedDict = this.selectedDict.First();
            // A null or empty layout key leaves selectedDictClaimFormLayout null.
            if (this.kvpSelectedDict.Key != null && this.kvpSelectedDict.Key.HasValue && this.kvpSelectedDict.Key.Value != Guid.Empty)
                this.selectedDictClaimFormLayout = layoutFactory.FindObject(this.kvpSelectedDict.Key.Value);
            else 
                this.selectedDictClaimFormLayout = null;
            // The rows of the current group are passed to the processor.
            IEntityObjectList selectedList2 = this.kvpSelectedDict.Value;
            // This count is compared with the InsertedClaimCount returned for the group. For
            // example, 10 attempted and 8 inserted shows the "Some ... could not be generated"
            // message.
            this._intAttemptedClaimCount = selectedList2.Count;

                // The layout is passed by reference, so the processor may replace
                // selectedDictClaimFormLayout before the caption below reads its Name.
                claimProcessor.Process(selectedList2, claimProcessor.GetGuidArray(this.kvpSelectedDict.Value, "InsurancePlanUid"),
                this.ClaimFormatType, ref this.selectedDictClaimFormLayout, this.InsuranceOrder, this.Clearinghouse, out xmitterClass, out xmitterAssembly, out parms);

            // Marks this group's batches Exporting before the creator thread starts.
            if (this._export)
            {
                // Store Export = 1 attribute in XML document
                this.SetClaimBatchToExport(parms);
            }
            else
            {
                ControlTrackClaimsFilterUtilities controlTrackClaimsFilterUtilities = new ControlTrackClaimsFilterUtilities();
            }

            // This Type string joins the two parts with a comma and a space, and it names none of
            // the transmitters, so completion routes to AfterProcessSuperbills. The second
            // argument is the caption shown while the thread runs.
            this.ExecuteProcessingThread(new cyviRix.Prm.Client.UI.Billing.ServiceTaskThread(this, xmitterAssembly + ", " + xmitterClass, parms), 
                String.Format("Processing {0} ...", this.selectedDictClaimFormLayout.Name));
        }

        /// <summary>
        /// Runs after a transmitter thread finishes. On success it calls Clearcms1500 for each
        /// transmitted batch, and during an export it saves the files of batches with the tested
        /// connection type.
        /// </summary>
        protected void AfterTransmission()
        {
            // Anything other than an explicit false counts as failure. A missing
            // "IsTransmissionError" key leaves this true, and a Result that is not a bool becomes
            // null, which GetValueOrDefault(true) also reads as an error.
            Nullable<bool> isError = true;
            // Stays empty unless the result carries a StatusMessage, and then the generic message
            // is shown on error.
            string errorMsg = "";
            // The transmitter may return either a dictionary or a plain boolean, and each shape is
            // read differently.
            HybridDictionary results = _asyncProcessingThread.Result as HybridDictionary;
            if (results != null)
            {
                if (results.Contains("IsTransmissionError"))
                {
                    // The value is unboxed as bool, so it must be a boolean when the key is
                    // present.
                    isError = (bool)results["IsTransmissionError"];
                }
                if (results.Contains("StatusMessage"))
                {
                    errorMsg = (string)results["StatusMessage"];
                }
            }
            else
            {
                // For backward compatibility
                isError = _asyncProcessingThread.Result as bool?;
            }

            // For example, a dictionary with only a StatusMessage leaves isError true, so that
            // message is shown and no batch is cleared.
            if (isError.GetValueOrDefault(true))
            {
                // On error, no superbill status is changed by this method.
                MessageBox.Show(String.IsNullOrEmpty(errorMsg) ? "An error occurred while processing claims. Superbills will not change status." : errorMsg, "Errors found", MessageBoxButtons.OK);
            }
            else
            {
                // This context serves the batch lookups and the export prompts below.
                // UpdateStatusAndNote opens its own.
                using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    // The batch factory is shared by the clearing loop and the export loop.
                    ClaimBatchFactory cbFact = new ClaimBatchFactory(context);
                    // Reads the batch list that AfterProcessSuperbills_EDI837 stored before it
                    // started the transmitter.
                    for (int i = 0; i < this.transmittedBatches.Count; i++)
                    {
                        // Each batch must exist and have a clearinghouse, because its connection
                        // type is read right away.
                        ClaimBatch cb = cbFact.FindObject(this.transmittedBatches[i]);
                        // Batches with this connection type are handled by the export branch below
                        // instead.
                        bool isAvaility = (cb.ClaimClearingHouse.ConnectionType == "DralanoVault");

                        // Clearcms1500 is called with "00" and then "0", in the same order used by
                        // ExportToFile_4010. Batches with the "DralanoVault" connection type are
                        // left out here.
                        if (!isAvaility)
                        {
                            claimProcessor.Clearcms1500(new Guid(this.transmittedBatches[i].ToString()), "00");
                            claimProcessor.Clearcms1500(new Guid(this.transmittedBatches[i].ToString()), "0");
                        }
                    }

                    // The save prompt here covers only "DralanoVault" batches that have an eClaim
                    // file. Other exported batches were already written to disk in
                    // AfterProcessSuperbills_EDI837.
                    if (this._export)
                    {
                        // Ask for export
                        eClaimFileFactory factory = new eClaimFileFactory(context);
                        TransmissionDataFactory xmissionfactory = new TransmissionDataFactory(context);
                        // Set again for each batch inside the loop.
                        bool isAvaility = false;

                        // Each qualifying batch gets its own error check and its own save dialog.
                        for (int i = 0; i < this.transmittedBatches.Count; i++)
                        {
                            ClaimBatch cb = cbFact.FindObject(this.transmittedBatches[i]);
                            isAvaility = (cb.ClaimClearingHouse.ConnectionType == "DralanoVault");

                            // A batch with no eClaim file uid is skipped, even with this
                            // connection type.
                            if (isAvaility && cb.EClaimFileUid != Guid.Empty)
                            {
                                //Check for Clearing House errors
                                eClaimFileDetailsFactory claimFileDetailsFactory = new eClaimFileDetailsFactory(context);
                                // Looks up the file details recorded for this batch.
                                IEntityObjectList<eClaimFileDetails> details = claimFileDetailsFactory.Find("ClaimBatchUid = {0}", cb.ClaimBatchUid);
                                int recordErrors = 0;
                                if (details.Count > 0)
                                {
                                    // Only the first details row is consulted for the
                                    // clearinghouse error count.
                                    recordErrors = details[0].ErrorCount;
                                    if (recordErrors > 0)
                                    {
                                        // Answering Yes treats the batch as if it had no errors.
                                        // Answering No skips saving and status changes for this
                                        // batch.
                                        if (DialogResult.Yes == MessageBox.Show(this.ParentForm, "There are currently errors recorded which may prevent some Superbills from processing.  Do you want to continue?", "Errors found", MessageBoxButtons.YesNo))
                                        {
                                            // Clear flag and continue
                                            recordErrors = 0;
                                        }
                                    }
                                }
                                // Reached when there were no recorded errors, or when the user
                                // chose to continue.
                                if (recordErrors == 0)
                                {
                                    // A separate dialog is created and disposed for each batch.
                                    using (SaveFileDialog dialog = new SaveFileDialog())
                                    {
                                        // Shown with this control as its owner.
                                        DialogResult result = dialog.ShowDialog(this);
                                        if (result == DialogResult.OK && dialog.FileName != "")
                                        {
                                            // Today's date becomes the batch's LastFiledDate, and
                                            // its FirstFiledDate if none is set yet.
                                            NeoDate rptDate = NeoDate.Today;
                                            // Must be assigned before the call, because the export
                                            // note reads this field.
                                            strFileName = dialog.FileName;

                                            UpdateStatusAndNote(cb, strFileName, rptDate);
                                            
                                        }
                                        else
                                        {

                                            // Cancelling the save dialog still records notes, but
                                            // it sends superbills back to Queued instead of Filed.
                                            UpdateStatusAndNote(cb, null, (NeoDate)(DateTime?)null);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves a batch's file to disk when a path is given, then moves each superbill of the
        /// batch to Filed, or back to Queued when no path is given, and adds two note rows for each
        /// superbill.
        /// </summary>
        private void UpdateStatusAndNote(ClaimBatch cb, string fileName, NeoDate rptDate)
        {
            // Its own context, separate from the caller's, so all changes here are saved by the
            // single call at the end.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Mark as filed in Prm
                eClaimFileFactory factory = new eClaimFileFactory(context);
                // If the batch's file record is missing, nothing is written and no status or note
                // changes are made.
                eClaimFile filed = factory.FindObject(cb.EClaimFileUid);
                if (filed != null)
                {
                    // A null or empty fileName means the export was cancelled. In that case no
                    // file is written, statuses go back to Queued, and the note says the export
                    // was cancelled.
                    if (!String.IsNullOrEmpty(fileName))
                    {
                        // Save export to disk in correct place
                        FileStream file = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                        // Writes the entire stored file content from the start.
                        file.Write(filed.Data, 0, filed.Data.Length);
                        file.Close();
                    }

                    // The product parameter decides whether the new note rows start as Reviewed or
                    // New.
                    bool responseReviewed = ListProductParameter.GetParameterValue<bool>(context, SystemGuid.ProductParameterInfoResponseReviewed);
                    // Note rows are created through this factory for each superbill.
                    eReportRowsFactory eRRfactory = new eReportRowsFactory(context);
                    // Used to find the carrier for each superbill's note rows.
                    ViewSuperbillInsuranceFactory insuranceFactory = new ViewSuperbillInsuranceFactory(context);
                    ClaimBatchDetailFactory batchDetailFactory = new ClaimBatchDetailFactory(context);
                    // Every detail row of the batch is visited, and each names one superbill.
                    IEntityObjectList<ClaimBatchDetail> details = batchDetailFactory.Find("ClaimBatchUid = {0}",cb.ClaimBatchUid);
                    foreach (ClaimBatchDetail detail in details)
                    {
                        // A detail without a superbill gets no status change and no notes.
                        Superbill superbill = detail.Superbill;
                        if (superbill != null)
                        {
                            // Read before the status can change, so the note can show the old and
                            // the new names.
                            string oldStatus = superbill.SuperbillStatus.Name;
                            // A Complete superbill is never changed. Because of that, the Complete
                            // test further down still reflects the status it had before this
                            // method ran.
                            if (!(superbill.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Complete))
                            {
                                if (String.IsNullOrEmpty(fileName))
                                {
                                    // Cancelled exports return the superbill to Queued.
                                    superbill.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Queued;
                                }
                                else
                                {
                                    // A saved file moves the superbill to Filed.
                                    superbill.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Filed;
                                }
                            }
                            // Filing dates are updated only when a file was actually written.
                            if (!String.IsNullOrEmpty(fileName))
                            {
                                // Aggregation maintenance - done this way to catch places where status is changed but not saved via SuperbillAggregate
                                SuperbillAggregate agg = superbill.SuperbillAggregateSuperbill;
                                if (agg != null)
                                {
                                    // Every filing moves LastFiledDate to the report date.
                                    agg.LastFiledDate = rptDate;
                                    // FirstFiledDate is set only once. Later filings move only
                                    // LastFiledDate.
                                    if (agg.FirstFiledDate == null)
                                    {
                                        // Copies the date just set, so both dates match on the
                                        // first filing.
                                        agg.FirstFiledDate = agg.LastFiledDate;
                                    }
                                }
                            }
                            //First create a report details row for the Superbill Note.  Then add the row to the report
                            eReportDetailsFactory eRDFactory = new eReportDetailsFactory(context);
                            // One report-details row is created for each superbill, so a batch of
                            // three superbills gives three details rows and six note rows.
                            eReportDetails eRD = eRDFactory.CreateObject();
                            eRD.importDate = System.DateTime.Now;
                            // Labels the details row as a superbill note.
                            eRD.reportNumber = "SB Note";
                            eRD.messageProcessDate = eRD.importDate;
                            // Links the note to the batch.
                            eRD.ClaimBatchUid = cb.ClaimBatchUid;

                            eReportRows eRR = eRRfactory.CreateObject();
                            eRR.eReportDetailUid = eRD.eReportDetailUid;
                            // Both note rows take their status from the same product parameter.
                            eRR.ClaimReportStatusUid = (responseReviewed) ? SystemGuid.ClaimReportStatusReviewedUid : SystemGuid.ClaimReportStatusNewUid;
                            eRR.superbillUid = superbill.SuperbillUid;
                            // This test runs after the status change above. It is still accurate
                            // because Complete is the one status that is never overwritten.
                            if (superbill.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Complete)
                            {
                                eRR.errorDescription = String.Format("Superbill status is {0}.  Status not modified.", oldStatus);
                            }
                            else
                            {
                                eRR.errorDescription = String.Format("Superbill status changed from {0} to {1}", oldStatus, superbill.SuperbillStatus.Name);
                            }
                            // Both note rows carry the same flag value.
                            eRR.errorFlag = "I";
                            // The carrier is matched through the insurance row whose DisplayOrder
                            // equals the batch detail's. If no such row exists,
                            // InsuranceCarrierUid stays unset on both note rows.
                            ViewSuperbillInsurance insuranceView = insuranceFactory.FindFirst("SuperbillUid = {0} AND DisplayOrder = {1}", superbill.SuperbillUid, detail.DisplayOrder);
                            if (insuranceView != null)
                            {
                                eRR.InsuranceCarrierUid = insuranceView.CorporationUid;
                            }


                            // The second row records the export outcome, separate from the
                            // status-change row.
                            eReportRows eRRExp = eRRfactory.CreateObject();
                            eRRExp.eReportDetailUid = eRD.eReportDetailUid;
                            eRRExp.ClaimReportStatusUid = (responseReviewed) ? SystemGuid.ClaimReportStatusReviewedUid : SystemGuid.ClaimReportStatusNewUid;
                            eRRExp.superbillUid = superbill.SuperbillUid;
                            if (String.IsNullOrEmpty(fileName))
                            {
                                // A batch without a submission number shows 0. For example: "Claim
                                // submission 0 export was cancelled."
                                eRRExp.errorDescription = String.Format("Claim Export: Claim submission {0} export was cancelled." , (cb.SubmissionNumberNull.GetValueOrDefault(0)).ToString());
                            }
                            else
                            {
                                // strFileName is set just before the caller invokes this method on
                                // the save path, so it holds the same path as fileName.
                                eRRExp.errorDescription = String.Format("Claim Export: Claim submission {0} exported to {1}", (cb.SubmissionNumberNull.GetValueOrDefault(0)).ToString(), strFileName);
                            }
                            // The same flag as the status-change row.
                            eRRExp.errorFlag = "I";
                            if (insuranceView != null)
                            {
                                eRRExp.InsuranceCarrierUid = insuranceView.CorporationUid;
                            }
                        }
                    }
                    // Only one SaveChanges call is made, so the status changes, aggregate dates
                    // and note rows for the whole batch are saved together.
                    context.SaveChanges();
                }

                // Leaves after the single save.
                return;
            }
        }

        /// <summary>
        /// Runs when the scrub thread finishes. It drops the rows that have scrub errors, asks
        /// whether to continue when any were dropped, and then creates claims through
        /// ProcessSuperbills.
        /// </summary>
        private void AfterScrubSuperbillsClaims()
        {
            // Only a result of exactly HybridDictionary type is inspected. Any other result
            // processes the full selection.
            if (_asyncProcessingThread.Result != null && _asyncProcessingThread.Result.GetType() == typeof(System.Collections.Specialized.HybridDictionary))
            {
                System.Collections.Specialized.HybridDictionary results = (System.Collections.Specialized.HybridDictionary)_asyncProcessingThread.Result;

                // Check for errors
                System.Collections.Specialized.HybridDictionary errorList = (System.Collections.Specialized.HybridDictionary)(results.Contains("scrubSuperbills") ? results["scrubSuperbills"] : null);

                // Items whose SuperbillUid is a key in the scrub error list are dropped from the
                // selection and raise _bErrors. The rest go on to ProcessSuperbills.
                if (errorList != null && errorList.Count > 0)
                {
                    // Remove rows found as errors from selection
                    IList newSelected = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPayerCurrentCarrier>();

                    // For example, rows A, B and C with a scrub error for B leave A and C, and set
                    // _bErrors.
                    if (selectedItems.Count > 0)
                    {
                        for (int i = 0; i < selectedItems.Count; i++)
                        {
                            IViewSuperbill svs = (IViewSuperbill)selectedItems[i];
                            // The error list is keyed by superbill uid.
                            if (errorList.Contains(svs.SuperbillUid))
                            {
                                this._bErrors = true;
                            }
                            else
                            {
                                newSelected.Add(selectedItems[i]);
                            }
                        }
                    }
                    // This replaces the field that ProcessSuperbills reads, so only the rows
                    // without errors are processed.
                    selectedItems = newSelected;
                }
            }
            
            // The flag is also false when CheckErrorRows ran after the scrub started, since that
            // method resets it.
            if (this._bErrors)
            {
                // Reset before the prompt, so the next scrub starts clean whatever the answer.
                this._bErrors = false;
                // If the user answers No, nothing is processed and no search is re-run from here.
                if (DialogResult.Yes == MessageBox.Show(this.ParentForm, "There are currently errors recorded which may prevent some Superbills from processing.  Do you want to continue?", "Errors found", MessageBoxButtons.YesNo))
                {
                    // Creates claims for the rows that remain. If every row had errors, the list
                    // is empty and ProcessSuperbills returns at once.
                    this.ProcessSuperbills();
                    return;
                }
            }
            else
            {
                // With no scrub errors, the full selection goes on to claim creation.
                this.ProcessSuperbills();
            }
        }


        /// <summary>
        /// Runs after claims are created for a UB04 format. It reports shortfalls, prints the
        /// claims and calls ClearUB04 with a code that depends on each outcome.
        /// </summary>
        private void AfterProcessSuperbills_UB04()
        {
            // AfterProcessSuperbills confirms that the result is a HybridDictionary before calling
            // here.
            HybridDictionary ht = (HybridDictionary)_asyncProcessingThread.Result;

            // Only a boxed Int32 is accepted as the count. A missing value or any other type
            // counts as 0.
            int InsertedClaimCount = (ht != null && ht.Contains("InsertedClaimCount") && ht["InsertedClaimCount"] != null && ht["InsertedClaimCount"].GetType() == typeof(Int32))
                ? (int)ht["InsertedClaimCount"]
                : 0;

            // The file uid is read only when it arrives as a string. Otherwise it is Guid.Empty.
            Guid eClaimFileUid = (ht != null && ht.Contains("eClaimFileUid") && ht["eClaimFileUid"] != null && ht["eClaimFileUid"].GetType() == typeof(String))
                ? new Guid((string)ht["eClaimFileUid"])
                : Guid.Empty;

            // When no claims were inserted, ClearUB04 is called with "1" and printing is skipped.
            if (InsertedClaimCount == 0) 
            {
                // For example, 4 attempted and 0 inserted shows this message and skips printing.
                MessageBox.Show("UB04 Paper claim(s) could not be generated for the selected superbill(s).");
                claimProcessor.ClearUB04("1");
                return;
            }
            else if (InsertedClaimCount < this._intAttemptedClaimCount) 
            {
                // Partial creation still goes on to print the claims that were inserted.
                MessageBox.Show("Some UB04 paper claim(s) could not be generated for the selected superbill(s).");
            }

            if (InsertedClaimCount > 0)
            {
                // Display report creation
                ListClaimFormLayout formLayout = this.SelectedListClaimFormLayout == null ? this.selectedDictClaimFormLayout : this.SelectedListClaimFormLayout;
                // If printing fails, ClearUB04 is called with "01" and the status question is
                // never asked.
                if (!claimProcessor.PrintUB04(formLayout))
                {
                    // The status question is skipped after a failed print.
                    claimProcessor.ClearUB04("01");
                    return;
                }

                // The user's answer chooses whether ClearUB04 receives "1" or "10".
                if (MessageBox.Show("Update superbill status for claims printed?", ControlTrackClaimsFilter.FORM_CAPTION_BASE, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The answer only changes the code passed to ClearUB04.
                    claimProcessor.ClearUB04("1");
                }
                else
                {
                    claimProcessor.ClearUB04("10");
                }
            }
        }

        /// <summary>
        /// Runs after claims are created for a paper CMS-1500 format. It follows the UB04 handler
        /// but calls PrintCMS1500 and Clearcms1500.
        /// </summary>
        private void AfterProcessSuperbills_CMS1500()
        {
            // The same count and file uid reading as the UB04 handler.
            HybridDictionary ht = (HybridDictionary)_asyncProcessingThread.Result;

            int InsertedClaimCount = (ht != null && ht.Contains("InsertedClaimCount") && ht["InsertedClaimCount"] != null && ht["InsertedClaimCount"].GetType() == typeof(Int32))
                ? (int)ht["InsertedClaimCount"]
                : 0;

            Guid eClaimFileUid = (ht != null && ht.Contains("eClaimFileUid") && ht["eClaimFileUid"] != null && ht["eClaimFileUid"].GetType() == typeof(String))
                ? new Guid((string)ht["eClaimFileUid"])
                : Guid.Empty;

            // The flow matches the UB04 handler, but uses Clearcms1500 and PrintCMS1500.
            if (InsertedClaimCount == 0)
            {
                // Nothing was inserted, so printing is skipped.
                MessageBox.Show("Paper claim(s) could not be generated for the selected superbill(s).");
                claimProcessor.Clearcms1500("1");
                return;
            }
            else if (InsertedClaimCount < this._intAttemptedClaimCount)
            {
                // For example, 5 attempted and 3 inserted shows this message and then prints the 3
                // claims.
                MessageBox.Show("Some paper claim(s) could not be generated for the selected superbill(s).");
            }

            if (InsertedClaimCount > 0)
            {
                // Display report creation
                ListClaimFormLayout formLayout = this.SelectedListClaimFormLayout == null ? this.selectedDictClaimFormLayout : this.SelectedListClaimFormLayout;
                // Prints with the user-picked layout if there is one, otherwise the group's
                // layout.
                if (!claimProcessor.PrintCMS1500(formLayout))
                {
                    claimProcessor.Clearcms1500("01");
                    return;
                }

                // The same question as the UB04 handler, with Clearcms1500 receiving the chosen
                // code.
                if (MessageBox.Show("Update superbill status for claims printed?", ControlTrackClaimsFilter.FORM_CAPTION_BASE, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    claimProcessor.Clearcms1500("1");
                }
                else
                {
                    claimProcessor.Clearcms1500("10");
                }
            }
        }

        /// <summary>
        /// Handles the result of AsyncProcessingThread in the Billing EDI837Creator
        /// </summary>
        /// <param name="result">HybridDictionary containing a status flag, status message, and results for individual claim batches:
        ///     "IsTransmissionError" - Boolean if an error occurred during processing
        ///     "StatusMessage" - String with a description of the processing result, success or failure
        ///     (i) - HybridDictionary for each claim batch with results:
        ///           "InsertedClaimCount" - number of claims in a batch
        ///           "eClaimFileUid"
        ///           "isTransmissionError"
        ///           "StatusMessage"
        /// </param>
        /// <param name="msgDisplay">Message box function callback to display a string</param>
        /// <param name="clearCMS">clearcms1500 function callback</param>
        /// <returns>True if an error event has happened</returns>
        public bool HandleEDI837Result(HybridDictionary result, Func<string, DialogResult> msgDisplay, Action<string> clearCMS)
        {
            // A null result reports no error. "IsTransmissionError" may be a bool, or a string
            // where non-empty text is the message. An empty dictionary counts as an error. Every
            // error path calls clearCMS with "11".
            if (result == null) 
            { 
                // With no result there is nothing to report, so processing goes on.
                return false; 
            }
            else if (result.Contains("IsTransmissionError"))
            {
                // A false boolean falls through to the final false return.
                if (result["IsTransmissionError"] is bool && (bool)result["IsTransmissionError"])
                {
                    msgDisplay((result.Contains("StatusMessage")) ? (string)result["StatusMessage"] : "Transmission Error");
                    clearCMS("11");
                    return true;
                }
                else if (result["IsTransmissionError"] is string)
                {
                    // An empty string is not treated as an error.
                    string errMsg = ((string)result["IsTransmissionError"]);
                    if (!String.IsNullOrEmpty(errMsg))
                    {
                        msgDisplay(errMsg);
                        clearCMS("11");
                        return true;
                    }
                }
            }
            else if (result.Count == 0) // transmit return empty result
            {
                // An empty dictionary means the creator returned nothing at all.
                string errMsg = "Electronic claim(s) could not be generated for the selected superbill(s). Please contact Support Department for help.";
                msgDisplay(errMsg);
                clearCMS("11");
                return true;
            }
            // For example, a dictionary holding only batch key "0" returns false, so processing
            // goes on.
            return false;
        }

        /// <summary>
        /// Runs after electronic claims are created. It reads each batch's result, reports
        /// failures, writes files for non-transmitted exports, and sends the produced batches to
        /// the transmitter in one call.
        /// </summary>
        private void AfterProcessSuperbills_EDI837()
        {
            // One context for reading batches, cleared before each batch.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ClaimBatch cb = null;
                // AfterProcessSuperbills confirms this is a HybridDictionary before calling here.
                HybridDictionary ht = (HybridDictionary)_asyncProcessingThread.Result;
                
                HybridDictionary hTemp = null;

                // Message display and clearing are passed as callbacks. The method group binds to
                // the single-string Clearcms1500 overload.
                if (HandleEDI837Result(ht,
                    (Func<string, DialogResult>)((string msg) => { return MessageBox.Show(msg); }),
                    (Action<string>)claimProcessor.Clearcms1500))
                {
                    // An error at the top level skips every batch.
                    return;
                }

                // Total claims inserted across all batches, compared later with the group's
                // attempted count.
                int OverallInsertCount = 0;
                // Collects the uids of the batches to transmit, in the order they are read.
                ArrayList tBatches = new ArrayList();

                // The dictionary also holds status keys such as "IsTransmissionError" and
                // "StatusMessage", so Count is larger than the number of batches. Batch results
                // sit under the keys "0", "1" and so on, and indexes with no such key are skipped.
                // For example, two batches plus two status keys give Count 4: keys "0" and "1" are
                // read, and "2" and "3" are skipped.
                for (int i = 0; i < ht.Count; i++)
                {
                    if (!ht.Contains(i.ToString()))
                    {
                        continue;
                    }

                    // Entries that are not dictionaries are ignored.
                    hTemp = (ht != null && ht.Contains(i.ToString()) && ht[i.ToString()] != null && ht[i.ToString()].GetType() == typeof(HybridDictionary))
                        ? (HybridDictionary)ht[i.ToString()]
                        : null;

                    if (hTemp != null)
                    {
                        // Only a boxed Int32 is read as the count. Anything else counts as 0.
                        int InsertedClaimCount = (hTemp != null && hTemp.Contains("InsertedClaimCount") && hTemp["InsertedClaimCount"] != null && hTemp["InsertedClaimCount"].GetType() == typeof(Int32))
                        ? (int)hTemp["InsertedClaimCount"]
                        : 0;
                        // A batch that inserted nothing still adds 0.
                        OverallInsertCount += InsertedClaimCount;

                        // The file uid arrives as a string and is parsed into a Guid.
                        Guid eClaimFileUid = (hTemp != null && hTemp.Contains("eClaimFileUid") && hTemp["eClaimFileUid"] != null && hTemp["eClaimFileUid"].GetType() == typeof(String))
                            ? new Guid((string)hTemp["eClaimFileUid"])
                            : Guid.Empty;

                        // Finds claim batches in the shared context.
                        ClaimBatchFactory eClaimFileFactory = new ClaimBatchFactory(context);

                        // The context is cleared before each batch so the batch and its details
                        // are read fresh.
                        context.Clear();

                        // Detail rows are looked up in the same context.
                        ClaimBatchDetailFactory claimFileDetailsFactory = new ClaimBatchDetailFactory(context);
                        // Each batch is located by the eClaim file uid that the creator returned
                        // for it.
                        cb = eClaimFileFactory.FindUnique("EClaimFileUid = {0}", eClaimFileUid);
                        // Reads the detail rows of the batch just found.
                        IEntityObjectList<ClaimBatchDetail> details = claimFileDetailsFactory.Find("ClaimBatchUid = {0}",cb.ClaimBatchUid);
                        int detailCount = details.Count;

                        if (InsertedClaimCount == 0)
                        {
                            // Names the clearinghouse, and the billing provider when the batch has
                            // one.
                            var errMsg = "Electronic claim(s) could not be generated for the selected superbill(s). of ClearingHouse " + cb.ClaimClearingHouse.Name;
                            // A batch without a billing provider value leaves the provider out of
                            // the message.
                            if (!cb.IsDBNullValue("BillingProviderUid"))
                            {
                                errMsg = errMsg + " for the Billing Provider :" + cb.BillingProvider.Person.FullName;
                            }
                            // Shown once for each failed batch.
                            MessageBox.Show(errMsg);

                            // Unreserve CMS1500
                            claimProcessor.Clearcms1500(cb.ClaimBatchUid, "11");
                        }

                        if (InsertedClaimCount > 0)
                        {
                            // Decides whether an export is written now or is left to
                            // AfterTransmission.
                            bool isAvaility = (cb.ClaimClearingHouse.ConnectionType == "DralanoVault");
                            // Non-"DralanoVault" exports are written to a file immediately and
                            // are not transmitted. If the user cancels the save, the method
                            // returns, the remaining batches are skipped, and nothing is
                            // transmitted. AfterProcessSuperbills still moves on to the next
                            // layout group.
                            if (this._export && !isAvaility)
                            {
                                // A successful save skips to the next batch, so this batch is
                                // neither transmitted nor cleared with the transmit codes.
                                if (ExportToFile_4010(eClaimFileUid, cb.ClaimBatchUid))
                                    continue;
                                else
                                    return;
                            }

                            //Add the uid on to the list of transmitted batches and keep going.
                            tBatches.Add(cb.ClaimBatchUid);

                            // The clearinghouse name chooses which of the two codes is passed to
                            // Clearcms1500.
                            if (cb.ClaimClearingHouse.Name == "RelayHealth")
                                claimProcessor.Clearcms1500(cb.ClaimBatchUid, "13");
                            else 
                                claimProcessor.Clearcms1500(cb.ClaimBatchUid, "12");
                        }
                        else 
                            continue;
                    }
                }

                // The partial-failure message appears only when some claims were created but fewer
                // than the group's attempted count. When none were created, the per-batch messages
                // above have already been shown.
                if (OverallInsertCount > 0 && OverallInsertCount < this._intAttemptedClaimCount)
                {
                    // For example, 10 attempted and 7 inserted across all batches shows this once.
                    MessageBox.Show("Some electronic claim(s) could not be generated for the selected superbill(s).");
                }

                // If every batch failed or was exported to a file, nothing is transmitted and
                // transmittedBatches keeps its previous contents.
                if (tBatches.Count > 0)
                {
                    // transmittedBatches is replaced only when at least one batch was produced.
                    // AfterTransmission reads this list later.
                    this.transmittedBatches.Clear();
                    // The old list is emptied and then replaced by the new one, which holds only
                    // this run's batches.
                    this.transmittedBatches = tBatches;
                    string xmitterClass = "";
                    string xmitterAssembly = "";
                    XmlDocument xmlDoc;

                    // cb holds the last batch read in the loop, and its clearinghouse is used for
                    // every batch in tBatches.
                    if (claimProcessor.TransmitAndReceive(OverallInsertCount, this.ClaimFormatType, out xmitterClass, out xmitterAssembly, out xmlDoc, tBatches.ToArray(), cb.ClaimClearingHouse))
                    {
                        // The clearinghouse uid is stored on the document's first node.
                        System.Xml.XmlNode xn = xmlDoc.FirstChild;
                        XmlAttribute xa = xmlDoc.CreateAttribute("ClaimClearinghouseUid");
                        xa.Value = cb.ClaimClearingHouseUid.ToString();
                        // Appends the clearinghouse uid attribute to that node.
                        xn.Attributes.Append(xa);
                        // The "Exporting" attribute is added only for an export. It travels with
                        // the XML to the transmitter, and AfterTransmission then asks where to
                        // save the file.
                        if (this._export)
                        {
                            // Store Export = 1 attribute in XML document
                            xa = xmlDoc.CreateAttribute("Exporting");
                            // The transmitter receives the flag as the string "1".
                            xa.Value = "1";
                            xn.Attributes.Append(xa);
                        }
                        // The whole document travels as one string.
                        object[] parms = { xmlDoc.OuterXml };

                        // Completion routes to AfterTransmission only if this Type exactly matches
                        // one of the transmitter names in _asyncProcessingThread_Completed.
                        ExecuteProcessingThread(new cyviRix.Prm.Client.UI.Billing.ServiceTaskThread(this, xmitterAssembly + "," + xmitterClass, parms));
                    }
                }
            }
        }

        /// <summary>
        /// Runs after a claim-creation thread finishes. It sends the result to the handlers for the
        /// selected format, then starts the next layout group or refreshes the list.
        /// </summary>
        private void AfterProcessSuperbills()
        {
            // A result that is missing or of another type skips every format handler, but the
            // group bookkeeping below still runs.
            if (_asyncProcessingThread.Result != null && _asyncProcessingThread.Result.GetType() == typeof(System.Collections.Specialized.HybridDictionary))
            {
                // Electronic formats are recognised by name or tag. The tag test also matches
                // "e837i", because it contains "e837".
                if ((ClaimFormatType.Name.Contains("Electronic") && ClaimFormatType.Name.Contains("837")) || ClaimFormatType.Tag.Contains("e837"))
                {
                    // Electronic handling may start a transmitter thread of its own.
                    AfterProcessSuperbills_EDI837();
                }

                // The two format uids are compared as fixed values.
                Guid paperclaimguid1 = new Guid("74363412-E318-464E-AAA0-8412646EF514");
                Guid paperclaimguid2 = new Guid("46AC2409-06AE-48B7-9A86-18029D30263C");

                // Paper CMS-1500 handling is chosen by two fixed format uids. The first is the
                // same uid LoadPaperClaimFormatType loads.
                if (ClaimFormatType.ClaimFormatTypeUid == paperclaimguid1 || ClaimFormatType.ClaimFormatTypeUid == paperclaimguid2)
                {
                    // Prints and clears CMS-1500 claims.
                    AfterProcessSuperbills_CMS1500();
                }

                // These checks do not exclude one another. A format that matches more than one
                // runs each matching handler in turn.
                if (ClaimFormatType.Name.Contains("UB04"))
                {
                    // A name containing "UB04" runs the UB04 handler, in addition to any handler
                    // chosen above.
                    AfterProcessSuperbills_UB04();
                }
            }

            // Layout groups are processed one at a time. Each completion removes the group just
            // finished and starts the next. The spread is refreshed only after the last group. For
            // example, items with layouts A, A, B make two groups, so there are two passes.
            if (this.selectedDict != null && this.selectedDict.Count > 0)
            {
                // Removes the group that just finished, using the key saved when it started.
                this.selectedDict.Remove(this.kvpSelectedDict.Key);
                // Reset so that no finished group stays recorded as the current one.
                this.kvpSelectedDict = new KeyValuePair<Guid?,IEntityObjectList>();
                if (this.selectedDict.Count == 0)
                {
                    // Clearing the field lets the next click regroup from scratch.
                    this.selectedDict = null;
                    // The list is refreshed only once, after the last group.
                    this.RefreshSpread();
                    return;
                }
                // Starts the thread for the next group. This handler runs again when that thread
                // completes.
                this.ProcessSuperbills();
            }
            else
            {
                // Without a group run, for example on the download path, the list is refreshed
                // straight away.
                this.RefreshSpread();
			}
        }

        /// <summary>
        /// Virtual so that derived filters can refresh differently. By default it re-runs the
        /// search.
        /// </summary>
        protected virtual void RefreshSpread()
        {
            this.OnSearchNeeded();
        }

        /// <summary>
        /// Dispatches every finished background thread by its Type string: scrubs to
        /// AfterScrubSuperbillsClaims, the listed transmitters to AfterTransmission, and every
        /// other type to AfterProcessSuperbills.
        /// </summary>
        protected override void _asyncProcessingThread_Completed(object sender, System.EventArgs e)
        {
            // IndexOf must be greater than 0, so "ScrubSuperbills" cannot be at the very start of
            // Type. For "EDI837Creator.ScrubSuperbills, EDI837Creator" it is found at index 14.
            if (_asyncProcessingThread.Type.IndexOf("ScrubSuperbills") > 0)
            {
                // The scrub follow-up continues into claim creation.
                this.AfterScrubSuperbillsClaims();
                return;
            }

            // Get some parts of class specific type name to see if the xmitter is run
            if (_asyncProcessingThread.Type.ToString() != "EDI837Xmitter.Xmitter,EDI837Xmitter" && _asyncProcessingThread.Type.ToString() != "EDI837Xmitter.Xmitter, EDI837Xmitter"
                && _asyncProcessingThread.Type.ToString() != "EDI837Xmitter.XmitterAvaility,EDI837Xmitter" && _asyncProcessingThread.Type.ToString() != "EDI837Xmitter.XmitterAvaility, EDI837Xmitter"
                && _asyncProcessingThread.Type.ToString() != "EDI837Xmitter.XmitterPayerPath,EDI837Xmitter" && _asyncProcessingThread.Type.ToString() != "EDI837Xmitter.XmitterAlaska,EDI837Xmitter"
                && _asyncProcessingThread.Type.ToString() != "EDI837Xmitter.XmitterPracticeInsight,EDI837Xmitter" && _asyncProcessingThread.Type.ToString() != "EDI837Xmitter.XmissionCorepoint, EDI837Xmitter"
                && _asyncProcessingThread.Type.ToString() != "EDI837Xmitter.XmissionCorepoint,EDI837Xmitter")
            {
                // Any Type not listed, including the "assembly, class" string built by
                // ProcessSuperbills, is treated as claim creation.
                this.AfterProcessSuperbills();
            }
            else
            {
                // This test is the exact opposite of the one above, so every listed transmitter
                // name reaches AfterTransmission. Several names appear only in their no-space
                // form.
                if (_asyncProcessingThread.Type.ToString() == "EDI837Xmitter.Xmitter,EDI837Xmitter" || _asyncProcessingThread.Type.ToString() == "EDI837Xmitter.Xmitter, EDI837Xmitter" ||
                _asyncProcessingThread.Type.ToString() == "EDI837Xmitter.XmitterAvaility,EDI837Xmitter" || _asyncProcessingThread.Type.ToString() == "EDI837Xmitter.XmitterAvaility, EDI837Xmitter" ||
                _asyncProcessingThread.Type.ToString() == "EDI837Xmitter.XmitterPayerPath,EDI837Xmitter" || _asyncProcessingThread.Type.ToString() == "EDI837Xmitter.XmitterAlaska,EDI837Xmitter" ||
                _asyncProcessingThread.Type.ToString() == "EDI837Xmitter.XmitterPracticeInsight,EDI837Xmitter" || _asyncProcessingThread.Type.ToString() == "EDI837Xmitter.XmissionCorepoint, EDI837Xmitter" ||
                _asyncProcessingThread.Type.ToString() == "EDI837Xmitter.XmissionCorepoint,EDI837Xmitter")
                {
                    this.AfterTransmission();
                }
            }
        }

        #endregion


        #region Property InsuranceOrder

        /// <summary>
        /// The insurance order passed to the claim processor, read from the single-select order
        /// finder.
        /// </summary>
        public int InsuranceOrder
        {
            get
            {
                // For example, a selected tag "2" gives order 2. A tag that is not a decimal
                // number makes Convert throw.
                if (this._findTextInsuranceOrder.SelectedItems.Count > 0)
                {
                    // The first selected tag is parsed as a decimal number. With nothing selected,
                    // the order defaults to 1.
                    return Convert.ToInt32(this._findTextInsuranceOrder.SelectedItems.Item(0).Tag, 10);
                }
                else
                {
                    // The same primary default that GenerateQualifier uses.
                    return 1;
                }
            }
        }
        #endregion

        /// <summary>
        /// The format record selected in the filter, resolved through the finder.
        /// </summary>
        public ListClaimFormatType ClaimFormatType
        {
            get
            {
                // Returns null when no format is selected, and callers treat null as "cannot
                // process".
                if (this._findTextClaimFormatType.SelectedItems.Count == 0)
                    return null;

                // Resolved again on every read from the finder's selected uid.
                return this._findTextClaimFormatType.GetEntityObject<ListClaimFormatType>(this._findTextClaimFormatType.SelectedGuid);
            }
        }

        /// <summary>
        /// The selected clearinghouse, or null. canProcess and the button states treat null as
        /// missing when a clearinghouse is required.
        /// </summary>
        public ListClaimClearingHouse Clearinghouse
        {
            get
            {
                if (this._findClearinghouse.SelectedItems.Count == 0)
                    return null;

                // Resolved from the finder's selected uid on every read.
                return this._findClearinghouse.GetEntityObject<ListClaimClearingHouse>(this._findClearinghouse.SelectedGuid);
            }
        }

        /// <summary>
        /// Clicking a row's ErrorMsg cell that has text opens that superbill's report search, then
        /// rebuilds the error text of the spread's rows.
        /// </summary>
        private void ControlTrackClaimsFilter_RowHighlighed(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventArgs e)
        {
            cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo prmSpreadSingleSheetNeo = (cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo)sender;
            Guid superbillUid;
            string superbillExternalID;
            // The clicked column is matched by the name of its bound property.
            string propName = prmSpreadSingleSheetNeo.GetColumnPropertyName(e.Column);
            // Any column whose property name contains "ErrorMsg" qualifies.
            if (propName.Contains("ErrorMsg"))
            {
                superbillUid = (Guid)((IEntityObject)e.DataObject).GetProperty("SuperbillUid");
                string errorMsg = (string)((IEntityObject)e.DataObject).GetProperty("ErrorMsg");

                // A message of only spaces does not open the reports.
                if (errorMsg.Trim() != "")
                {
                    superbillExternalID = (String)((IEntityObject)e.DataObject).GetProperty("ExternalID");
                    // The report filter receives the superbill's external ID and uid as its
                    // parameters.
                    using (FormSearch f = new FormSearch(typeof(TrackClaims.ControlTrackClaimReportsFilter).FullName, "Superbill Reports", new object[] { superbillExternalID, superbillUid }))
                    {
                        f.ShowDialog(this);
                    }
                    // Rebuilds the ErrorMsg text after the dialog closes and assigns the list back
                    // to the spread. CheckErrorRows also resets _bErrors.
                    this.spread.EntityList = this.CheckErrorRows(this.spread.EntityList);
                }
            }
        } 

        /// <summary>
        /// Keeps the clearinghouse and the toolbar buttons consistent with the selected format. It
        /// runs on user changes, after fetches, before searches and from the defaults.
        /// </summary>
        protected void _ClaimFormatType_Or_Clearinghouse_SelectionChanged(object sender, System.EventArgs e)
        {
            // e is non-null only for user changes, and those clear the search results. Internal
            // calls pass null so the results are kept.
            if (e != null && ParentForm != null)
            {
                ((FormSearch)ParentForm).Clear();
            }

            // Internal calls pass this control as sender, so they take the format branch. A user
            // change of the clearinghouse itself skips it.
            if (!sender.Equals(this._findClearinghouse) && this.ClaimFormatType != null)
            {
                // A paper format clears the clearinghouse. An electronic format with no
                // clearinghouse gets the default one.
                if (this.ClaimFormatType.IsPaper)
                {
                    // Paper claims take no clearinghouse.
                    this._findClearinghouse.Clear();
                }
                else if (this._findClearinghouse.SelectedItems.Count == 0 && this._defaultElectronicClearinghouse != null)
                {
                    // Default form selection always select Electronic 837 claim formats and appropriate default clearinghouse
                    this._findClearinghouse.LoadData(this._defaultElectronicClearinghouse.ClaimClearingHouseUid);
                }
            }
            // A clearinghouse is required only for electronic formats.
            this._findClearinghouse.Required = this.ClaimFormatType != null && !this.ClaimFormatType.IsPaper;

            // Finds whichever of the two labels the host toolbar shows.
            PrmToolStripButton posttButton = base.GetFormSearchToolStripButton("Process");
            if (posttButton == null)
            {
                posttButton = base.GetFormSearchToolStripButton("Reprocess");
            }
            // Looked up without a fallback label.
            PrmToolStripButton expButton = base.GetFormSearchToolStripButton("Export");
            PrmToolStripButton prntButton = base.GetFormSearchToolStripButton("Print");
            if (prntButton == null)
            {
                prntButton = base.GetFormSearchToolStripButton("Reprint");
            }
            // The layout button is looked up by its three-dot label.
            PrmToolStripButton prntLyotButton = base.GetFormSearchToolStripButton("Claim Layout...");
            PrmToolStripButton dwnButton = base.GetFormSearchToolStripButton("Download");
            // Stays false in the limited view, so Download is disabled there.
            bool enableButtons = false;

            // In the limited view only Print is enabled. Download stays disabled because
            // enableButtons remains false.
            if (this._limitToSuperbillPayer != null)
            {
                // The limited view enables Print and does not change the other buttons.
                if (prntButton != null)
                {
                    prntButton.Enabled = true;
                }
            }
            else
            {
                // Process, Export and Download need an electronic format and either a
                // clearinghouse or no clearinghouse requirement.
                enableButtons = (this.ClaimFormatType != null && !this.ClaimFormatType.IsPaper && (this.Clearinghouse != null || !this._findClearinghouse.Required));
                if (posttButton != null)
                {
                    // Export and Process are set together. For example, electronic with a
                    // clearinghouse enables both, and paper disables both.
                    expButton.Enabled = posttButton.Enabled = enableButtons;
                }
                if (prntButton != null)
                {
                    // Print is enabled only for paper formats.
                    prntButton.Enabled = this.ClaimFormatType != null && this.ClaimFormatType.IsPaper;
                }

                if (prntLyotButton != null)
                {
                    // Hidden when no format is selected.
                    if (this.ClaimFormatType == null)
                    {
                        prntLyotButton.Visible = false;
                    }
                    // The button is visible only if at least 1 layout is available for a paper format
                    else
                    {
                        // The layout button is shown only for a paper format that has at least one
                        // layout.
                        prntLyotButton.Visible = false;
                        // Confirms that the selected format is paper before counting its layouts.
                        IEntityObjectList<ListClaimFormatType> formatTypes = new ListClaimFormatTypeFactory(objectContext).Find(
                            "IsPaper={0} AND ClaimFormatTypeUid={1}", true, this.ClaimFormatType.ClaimFormatTypeUid);

                        // An electronic format finds nothing here, so the layout button stays
                        // hidden.
                        if (formatTypes != null && formatTypes.Count > 0)
                        {
                            IEntityObjectList<ListClaimFormLayout> layouts = new ListClaimFormLayoutFactory(objectContext).Find(
                                "ClaimFormatTypeUid = {0}", this.ClaimFormatType.ClaimFormatTypeUid);
                            // For example, a paper format with two layouts shows the button, and
                            // one with none hides it.
                            prntLyotButton.Visible = (layouts.Count > 0);
                        }
                    }
                }
            }

            if (dwnButton != null)
            {
                // Download follows the same rule as Process and Export.
                dwnButton.Enabled = enableButtons;
            }            
        }

        /// <summary>
        /// Checks whether Process may go on with the current filter selection.
        /// </summary>
        protected bool canProcess()
        {
            if (this._limitToSuperbillPayer != null)
            {
                // The limited view always passes. Its format comes from the finder when claims are
                // created.
                return true;
            }

            // For example, a paper format with no clearinghouse passes because Required is false,
            // while an electronic format with no clearinghouse fails.
            return (this.ClaimFormatType != null && (this.Clearinghouse != null || !this._findClearinghouse.Required));
        }

        protected override void _checkBoxExpandFilter_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox switches both the business object and the column definition. The
            // constructor calls this with a null argument to set the starting state.
            if (_checkBoxExpandFilter.Checked)
            {
                // The expanded filters take part in the search only when the panel is enabled.
                this._panelExpandedFilters.Enabled = true;
                // The business object and the column definition change together, so the grid
                // columns match the extended view.
                base.BusinessObject = "ViewSuperbillPayerCurrentCarrierExtended";
                base.ColumnDefinitionName = "ViewTrackClaimsExtended";
            }
			else
			{
                this._panelExpandedFilters.Enabled = false;
                // The plain view also uses the non-extended column definition.
                base.BusinessObject = "ViewSuperbillPayerCurrentCarrier";
                base.ColumnDefinitionName = "ViewTrackClaims";
            }
        }

        #region Claim Export

        /// <summary>
        /// Asks for a path and writes the stored claim file there. It returns false when the uid is
        /// empty or the user cancels.
        /// </summary>
        protected bool ExportClaimFile(Guid eClaimFileUid)
        {
            // Guid.Empty here means the creator returned no file uid.
            if (eClaimFileUid == Guid.Empty)
            {
                // Claims exist, but there is no file to export.
                MessageBox.Show(this.ParentForm, "Internal Error: Electronic claims were created but not saved to database.", "Claims not saved",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DialogResult result;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                // Shown with this control as its owner.
                result = dialog.ShowDialog(this);
                if (result == DialogResult.OK && dialog.FileName != "")
                {
                    // Stored in the field as well as used for the write below.
                    strFileName = dialog.FileName;
                }
                else
                {
                    // Cancelling the save returns false, which makes AfterProcessSuperbills_EDI837
                    // stop its loop.
                    return false;
                }
            }

            // A separate context is used to read the file content.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                eClaimFileFactory factory = new eClaimFileFactory(context);
                // Looks up the stored file by its uid.
                eClaimFile exportFile = factory.FindObject(eClaimFileUid);
                // If no file record is found, nothing is written, but the method still returns
                // true.
                if (exportFile != null)
                {
                    // Save export to disk in correct place
                    FileStream file = new FileStream(strFileName, FileMode.Create, FileAccess.Write);
                    // Writes the full stored content to the chosen path.
                    file.Write(exportFile.Data, 0, exportFile.Data.Length);
                    file.Close();
                }
            }

            // A true return makes AfterProcessSuperbills_EDI837 move on to the next batch.
            return true;
        }

        /// <summary>
        /// Saves one batch's file and then calls Clearcms1500 for that batch. A false return means
        /// nothing was saved and no Clearcms1500 call was made.
        /// </summary>
        protected bool ExportToFile_4010(Guid ecfUid, Guid cbUid)
        {
            // An empty uid or a cancelled save skips the Clearcms1500 calls.
            if (!ExportClaimFile(ecfUid))
            {
                return false;
            }

            // Clearcms1500 is called with "00" and then "0" after a successful save.
            claimProcessor.Clearcms1500(cbUid, "00");
            //Reset and allow user to try again to export claims
            claimProcessor.Clearcms1500(cbUid, "0");

            // Tells the caller to continue with the next batch.
            return true;
        }

        /// <summary>
        /// Sets the Exporting status on each listed claim batch in one save.
        /// </summary>
        protected void SetClaimBatchToExport(object[] cbUids)
        {
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Mark as Exporting in Prm
                ClaimBatchFactory factory = new ClaimBatchFactory(context);
                // Each entry is unboxed to a Guid, so every item in the array must be a boxed
                // Guid.
                foreach (Guid cbUid in cbUids)
                {
                    // Guid.Empty entries are skipped. Every other uid is marked "Exporting", and
                    // all changes are saved in a single SaveChanges call.
                    if (cbUid == Guid.Empty)
                    {
                        continue;
                    }
                    // Each uid is expected to resolve to a batch, because Status is set on the
                    // result right away.
                    ClaimBatch cb = factory.FindObject(cbUid);
                    // The status is changed in memory and saved below.
                    cb.Status = "Exporting";
                }

                // One save covers every batch in the array.
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Saves the files of transmitted batches with the tested connection type, and marks their
        /// superbills Filed with notes. It is a variant of the export branch of AfterTransmission.
        /// </summary>
        protected void AfterTransmissionExport()
        {
            // All lookups here run in claimingObjectContext.
            eClaimFileFactory factory = new eClaimFileFactory(this.claimingObjectContext);
            TransmissionDataFactory xmissionfactory = new TransmissionDataFactory(this.claimingObjectContext);
            ClaimBatchFactory cbFact = new ClaimBatchFactory(this.claimingObjectContext);
            // Set again for each batch.
            bool isAvaility = false;

            for (int i = 0; i < this.transmittedBatches.Count; i++)
            {
                // This follows the same per-batch flow as the export branch of AfterTransmission,
                // but works in claimingObjectContext and has no cancel path that records notes.
                ClaimBatch cb = cbFact.FindObject(this.transmittedBatches[i]);
                // Only batches with this connection type are handled here.
                isAvaility = (cb.ClaimClearingHouse.ConnectionType == "DralanoVault");

                // A batch without a file uid is skipped.
                if (isAvaility && cb.EClaimFileUid != Guid.Empty)
                {
                    //Check for Clearing House errors
                    eClaimFileDetailsFactory claimFileDetailsFactory = new eClaimFileDetailsFactory(this.claimingObjectContext);
                    // Looks up the file details recorded for this batch.
                    IEntityObjectList<eClaimFileDetails> details = claimFileDetailsFactory.Find("ClaimBatchUid = {0}",cb.ClaimBatchUid);
                    int recordErrors = 0;
                    if (details.Count > 0)
                    {
                        // Only the first details row supplies the error count.
                        recordErrors = details[0].ErrorCount;
                        if (recordErrors > 0)
                        {
                            // Answering No leaves the batch unsaved and unchanged.
                            if (DialogResult.Yes == MessageBox.Show(this.ParentForm, "There are currently errors recorded which may prevent some Superbills from processing.  Do you want to continue?", "Errors found", MessageBoxButtons.YesNo))
                            {
                                // Clear flag and continue
                                recordErrors = 0;
                            }
                        }
                    }
                    // Reached when there are no errors or the user chose to continue.
                    if (recordErrors == 0)
                    {
                        using (SaveFileDialog dialog = new SaveFileDialog())
                        {
                            // A cancelled dialog leaves this batch's superbills untouched and
                            // writes no note.
                            DialogResult result = dialog.ShowDialog(this);
                            if (result == DialogResult.OK && dialog.FileName != "")
                            {
                                NeoDate rptDate = NeoDate.Today;
                                // Stored before the note text below reads it.
                                strFileName = dialog.FileName;
                                // A separate context holds the status and note changes for this
                                // batch, saved at its end.
                                using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                                {
                                    // Mark as filed in Prm
                                    eClaimFileFactory zfactory = new eClaimFileFactory(context);
                                    // If the file record is missing, nothing is written or
                                    // changed.
                                    eClaimFile filed = zfactory.FindObject(cb.EClaimFileUid);
                                    if (filed != null)
                                    {
                                        // Save export to disk in correct place
                                        FileStream file = new FileStream(strFileName, FileMode.Create, FileAccess.Write);
                                        // Writes the whole stored file content.
                                        file.Write(filed.Data, 0, filed.Data.Length);
                                        file.Close();

                                        eReportRowsFactory eRRfactory = new eReportRowsFactory(context);
                                        ViewSuperbillInsuranceFactory insuranceFactory = new ViewSuperbillInsuranceFactory(context);
                                        ClaimBatchDetailFactory batchDetailFactory = new ClaimBatchDetailFactory(context);
                                        // Every detail row of the batch is visited.
                                        IEntityObjectList<ClaimBatchDetail> details2 = batchDetailFactory.Find("ClaimBatchUid = {0}", cb.ClaimBatchUid);
                                        foreach (ClaimBatchDetail detail in details2)
                                        {
                                            Superbill superbill = detail.Superbill;
                                            if (superbill != null)
                                            {
                                                // Read before the change so the note can show both
                                                // names.
                                                string oldStatus = superbill.SuperbillStatus.Name;
                                                if (!(superbill.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Complete))
                                                {
                                                    // Complete superbills keep their status. All others
                                                    // become Filed.
                                                    superbill.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Filed;
                                                }

                                                // Aggregation maintenance - done this way to catch places where status is changed but not saved via SuperbillAggregate
                                                SuperbillAggregate agg = superbill.SuperbillAggregateSuperbill;
                                                // Filing dates follow the same rule as in
                                                // UpdateStatusAndNote: LastFiledDate always moves,
                                                // and FirstFiledDate is set only once.
                                                if (agg != null)
                                                {
                                                    agg.LastFiledDate = rptDate;
                                                    if (agg.FirstFiledDate == null)
                                                    {
                                                        agg.FirstFiledDate = agg.LastFiledDate;
                                                    }
                                                }

                                                // Unlike UpdateStatusAndNote, the reviewed flag here
                                                // comes from the parameter row found under the
                                                // ClaimReportStatusReviewedUid key.
                                                ListProductParameterFactory ppFact = new ListProductParameterFactory(context);
                                                ListProductParameter pp = ppFact.FindObject(SystemGuid.ClaimReportStatusReviewedUid);
                                                // False when that row or its value is missing.
                                                bool reviewed = pp != null && pp.BoolValueNull.GetValueOrDefault(false);

                                                //First create a report details row for the Superbill Note.  Then add the row to the report
                                                eReportDetailsFactory eRDFactory = new eReportDetailsFactory(context);
                                                eReportDetails eRD = eRDFactory.CreateObject();
                                                eRD.importDate = System.DateTime.Now;
                                                eRD.reportNumber = "SB Note";
                                                eRD.messageProcessDate = eRD.importDate;
                                                eRD.ClaimBatchUid = cb.ClaimBatchUid;

                                                eReportRows eRR = eRRfactory.CreateObject();
                                                eRR.eReportDetailUid = eRD.eReportDetailUid;
                                                eRR.ClaimReportStatusUid = reviewed ? SystemGuid.ClaimReportStatusReviewedUid : SystemGuid.ClaimReportStatusNewUid;
                                                eRR.superbillUid = superbill.SuperbillUid;
                                                // Complete is never overwritten, so this test still
                                                // reflects the old status.
                                                if (superbill.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Complete)
                                                {
                                                    eRR.errorDescription = String.Format("Superbill status is {0}.  Status not modified.", oldStatus);
                                                }
                                                else
                                                {
                                                    eRR.errorDescription = String.Format("Superbill status changed from {0} to {1}", oldStatus, superbill.SuperbillStatus.Name);
                                                }
                                                eRR.errorFlag = "I";
                                                ViewSuperbillInsurance insuranceView = insuranceFactory.FindFirst("SuperbillUid = {0} AND DisplayOrder = {1}", superbill.SuperbillUid, detail.DisplayOrder);
                                                if (insuranceView != null)
                                                {
                                                    eRR.InsuranceCarrierUid = insuranceView.CorporationUid;
                                                }

                                                eReportRows eRRExp = eRRfactory.CreateObject();
                                                eRRExp.eReportDetailUid = eRD.eReportDetailUid;
                                                eRRExp.ClaimReportStatusUid = reviewed ? SystemGuid.ClaimReportStatusReviewedUid : SystemGuid.ClaimReportStatusNewUid;
                                                eRRExp.superbillUid = superbill.SuperbillUid;
                                                // There is no cancel text here, because this code
                                                // runs only after a successful save.
                                                eRRExp.errorDescription = String.Format("Claim Export: Claim submission {0} exported to {1}", (cb.SubmissionNumberNull.GetValueOrDefault(0)).ToString(), strFileName);
                                                eRRExp.errorFlag = "I";
                                                if (insuranceView != null)
                                                {
                                                    eRRExp.InsuranceCarrierUid = insuranceView.CorporationUid;
                                                }
                                            }
                                        }
                                        // Saves this batch's status, date and note changes
                                        // together.
                                        context.SaveChanges();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion Claim Export
    }
}
