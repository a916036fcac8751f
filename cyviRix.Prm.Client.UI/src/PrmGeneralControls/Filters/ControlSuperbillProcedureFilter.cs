/*
 * Provides the search filter for superbill procedures that a FormSearch window hosts. It turns the
 * filter fields into a DynamicQualifier and switches between a plain and a full-insurance view
 * according to the expand-filter checkbox. It also runs the toolbar actions on the selected rows.
 * HandleButtonClick_Begin dispatches on the button text and returns a delegate taking an entity,
 * the spread and a row index, and HandleButtonClick_End and FormSearchFinally finish the action.
 * Those steps share state through selectedItems, the write-off factory, the highlighted superbill
 * uid and the current spread. The control subscribes to batch and superbill updates when
 * constructed and unsubscribes in Dispose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Framework;
using cyviRix.Framework.Context;
using cyviRix.Framework.Reporting;
using cyviRix.Framework.Service;
using cyviRix.Framework.Utility;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Server.Financials.Clone;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Window;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance;
using cyviRix.Prm.Client.UI.TrackClaims;
using cyviRix.Prm.Client.UI.Billing;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
using cyviRix.Prm.Client.UI.Collections;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UtilityLibrary;
using System.Windows.Forms.Design;
using cyviRix.FrameworkBO.Services.Financials.Models;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    public class ControlSuperbillProcedureFilter : ControlSuperbillProcedureFilterBase
    {
        /// <summary>
        /// Set only by the (param, context) constructor. GenerateQualifier reads its
        /// "SuperbillList" entry as a List&lt;Guid&gt;.
        /// </summary>
        private System.Collections.Hashtable _context;

        /// <summary>
        /// Preset filter values that Clear copies into the matching find controls after the base
        /// clear, so they survive every clear. A null collection leaves that control as the base
        /// clear left it.
        /// </summary>
        public class ControlFindArg
        {
            public SelectedItemsCollection Patients;
            public bool LockPatients;
            public SelectedItemsCollection SuperbillStatus;
            public bool LockSuperbillStatus;
            public SelectedItemsCollection FinancialCenter;
            public SelectedItemsCollection ARBatch;
            public bool ShowReversedSuperbills;
        }

        /// <summary>
        /// When non-null, it suppresses the default filter auto-select and, if its SuperbillStatus
        /// is set, the default status selection in Clear.
        /// </summary>
        protected ControlFindArg _controlFindArg;

        #region Member Variables
        /// <summary>
        /// Backing field for the lazily created scrubValidationHelper property.
        /// </summary>
        protected ScrubValidationHelper _scrubValidationHelper;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmPanel _panelStandardFilters;
        /// <summary>
        /// Rows captured by HandleButtonClick_Begin. ScrubSuperbills and
        /// UpdateSuperbillsOnButtonClick read this field instead of taking the rows as a parameter,
        /// so they depend on Begin having run first.
        /// </summary>
        private System.Collections.IList selectedItems;
        private bool _bErrors;
        protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findProcedureCode;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblCode;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lableModifier;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblDiagnosis;
        protected MobileFindDiagnosis _findDiagnosis;
        protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findModifier;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxValidationNotes;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelValidationNotes;
        /// <summary>
        /// Spread last seen through a row highlight or a fetch completion. Its LoadedData event is
        /// moved to each new spread in ControlSuperbillFilter_FetchComplete.
        /// </summary>
        private PrmSpreadSingleSheetNeo neoSpread;
        /// <summary>
        /// Created anew on each "Writeoff Balance" click, then read by the per-row delegate and by
        /// WriteoffBalanceEnd to reach the same write-off instance.
        /// </summary>
        private WriteoffSuperbillBalanceFactory _writeoffSuperbillBalanceFactory;

        /// <summary>
        /// scrubValidationHelper
        /// </summary>
        public ScrubValidationHelper scrubValidationHelper
        {
            // Creates the helper on first read. Setting null makes the next read create a fresh
            // one.
            get
            {
                if (_scrubValidationHelper == null)
                {
                    _scrubValidationHelper = new ScrubValidationHelper();
                }

                return _scrubValidationHelper;
            }
            set
            {
                _scrubValidationHelper = value;
            }
        }

        /// <summary>
        /// SuperbillUidToClone
        /// </summary>
        protected Guid SuperbillUidToClone = Guid.Empty;
        #endregion

        #region Constructor
        /// <summary>
        /// Creates a new instance of ControlSuperbillProcedureFilter.
        /// </summary>
        public ControlSuperbillProcedureFilter()
        {
            // The designer code only repositions inherited controls and adds the procedure code,
            // diagnosis, modifier and validation-notes fields.
            InitializeComponent();
            // Brings BusinessObject, ColumnDefinitionName and the expanded panel into line with
            // the checkbox's initial state before anything queries.
            _checkBoxExpandFilter_CheckedChanged(this, null);
            // The labels must match the case strings in HandleButtonClick_Begin,
            // HandleButtonClick_End and FormSearchFinally, because every action is dispatched on
            // button.Text.
            buttonLabels = getButtonLabels();
            if (!DesignMode)
            {
                // Tells the insurance-order finder which list to show. GenerateQualifier later
                // uses each selected item's Tag as the InsuranceOrder value.
                _findTextInsuranceOrder.ControlContext.Add("ListType", "InsuranceOrder");
            }
            // Paired with the unsubscribe in Dispose. Without that call the notification factory
            // would keep sending updates to a disposed control.
            listenForSuperbillProcedureAndBatchChanges(true);
            // Caps result rows at 100 by default.
            this.MaxRows = 100;
        }

        /// <summary>
        /// Builds the toolbar labels. When financials are off on the client the array is empty, so
        /// no custom buttons appear.
        /// </summary>
        private string[] getButtonLabels()
        {
            System.Collections.Generic.List<string> buttonList = new System.Collections.Generic.List<string>();

            if (Financials.EnableFinancialsOnClient())
            {
                buttonList.Add("Reassign Batch");
                buttonList.Add("Recompute Financials");
                buttonList.Add("Update Superbills");
                buttonList.Add("Writeoff Balance");
                buttonList.Add("Validate");

                // The context is opened only to read the combine-services settings and is disposed
                // right after.
                using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    // if combining services is enabled
                    if (CombinedServicesHelper.IsCombinedServicesAddInEnabled(objectContext))
                    {
                        buttonList.Add("Combine Services");
                    }
                    if (CombinedServicesHelper.ShowCombinedServicesAutomated(objectContext))
                    {
                        buttonList.Add("Combine Services Automated");
                    }
                }

                if (CheckEligibilityEnabled)
                {
                    buttonList.Add("Check Eligibility");
                }
            }

            return buttonList.ToArray();
        }

        /// <summary>
        /// Any other param type is ignored, leaving _controlFindArg null and default filtering in
        /// effect.
        /// </summary>
        public ControlSuperbillProcedureFilter(object param)
            : this()
        {
            if (param is ControlFindArg)
                this._controlFindArg = (ControlFindArg)param;
        }

        /// <summary>
        /// With a Hashtable context, any arg from param is replaced by one holding only an empty
        /// status collection. Clear then takes the status branch instead of loading the Preliminary
        /// and Ready to Review defaults.
        /// </summary>
        public ControlSuperbillProcedureFilter(object param, object context)
            : this(param)
        {
            if (context is Hashtable)
            {
                _controlFindArg = new ControlFindArg();
                _controlFindArg.SuperbillStatus = new SelectedItemsCollection();
                this._context = (Hashtable)context;
            }
        }

        /// <summary>
        /// Subscribes with a new delegate per type but unsubscribes by passing this. Each subscribe
        /// and unsubscribe call targets the same two types, IARBatch and Superbill.
        /// </summary>
        private void listenForSuperbillProcedureAndBatchChanges(bool enable)
        {
            if (enable)
            {
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(IARBatch), new BusinessObjectUpdated(BusinessObjectUpdated));
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(cyviRix.Prm.BusinessObject.Superbill), new BusinessObjectUpdated(BusinessObjectUpdated));
            }
            else
            {
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(IARBatch), this);
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(cyviRix.Prm.BusinessObject.Superbill), this);
            }
        }
        #endregion

        #region Monitor Generic Form Actions
        /// <remarks>Called when the user presses Track | Superbill Procedure from menu</remarks>
        public static void TrackSuperbillProcedure(PrmForm owner, object context)
        {
            // make sure the user has privileges to track superbills
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "tracksuperbills")||
                !ControlFindFinancialCenterFindDBAccess.CanViewFinancialData())
                return;

            // Create the Thread for the user to monitor
            PrmForm.StartThreadedForm(typeof(FormSearch).FullName, new object[]
                    {typeof (ControlSuperbillProcedureFilter).FullName, "Track Superbill Procedures", new object[]{null, context}});		
        }

        /// <summary>
        /// used for Nav Panel buttons that do not send a Context Object.
        /// </summary>
        public static void TrackSuperbillProcedure(PrmForm owner)
        {
            // make sure the user has privileges to track superbills
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "tracksuperbills") ||
                !ControlFindFinancialCenterFindDBAccess.CanViewFinancialData())
                return;

            // Create the Thread for the user to monitor
            PrmForm.StartThreadedForm(typeof(FormSearch).FullName, new object[] { typeof(ControlSuperbillProcedureFilter).FullName, "Track Superbill Procedures" });
        }

        /// <summary>
        /// Show financial center superbills with posting.
        /// </summary>
        public static void ShowFinancialCenterSuperbillProcedures(PrmForm owner, System.Collections.Hashtable context)
        {
            // The arg type and the hosted control named in the start call below both belong to
            // ControlSuperbillFilter, not to this class.
            ControlSuperbillFilter.ControlFindArg findArg = new ControlSuperbillFilter.ControlFindArg();
            findArg.SuperbillStatus = new SelectedItemsCollection();

            PrmForm.StartThreadedForm(typeof(FormSearch).FullName, new object[]
                                                    {typeof(ControlSuperbillFilter).FullName,
                                                    "Track Superbill Procedures - Financial Center",
                                                        new object[] { findArg, context }});
        }

        /// <summary>
        /// Show patient superbills with posting
        /// </summary>
        public static void ShowPatientSuperbillProcedures(PrmForm owner, Guid PatientUid)
        {
            // Placeholder kept in the title only if the lookup below does not replace it.
            string patient = "<NA>";
            ControlFindArg findArg = new ControlFindArg();
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                cyviRix.Prm.BusinessObject.PatientFactory objectFactory = new PatientFactory(objectContext);
                // The patient is loaded only to get the display name and the person key for the
                // preset.
                Patient obj = objectFactory.FindObject(PatientUid);
                patient = obj.Person.FullNameFormal;

                findArg.Patients = new SelectedItemsCollection();
                SelectedItem item = new SelectedItem();
                // The preset item is keyed on the patient's PersonUid, not on PatientUid.
                item.GuidKey = obj.PersonUid;
                item.Name = obj.Person.FullName;
                findArg.Patients.Add(item);
                // An empty status collection makes Clear skip the default status selection, so all
                // statuses for this patient are shown.
                findArg.SuperbillStatus = new SelectedItemsCollection();
            }

            // A one-element argument array matches the (param) constructor.
            // TrackSuperbillProcedure passes {null, context}, which matches (param, context).
            PrmForm.StartThreadedForm(typeof(FormSearch).FullName, new object[]
                                                    {typeof(ControlSuperbillProcedureFilter).FullName,
                                                    "Track Superbill Proceduress - " + patient,
                                                        new object[] { findArg }});
        }
        #endregion

        /// <summary>
        /// Unsubscribes only on an explicit dispose, so the subscriptions made by the constructor
        /// end with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                listenForSuperbillProcedureAndBatchChanges(false);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Remembers the highlighted row's superbill for CloneSuperbill. GenerateQualifier resets
        /// it, so a new search requires a new highlight before cloning.
        /// </summary>
        private void ControlSuperbillProcedureFilter_RowHighlighted(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventArgs e)
        {
            SuperbillUidToClone = (Guid)e.DataObject.GetProperty("SuperbillUid");
            // The sender spread is kept here without attaching LoadedData. A later fetch
            // completion detaches from it harmlessly, since removing an unattached handler does
            // nothing.
            neoSpread = (PrmSpreadSingleSheetNeo)sender;
        }

        #region Windows Form Designer generated code
        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._findProcedureCode = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._lblCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._lableModifier = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._lblDiagnosis = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findDiagnosis = new MobileFindDiagnosis();
            this._findModifier = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmTextBoxValidationNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelValidationNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this._findProcedureCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findDiagnosis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findModifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxValidationNotes)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelAccountResponsibleParty
            // 
            this._labelAccountResponsibleParty.Location = new System.Drawing.Point(317, 204);
            // 
            // _labelClaimInsurance
            // 
            this._labelClaimInsurance.Location = new System.Drawing.Point(317, 44);
            // 
            // _labelVisitDate
            // 
            this._labelVisitDate.Location = new System.Drawing.Point(317, 125);
            // 
            // _labelBatch
            // 
            this._labelBatch.Location = new System.Drawing.Point(317, 178);
            // 
            // lblLastFiledDate
            // 
            this.lblLastFiledDate.Location = new System.Drawing.Point(317, 98);
            // 
            // _lblExternalID
            // 
            this._lblExternalID.Location = new System.Drawing.Point(317, 17);
            // 
            // _labelPatient
            // 
            this._labelPatient.Location = new System.Drawing.Point(317, 151);
            // 
            // _labelServiceDate
            // 
            this._labelServiceDate.Location = new System.Drawing.Point(317, 71);
            // 
            // _labelProvider
            // 
            this._labelProvider.Location = new System.Drawing.Point(671, 126);
            // 
            // _findProvider
            // 
            this._findProvider.Location = new System.Drawing.Point(813, 122);
            this._findProvider.Size = new System.Drawing.Size(395, 23);
            // 
            // _findPatient
            // 
            this._findPatient.Location = new System.Drawing.Point(454, 147);
            this._findPatient.Size = new System.Drawing.Size(202, 22);
            // 
            // _findLastModifiedByUser
            // 
            this._findLastModifiedByUser.Location = new System.Drawing.Point(813, 176);
            this._findLastModifiedByUser.Size = new System.Drawing.Size(396, 22);
            // 
            // _txtExternalID
            // 
            this._txtExternalID.Location = new System.Drawing.Point(456, 13);
            // 
            // _labelLastModifiedByUser
            // 
            this._labelLastModifiedByUser.Location = new System.Drawing.Point(671, 180);
            // 
            // _labelServiceSite
            // 
            this._labelServiceSite.Location = new System.Drawing.Point(671, 45);
            // 
            // _findServiceSite
            // 
            this._findServiceSite.Location = new System.Drawing.Point(813, 41);
            this._findServiceSite.Size = new System.Drawing.Size(395, 23);
            // 
            // _timespanServiceDate
            // 
            this._timespanServiceDate.Location = new System.Drawing.Point(454, 67);
            this._timespanServiceDate.Size = new System.Drawing.Size(202, 23);
            // 
            // _timespanLastFiled
            // 
            this._timespanLastFiled.Location = new System.Drawing.Point(454, 94);
            this._timespanLastFiled.Size = new System.Drawing.Size(202, 22);
            // 
            // _findBatch
            // 
            this._findBatch.Location = new System.Drawing.Point(454, 174);
            this._findBatch.Size = new System.Drawing.Size(202, 22);
            // 
            // _checkBoxExpandFilter
            // 
            this._checkBoxExpandFilter.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkBoxExpandFilter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            // 
            // _labelBillingProvider
            // 
            this._labelBillingProvider.Location = new System.Drawing.Point(671, 99);
            // 
            // _findTextBillingProvider
            // 
            this._findTextBillingProvider.Location = new System.Drawing.Point(813, 95);
            this._findTextBillingProvider.Size = new System.Drawing.Size(396, 22);
            // 
            // _timespanVisitDate
            // 
            this._timespanVisitDate.Location = new System.Drawing.Point(454, 121);
            this._timespanVisitDate.Size = new System.Drawing.Size(202, 22);
            // 
            // _timespanPostingDate
            // 
            this._timespanPostingDate.Location = new System.Drawing.Point(1009, 203);
            this._timespanPostingDate.Size = new System.Drawing.Size(200, 23);
            // 
            // _labelStatus
            // 
            this._labelStatus.Location = new System.Drawing.Point(671, 17);
            // 
            // _findStatus
            // 
            this._findStatus.Location = new System.Drawing.Point(811, 13);
            this._findStatus.Size = new System.Drawing.Size(397, 22);
            // 
            // _labelFinancialCenter
            // 
            this._labelFinancialCenter.Location = new System.Drawing.Point(671, 73);
            // 
            // _findFinancialCenter
            // 
            this._findFinancialCenter.Location = new System.Drawing.Point(813, 69);
            this._findFinancialCenter.Size = new System.Drawing.Size(396, 22);
            // 
            // _findTextInsuranceOrder
            // 
            this._findTextInsuranceOrder.Location = new System.Drawing.Point(454, 40);
            this._findTextInsuranceOrder.Size = new System.Drawing.Size(202, 22);
            // 
            // radioButtonUnposted
            // 
            this.radioButtonUnposted.Location = new System.Drawing.Point(5, 4);
            // 
            // radioButtonPosted
            // 
            this.radioButtonPosted.Location = new System.Drawing.Point(117, 4);
            // 
            // panelPostingOpt
            // 
            this.panelPostingOpt.Location = new System.Drawing.Point(813, 201);
            this.panelPostingOpt.Size = new System.Drawing.Size(188, 23);
            // 
            // _panelExpandedFilters
            // 
            this._panelExpandedFilters.Size = new System.Drawing.Size(1225, 171);
            // 
            // _checkBoxInsurancePlanNone
            // 
            this._checkBoxInsurancePlanNone.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkBoxInsurancePlanNone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._checkBoxInsurancePlanNone.Location = new System.Drawing.Point(1153, 45);
            // 
            // _timespanLastInsPayDate
            // 
            this._timespanLastInsPayDate.Location = new System.Drawing.Point(629, 94);
            this._timespanLastInsPayDate.Size = new System.Drawing.Size(576, 22);
            // 
            // _timespanLastPatPayDate
            // 
            this._timespanLastPatPayDate.Size = new System.Drawing.Size(254, 23);
            // 
            // findPlanAccountType
            // 
            this.findPlanAccountType.Size = new System.Drawing.Size(576, 22);
            // 
            // _checkBoxSuperbillReversals
            // 
            this._checkBoxSuperbillReversals.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkBoxSuperbillReversals.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._checkBoxSuperbillReversals.Location = new System.Drawing.Point(431, 123);
            // 
            // _findCurrentInsPlan
            // 
            this._findCurrentInsPlan.Size = new System.Drawing.Size(509, 22);
            this._findCurrentInsPlan.Load += new System.EventHandler(this._findCurrentInsPlan_Load);
            // 
            // _findFilingMethod
            // 
            this._findFilingMethod.Size = new System.Drawing.Size(576, 22);
            // 
            // _labelLastInsPayDate
            // 
            this._labelLastInsPayDate.Location = new System.Drawing.Point(431, 99);
            // 
            // _timespanLastFollowup
            // 
            this._timespanLastFollowup.Location = new System.Drawing.Point(813, 150);
            this._timespanLastFollowup.Size = new System.Drawing.Size(151, 22);
            // 
            // _labelLastFollowup
            // 
            this._labelLastFollowup.Location = new System.Drawing.Point(671, 154);
            // 
            // _labelLastFollowupByUser
            // 
            this._labelLastFollowupByUser.Location = new System.Drawing.Point(969, 153);
            // 
            // _findLastFollowupByUser
            // 
            this._findLastFollowupByUser.Location = new System.Drawing.Point(1008, 151);
            this._findLastFollowupByUser.Size = new System.Drawing.Size(200, 22);
            // 
            // _labelPostingDate
            // 
            this._labelPostingDate.Location = new System.Drawing.Point(671, 204);
            // 
            // _findAccountResponsibleParty
            // 
            this._findAccountResponsibleParty.Location = new System.Drawing.Point(454, 200);
            this._findAccountResponsibleParty.Size = new System.Drawing.Size(202, 22);
            // 
            // textMaxRows
            // 
            this.textMaxRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textMaxRows.Location = new System.Drawing.Point(1144, 230);
            this.textMaxRows.Size = new System.Drawing.Size(67, 20);
            this.textMaxRows.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMaxRows.Location = new System.Drawing.Point(869, 232);
            // 
            // _findProcedureCode
            // 
            this._findProcedureCode.ActionStateData = null;
            this._findProcedureCode.ActionStates = null;
            this._findProcedureCode.BackColor = System.Drawing.Color.White;
            this._findProcedureCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findProcedureCode.ColumnName = "ProcedureUid";
            this._findProcedureCode.ControlContextKey = "ProcedureUid";
            this._findProcedureCode.FindTableName = "ListProcedure";
            this._findProcedureCode.Label = this._lblCode;
            this._findProcedureCode.Location = new System.Drawing.Point(105, 38);
            this._findProcedureCode.MultiSelect = true;
            this._findProcedureCode.Name = "_findProcedureCode";
            this._findProcedureCode.Size = new System.Drawing.Size(195, 22);
            this._findProcedureCode.TabIndex = 458;
            this._findProcedureCode.ToolTipText = "";
            // 
            // _lblCode
            // 
            this._lblCode.ActionStateData = null;
            this._lblCode.ActionStates = null;
            this._lblCode.AutoSize = true;
            this._lblCode.Location = new System.Drawing.Point(12, 42);
            this._lblCode.Name = "_lblCode";
            this._lblCode.Size = new System.Drawing.Size(32, 13);
            this._lblCode.TabIndex = 457;
            this._lblCode.Text = "Code";
            this._lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lableModifier
            // 
            this._lableModifier.ActionStateData = null;
            this._lableModifier.ActionStates = null;
            this._lableModifier.AutoSize = true;
            this._lableModifier.Location = new System.Drawing.Point(12, 100);
            this._lableModifier.Name = "_lableModifier";
            this._lableModifier.Size = new System.Drawing.Size(44, 13);
            this._lableModifier.TabIndex = 460;
            this._lableModifier.Text = "Modifier";
            this._lableModifier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lblDiagnosis
            // 
            this._lblDiagnosis.ActionStateData = null;
            this._lblDiagnosis.ActionStates = null;
            this._lblDiagnosis.AutoSize = true;
            this._lblDiagnosis.Location = new System.Drawing.Point(12, 71);
            this._lblDiagnosis.Name = "_lblDiagnosis";
            this._lblDiagnosis.Size = new System.Drawing.Size(53, 13);
            this._lblDiagnosis.TabIndex = 459;
            this._lblDiagnosis.Text = "Diagnosis";
            this._lblDiagnosis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findDiagnosis
            // 
            this._findDiagnosis.ActionStateData = null;
            this._findDiagnosis.ActionStates = null;
            this._findDiagnosis.BackColor = System.Drawing.Color.White;
            this._findDiagnosis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findDiagnosis.DiagnosisRange = null;
            this._findDiagnosis.DiagnosisSearchDefinitionName = null;
            this._findDiagnosis.DisableShowDialog = true;
            this._findDiagnosis.FilterToBillableCodes = false;
            this._findDiagnosis.HideResults = false;
            this._findDiagnosis.LexicalCodes = null;
            this._findDiagnosis.Location = new System.Drawing.Point(105, 66);
            this._findDiagnosis.MultiSelect = true;
            this._findDiagnosis.Name = "_findDiagnosis";
            this._findDiagnosis.SearchDefinitionUseOfSpecifiedCode = null;
            this._findDiagnosis.Size = new System.Drawing.Size(195, 22);
            this._findDiagnosis.TabIndex = 461;
            this._findDiagnosis.ToolTipText = "";
            // 
            // _findModifier
            // 
            this._findModifier.ActionStateData = null;
            this._findModifier.ActionStates = null;
            this._findModifier.BackColor = System.Drawing.Color.White;
            this._findModifier.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findModifier.ColumnName = "SuperbillProcedureModifierSuperbillProcedure.ProcedureModifierUid";
            this._findModifier.ControlContextKey = "SuperbillProcedureModifierSuperbillProcedure.ProcedureModifierUid";
            this._findModifier.FindTableName = "ListProcedureModifier";
            this._findModifier.Label = this._lblCode;
            this._findModifier.Location = new System.Drawing.Point(105, 94);
            this._findModifier.MultiSelect = true;
            this._findModifier.Name = "_findModifier";
            this._findModifier.Size = new System.Drawing.Size(195, 22);
            this._findModifier.TabIndex = 462;
            this._findModifier.ToolTipText = "";
            // 
            // prmTextBoxValidationNotes
            // 
            this.prmTextBoxValidationNotes.ActionStateData = null;
            this.prmTextBoxValidationNotes.ActionStates = null;
            this.prmTextBoxValidationNotes.ColumnName = "ValidationNotes";
            this.prmTextBoxValidationNotes.ControlContextKey = "ValidationNotes";
            this.prmTextBoxValidationNotes.Label = this.labelMaxRows;
            this.prmTextBoxValidationNotes.Location = new System.Drawing.Point(105, 126);
            this.prmTextBoxValidationNotes.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxValidationNotes.Name = "prmTextBoxValidationNotes";
            this.prmTextBoxValidationNotes.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxValidationNotes.Size = new System.Drawing.Size(195, 22);
            this.prmTextBoxValidationNotes.TabIndex = 499;
            // 
            // prmLabelValidationNotes
            // 
            this.prmLabelValidationNotes.ActionStateData = null;
            this.prmLabelValidationNotes.ActionStates = null;
            this.prmLabelValidationNotes.AutoSize = true;
            this.prmLabelValidationNotes.Location = new System.Drawing.Point(12, 135);
            this.prmLabelValidationNotes.Name = "prmLabelValidationNotes";
            this.prmLabelValidationNotes.Size = new System.Drawing.Size(83, 13);
            this.prmLabelValidationNotes.TabIndex = 500;
            this.prmLabelValidationNotes.Text = "Validation Errors";
            this.prmLabelValidationNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlSuperbillProcedureFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.prmLabelValidationNotes);
            this.Controls.Add(this.prmTextBoxValidationNotes);
            this.Controls.Add(this._findModifier);
            this.Controls.Add(this._findDiagnosis);
            this.Controls.Add(this._findProcedureCode);
            this.Controls.Add(this._lableModifier);
            this.Controls.Add(this._lblCode);
            this.Controls.Add(this._lblDiagnosis);
            this.Name = "ControlSuperbillProcedureFilter";
            this.Size = new System.Drawing.Size(1231, 455);
            this.Controls.SetChildIndex(this._labelServiceDate, 0);
            this.Controls.SetChildIndex(this._labelStatus, 0);
            this.Controls.SetChildIndex(this._labelProvider, 0);
            this.Controls.SetChildIndex(this._labelPatient, 0);
            this.Controls.SetChildIndex(this._findProvider, 0);
            this.Controls.SetChildIndex(this._findPatient, 0);
            this.Controls.SetChildIndex(this._findLastModifiedByUser, 0);
            this.Controls.SetChildIndex(this._txtExternalID, 0);
            this.Controls.SetChildIndex(this._lblExternalID, 0);
            this.Controls.SetChildIndex(this._labelLastModifiedByUser, 0);
            this.Controls.SetChildIndex(this._labelServiceSite, 0);
            this.Controls.SetChildIndex(this._findServiceSite, 0);
            this.Controls.SetChildIndex(this.lblLastFiledDate, 0);
            this.Controls.SetChildIndex(this._timespanServiceDate, 0);
            this.Controls.SetChildIndex(this._timespanLastFiled, 0);
            this.Controls.SetChildIndex(this._labelBatch, 0);
            this.Controls.SetChildIndex(this._findBatch, 0);
            this.Controls.SetChildIndex(this._labelFinancialCenter, 0);
            this.Controls.SetChildIndex(this._checkBoxExpandFilter, 0);
            this.Controls.SetChildIndex(this._labelBillingProvider, 0);
            this.Controls.SetChildIndex(this._findTextBillingProvider, 0);
            this.Controls.SetChildIndex(this._labelVisitDate, 0);
            this.Controls.SetChildIndex(this._timespanVisitDate, 0);
            this.Controls.SetChildIndex(this._labelPostingDate, 0);
            this.Controls.SetChildIndex(this._timespanPostingDate, 0);
            this.Controls.SetChildIndex(this._findStatus, 0);
            this.Controls.SetChildIndex(this._findFinancialCenter, 0);
            this.Controls.SetChildIndex(this._labelClaimInsurance, 0);
            this.Controls.SetChildIndex(this._findTextInsuranceOrder, 0);
            this.Controls.SetChildIndex(this.panelPostingOpt, 0);
            this.Controls.SetChildIndex(this._labelAccountResponsibleParty, 0);
            this.Controls.SetChildIndex(this._findAccountResponsibleParty, 0);
            this.Controls.SetChildIndex(this._panelExpandedFilters, 0);
            this.Controls.SetChildIndex(this._labelLastFollowup, 0);
            this.Controls.SetChildIndex(this._timespanLastFollowup, 0);
            this.Controls.SetChildIndex(this._findLastFollowupByUser, 0);
            this.Controls.SetChildIndex(this._labelLastFollowupByUser, 0);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this._lblDiagnosis, 0);
            this.Controls.SetChildIndex(this._lblCode, 0);
            this.Controls.SetChildIndex(this._lableModifier, 0);
            this.Controls.SetChildIndex(this._findProcedureCode, 0);
            this.Controls.SetChildIndex(this._findDiagnosis, 0);
            this.Controls.SetChildIndex(this._findModifier, 0);
            this.Controls.SetChildIndex(this.prmTextBoxValidationNotes, 0);
            this.Controls.SetChildIndex(this.prmLabelValidationNotes, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this._findProcedureCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findDiagnosis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findModifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxValidationNotes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region QueryBase implementation
        /// <summary>
        /// Resets the filters, then re-applies the preset values from _controlFindArg, so preset or
        /// locked values come back after every clear.
        /// </summary>
        public override void Clear()
        {
            // When the expanded panel is disabled its controls keep their values. They do not
            // affect the query then, because GenerateQualifier reads them only while the filter is
            // expanded.
            if (_panelExpandedFilters.Enabled)
                DOControlUtility.ClearControls(_panelExpandedFilters.Controls);
            base.Clear();

            if (_controlFindArg != null)
            {
                if (_controlFindArg.Patients != null)
                {
                    // Copies the preset into the finder's own collection and redraws it. Clone is
                    // called on the preset with the target as argument.
                    _controlFindArg.Patients.Clone(_findPatient.SelectedItems);
                    _findPatient.ShowSelectedItems();
                }
                // Runs whenever an arg exists, so a locked patient stays disabled even if Patients
                // is null.
                this._findPatient.Enabled = !_controlFindArg.LockPatients;

                if (_controlFindArg.SuperbillStatus != null)
                {
                    _controlFindArg.SuperbillStatus.Clone(_findStatus.SelectedItems);
                    _findStatus.ShowSelectedItems();
                }

                if (_controlFindArg.ARBatch != null)
                {
                    _controlFindArg.ARBatch.Clone(_findBatch.SelectedItems);
                    _findBatch.ShowSelectedItems();
                }

                if (_controlFindArg.FinancialCenter != null)
                {
                    _controlFindArg.FinancialCenter.Clone(_findFinancialCenter.SelectedItems);
                    _findFinancialCenter.ShowSelectedItems();
                }

                // Reversals only affect the query while the filter is expanded, so asking for them
                // also expands the filter.
                if (_controlFindArg.ShowReversedSuperbills)
                {
                    _checkBoxSuperbillReversals.Checked = true;
                    _checkBoxExpandFilter.Checked = true;
                }
                else
                {
                    _checkBoxSuperbillReversals.Checked = false;
                }
            }

            // default the superbill status if not full supported.
            if (_controlFindArg == null || _controlFindArg.SuperbillStatus == null)
            {
                // Applied when there is no arg or no preset status. For example, a plain menu
                // launch shows Preliminary and Ready to Review superbills.
                _findStatus.LoadData(new Guid[]{ SystemGuid.ListSuperbillStatus_Preliminary,
                                                  SystemGuid.ListSuperbillStatus_Ready_to_Review});
            }

            // Re-syncs the view and panel in case the branch above changed the expand checkbox.
            _checkBoxExpandFilter_CheckedChanged(this, null);
        }

        /// <summary>
        /// Hooks the search form's fetch and row-highlight events only when the new parent form is
        /// a FormSearch.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            if (ParentForm is cyviRix.Prm.Client.UI.BaseControls.FormSearch)
            {
                ((FormSearch)ParentForm).FetchComplete += new FormSearch.FetchCompleteEventHandler(ControlSuperbillFilter_FetchComplete);
                ((FormSearch)ParentForm).RowHighlighed += new PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventHandler(ControlSuperbillProcedureFilter_RowHighlighted);
            }
        }

        /// <summary>
        /// In design mode neither base OnLoad nor Clear runs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (Prm.Client.UtilityLibrary.Utility.IsDesignMode) return;
            base.OnLoad(e);
            // A saved filter already populated the fields, so clearing would overwrite it with
            // defaults.
            if (!MyControlFilter.SavedFilterSelected)
                this.Clear();
        }

        /// <summary>
        /// Opens the record behind a clicked hyperlink cell.
        /// </summary>
        /// <param name="spread"></param>
        /// <param name="row"></param>
        /// <param name="column"></param>
        public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            // Nothing opens unless the user has the ViewSuperbill find-table permission.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateFindTablePermssion(this, "ViewSuperbill", false, true, false))
                return;

            IEntityObject eo = spread.GetDataObjectForRow(row);
            string propertyName = spread.GetColumnPropertyName(column);

            // Dispatches on a substring of the column's property name, and the first match wins.
            // An unmatched column does nothing.
            if (propertyName.Contains("ExternalIdOrEmpty"))
            {
                // Open Superbill
                MainMenu.OpenSuperbill(ParentForm, (Guid)eo.GetProperty("SuperbillUid"), false);
            }
            else if (propertyName.Contains("VisitDate"))
            {
                // Open visit note
                if (eo.IsDBNullValue("VisitUid"))
                {
                    // DBNull VisitUid means the superbill has no note, so a message is shown
                    // instead of opening the composer.
                    MessageBox.Show(this, "There is no visit note associated with this superbill.", "Not Applicable", MessageBoxButtons.OK);
                }
                else
                {
                    MainMenu.OpenFullNoteComposer(ParentForm, (Guid)eo.GetProperty("PatientUid"), Guid.Empty, (Guid)eo.GetProperty("VisitUid"));
                }
            }
            else if (propertyName.Contains("PatientName"))
            {
                // Show Demographics
                MainMenu.OpenPatientDemographics(ParentForm, (Guid)eo.GetProperty("PatientUid"));
            }
            else if (propertyName.Contains("ArBatchName"))
            {
                // Open batch
                ControlARBatchFilter.ShowEditDialog(this, "Modify Batch", (Guid)eo.GetProperty("ArBatchUid"));
            }
        }

        public string ExternalID
        {
            get { return _txtExternalID.Text; }
            set { _txtExternalID.Text = value; }
        }

        /// <summary>
        /// Returns the patient finder's SelectedGuid.
        /// </summary>
        public Guid FirstPatientUid { get { return _findPatient.SelectedGuid; } }

        public override bool AutoSearchOnLoad
        {
            // The search runs as soon as the form loads.
            get { return true; }
        }

        public override bool EnableDefaultFilterAutoSelect
        {
            // Auto-select is allowed only when the control was opened without preset arguments.
            get { return _controlFindArg == null; }
        }

        /// <summary>
        /// Adds this control's conditions after the base conditions. It also clears the highlighted
        /// superbill, since the result rows will change.
        /// </summary>
        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            base.GenerateQualifier(qualifier);

            // An empty list adds no condition, so the search is not limited to any superbill set.
            if (this._context != null && _context.ContainsKey("SuperbillList"))
            {
                List<Guid> superbillList = (List<Guid>)_context["SuperbillList"];

                if (superbillList.Count > 0)
                {
                    qualifier.AppendMultipleOrCondition("SuperbillUid", superbillList.ToArray());
                }
            }

            // Expanded with reversals checked: void rows are included. Expanded and unchecked, or
            // collapsed: only rows with IsVoid false remain.
            if (_checkBoxExpandFilter.Checked)
            {
                if (!_checkBoxSuperbillReversals.Checked)
                {
                    qualifier.AppendCondition("IsVoid", DynamicQualifier.ComparisonType.Equal, "false");
                }
            }
            else
            {
                // always limit this to false, these are redundant entries.
                qualifier.AppendCondition("IsVoid", DynamicQualifier.ComparisonType.Equal, "false");
            }

            // Collects each selected diagnosis's Code9, and its Code10 when non-empty, with no
            // duplicates. For example, two diagnoses sharing a Code9 where only one has a Code10
            // give two codes, not four.
            if (_findDiagnosis.SelectedDiagnoses.Count > 0)
            {
                List<string> codes = new List<string>();
				foreach (IDiagnosis diag in _findDiagnosis.SelectedDiagnoses)
				{
				    if (!codes.Contains(diag.Code9))
				    {
				        codes.Add(diag.Code9);
				    }

				    if (diag.Code10 != null && diag.Code10 != string.Empty)
				    {
				        if (!codes.Contains(diag.Code10))
				        {
				            codes.Add(diag.Code10);
				        }
				    }
				}

				// Find any that match the 9CM code or 10CM code
				qualifier.AppendConditionMultiLike("Diagnoses", codes.ToArray(), true, true);
			}

            // "No insurance plan" is tested as an empty PrimaryInsurancePlanUid, and only while
            // expanded.
            if (_checkBoxExpandFilter.Checked && _checkBoxInsurancePlanNone.Checked)
            {
                qualifier.AppendCondition("PrimaryInsurancePlanUid", DynamicQualifier.ComparisonType.Equal, Guid.Empty);
            }

            // The batch filter is built by the shared helper in ControlSuperbillFilter rather than
            // here.
            cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlSuperbillFilter.ProcessBatchFilterAsNeeded(_findBatch, objectContext, qualifier);

			// One InsuranceOrder equality per selected item, using the item's Tag, wrapped in one
			// group.
			if (_findTextInsuranceOrder.SelectedItems.Count > 0) 
			{
				qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
				foreach (SelectedItem item in _findTextInsuranceOrder.SelectedItems)
					qualifier.AppendCondition("InsuranceOrder", DynamicQualifier.ComparisonType.Equal, item.Tag);
				qualifier.EndGroupCondition();
			}

            // Applies only when an end date is set. It keeps rows whose posting range overlaps the
            // chosen span: a row posted from day 5 to day 20 matches a span of days 10 to 15,
            // because 20 >= 10 and 5 <= 15.
            if (_timespanPostingDate.EndDate != null)
            {
                qualifier.BeginGroupCondition();
                qualifier.AppendCondition("MaxPostingDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual,_timespanPostingDate.StartDate);
                qualifier.AppendCondition("MinPostingDate", DynamicQualifier.ComparisonType.LessThanOrEqual,_timespanPostingDate.EndDate);
                qualifier.EndGroupCondition();
            }

            SuperbillUidToClone = Guid.Empty;
        }

        /// <summary>
        /// Checking "none" clears and disables the plan and account-type finders, since a plan
        /// filter would contradict a no-plan filter. Unchecking only re-enables them.
        /// </summary>
        private void _checkBoxInsurancePlanNone_CheckedChanged(object sender, EventArgs e)
        {
            bool enable = _checkBoxInsurancePlanNone.Checked;

            if (enable)
            {
                if (_findCurrentInsPlan.SelectedGuids.Count() > 0)
                {
                    _findCurrentInsPlan.Clear();
                }

                if (findPlanAccountType.SelectedGuids.Count() > 0)
                {
                    findPlanAccountType.Clear();
                }
            }

            _findCurrentInsPlan.Enabled = !enable;
            findPlanAccountType.Enabled = !enable;
        }

        /// <summary>
        /// Switches the view and its column definition, but only when the current view differs,
        /// which avoids a redundant reset.
        /// </summary>
        protected override void _checkBoxExpandFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (_checkBoxExpandFilter.Checked)
            {
                _panelExpandedFilters.Enabled = true;

                if (BusinessObject != "ViewSuperbillProcedureScrubFullInsurance")
                {
                    BusinessObject = "ViewSuperbillProcedureScrubFullInsurance";
                    ColumnDefinitionName = "ViewSuperbillProcedureScrubFullInsurance";
                }
            }
            else
            {
                if (BusinessObject != "ViewSuperbillProcedureScrub")
                {
                    // The panel is disabled only when the view actually switches back. If the
                    // plain view is already set, the panel's Enabled state is left unchanged.
                    _panelExpandedFilters.Enabled = false;
                    BusinessObject = "ViewSuperbillProcedureScrub";
                    ColumnDefinitionName = "ViewSuperbillProcedureScrub";
                }
            }
        }

		#region Support Functions
		/// <summary>
		/// Per-row delegate that does no work and asks FormSearch to refresh the row, with an empty
		/// status text.
		/// </summary>
		private FormSearch.ProcessButtonActions RefreshStatus(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
		{
			statusText = string.Empty;
			return FormSearch.ProcessButtonActions.Refresh;
		}

		/// <summary>
		/// Same result as RefreshStatus. It is returned for actions whose work was already done in
		/// HandleButtonClick_Begin.
		/// </summary>
		private FormSearch.ProcessButtonActions RefreshAtEnd(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
		{
			statusText = string.Empty;
			return FormSearch.ProcessButtonActions.Refresh;
		}

        /// <summary>
        /// Returned when an action's setup fails or is declined, so the per-row processing is
        /// cancelled.
        /// </summary>
        private FormSearch.ProcessButtonActions Canceled(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            statusText = string.Empty;
            return FormSearch.ProcessButtonActions.Cancel;
        }

		/// <summary>
		/// Moves the LoadedData handler from the previous spread to the newly filled one, so only
		/// the current spread is subscribed.
		/// </summary>
		private void ControlSuperbillFilter_FetchComplete(FormSearch sender, IList fetchedDataCollection, SearchEventArgs eventArgs, PrmSpreadSingleSheetNeo spread)
		{
            if (neoSpread != null)
                neoSpread.LoadedData -= new EventHandler(neoSpread_LoadedData);

            neoSpread = spread;

            neoSpread.LoadedData += new EventHandler(neoSpread_LoadedData);
		}

        /// <summary>
        /// Sets the active column to 1 and then back to 0 after each load, leaving column 0 active.
        /// </summary>
        void neoSpread_LoadedData(object sender, EventArgs e)
        {
            neoSpread.Spread.ActiveSheet.ActiveColumnIndex = 1;
            neoSpread.Spread.ActiveSheet.ActiveColumnIndex = 0;
        }

        /// <summary>
        /// Starts asynchronous code validation through the enabled clearinghouse.
        /// </summary>
        /// <param name="superbillUids"></param>
        protected virtual void ValidateCodesAsynch(Guid[] superbillUids)
        {
            
            // The first two clearinghouse ids take precedence over the third. When none is
            // enabled, no validation thread starts.
            if (ControlNoteBase.IsClearinghouseEnabled(SystemGuid.ClaimClearingHouseEmedixUid) ||
                ControlNoteBase.IsClearinghouseEnabled(SystemGuid.ClaimClearingHouseEmedixFQHCUid))
            {
                object[] arguments = new object[]{
                    superbillUids
                };

                // The service is named by an assembly-qualified type string and runs on the
                // processing thread with the superbill uids as its only argument.
                ExecuteProcessingThread(new ServiceTaskThread(this, "FrameworkBO.Server.Financials.Clearinghouse.eMedix.EmedixCodeValidationService, FrameworkBO.Server", arguments));
            }
            else if(ControlNoteBase.IsClearinghouseEnabled(SystemGuid.ClaimClearingHousePracticeInsightUid))
            {
                object[] arguments = new object[] 
                { 
                    superbillUids
                };

                ExecuteProcessingThread(new ServiceTaskThread(this, "cyviRix.FrameworkBO.Util.CodeValidationViaAlphaIIRequester, FrameworkBO", arguments));
            }     
        }

        /// <param name="button"></param>
        /// <param name="selectedItems"></param>
        public override FormSearch.ProcessButtonClickDelegate HandleButtonClick_Begin(PrmToolStripButton button, System.Collections.IList selectedItems)
        {
            // Stored for later steps, such as UpdateSuperbillsOnButtonClick and ScrubSuperbills,
            // that read the field instead of the parameter.
            this.selectedItems = selectedItems;
            switch (button.Text)
            {
                // Each case either returns Canceled to stop processing, or returns the delegate to
                // run per row.
                case "Reassign Batch":

                    if (!this.ReassignBatch(selectedItems))
                        return Canceled;
                    return RefreshAtEnd;

                // Both combine actions do their work here and always return RefreshAtEnd, whatever
                // the outcome.
                case "Combine Services":
                    combineServicesOnButtonClick(this.selectedItems);
                    return RefreshAtEnd;

                case "Combine Services Automated":
                    this.combineServicesAutomatedOnButtonClick(this.selectedItems);
                    return RefreshAtEnd;

                case "Recompute Financials":
                    if (!this.recomputeFinancials(selectedItems))
                        return Canceled;
                    return RefreshAtEnd;

                case "Update Superbills":
                    if (!this.UpdateSuperbillsOnButtonClick())
                        return Canceled;
                    // Each row then goes through UpdateNextSuperbill. HandleButtonClick_End and
                    // FormSearchFinally finish the update.
                    return UpdateNextSuperbill;

                case "Writeoff Balance":
                    if (!this.WriteoffBalance(selectedItems))
                        return Canceled;
                    return UpdateWriteoffBalanceForPatient;
                case "Check Eligibility":
                    if (!this.CheckEligibilityOnButtonClick(selectedItems))
                        return Canceled;
                    return RefreshStatus;
                case "Validate":
                    // The selected procedure rows are reduced by the helper to superbill uids
                    // before scrubbing and code validation.
                    Guid[] distinctSuperbills = scrubValidationHelper.GetDistinctSuperbills(selectedItems);

                    this.ScrubSuperbills(distinctSuperbills, SystemGuid.Scrub_Superbills);

                    // Scrubbing always runs. Code validation also needs the practice setting
                    // enabled and a CODESCRUB license count above zero, or it records a warning.
                    if (!IsCodeValidationEnabled())
                        return RefreshStatus;
                    if (PrmApplication.ApplicationContext.CurrentUser.GetLicenseCount("CODESCRUB") <= 0)
                    {
                        base.controlWarning.WarningList.AddWarning("ValidateCodes", "Validate Codes interface is not licensed");
                        return RefreshStatus;
                    }
                    else
                        ValidateCodesAsynch(distinctSuperbills);
                    return RefreshStatus;

                default:
                    // Labels not handled here go to the base class.
                    return base.HandleButtonClick_Begin(button, selectedItems);
            }
        }

        /// <summary>
        /// Returns true only when access is allowed, rows are selected, setup succeeds and the user
        /// completes the prompt. Only then does the write-off run.
        /// </summary>
        private bool WriteoffBalance(System.Collections.IList selectedItems)
        {
            bool ret = false;

            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "writeoffbalances"))
            {
                return ret;
            }

            if (selectedItems.Count == 0)
            {
                base.controlWarning.WarningList.AddWarning("WriteoffBalance", "You must select one or more superbill procedures to writeoff");
                return ret;
            }

            // The factory is kept in a field so the per-row delegate and WriteoffBalanceEnd can
            // reach the same write-off instance.
            _writeoffSuperbillBalanceFactory = new WriteoffSuperbillBalanceFactory();
            IWriteoffSuperbillBalance instance = _writeoffSuperbillBalanceFactory.CreateWriteoffSuperbillBalance(this.ParentForm, "Write-off Superbill Procedure Balance (Track Superbill Procedures)");

            // Short-circuit evaluation means the user is prompted only if setup succeeded.
            if (instance.Setup(selectedItems, AR_SuperbillBalanceWriteoffEntityTypeEnum.SuperbillBalance, WriteoffTypeEnum.Either,null,"WriteoffSuperbillBalance") &&
                instance.PromptUserForWriteoffDetails())
            {
                instance.WriteoffBalanaces();
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Saves the pending write-off once every row has been processed. It does nothing if no
        /// write-off was started or the factory holds no instance.
        /// </summary>
        private void WriteoffBalanceEnd()
        {
            if (_writeoffSuperbillBalanceFactory == null)
                return;
            
            IWriteoffSuperbillBalance writeoffSuperbillbalance = _writeoffSuperbillBalanceFactory.GetWriteoffSuperbillBalance();
            if (writeoffSuperbillbalance == null)
                return;

            writeoffSuperbillbalance.SaveChanges();
        }

        /// <summary>
        /// Adds the write-off details for each row's superbill, with the row's ExternalID shown as
        /// progress text. Rows whose view is not a superbill view would fail the cast.
        /// </summary>
        private FormSearch.ProcessButtonActions UpdateWriteoffBalanceForPatient(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            IViewSuperbill superbill = (IViewSuperbill)eo;
            statusText = "Writeoff Balance for Superbill " + superbill.ExternalID;

            IWriteoffSuperbillBalance balance = _writeoffSuperbillBalanceFactory.GetWriteoffSuperbillBalance();
            if (balance != null)
                balance.WriteOffDetailsForPatient(superbill.SuperbillUid);

            return FormSearch.ProcessButtonActions.Refresh;
        }

        /// <summary>
        /// sets up the button click to combine services automated.
        /// </summary>
        /// <param name="theSelectedItems"></param>
        private void combineServicesAutomatedOnButtonClick(System.Collections.IList theSelectedItems)
        {
            // Runs the automated combine with the practice's review and delay day settings for the
            // current user, then shows the workflow log.
            WorkflowLog workflowLog = null;
            workflowLog = WorkflowLog.Create("CombineServicesAutomated", 2);

            CombinedServicesHelper.CombinedServicesSettings settings =
                                        CombinedServicesHelper.GetCombinedServicesSettings(this.objectContext);

            CombinedServicesHelper.CombineServicesAutomated(
                objectContext,
                settings.DaysToReview,
                settings.DaysToDelayReview,
                ClientRuntimeContext.CurrentRuntimeContext.CurrentUserGuid,
                workflowLog);

            PrmFormXmlTreeClose.ShowWorkflowLog(this, "Combine Services Automated", workflowLog);
        }



        /// <summary>
        /// user clicks "combine services" button
        /// </summary>
        /// <param name="theSelectedItems"></param>
        private void combineServicesOnButtonClick(System.Collections.IList theSelectedItems)
        {
            // Asks the user to confirm through confirmCombineServices, shows any warning and the
            // log, and writes an audit entry only when something was combined.
            WorkflowLog workflowLog = null;
            workflowLog = WorkflowLog.Create("CombineServices", 2);

            string warning = String.Empty;
            Guid currentUserARBatchUid = Guid.Empty;

            // With no current user the combined services get an empty batch uid.
            if (PrmApplication.ApplicationContext.CurrentUser != null)
                currentUserARBatchUid = PrmApplication.ApplicationContext.CurrentUser.ARBatchUid;

            // build superbill dictionary
            System.Collections.Generic.Dictionary<Guid, System.Collections.Generic.List<Guid>> superbillDictionary = CombinedServicesHelper.BuildSuperbillDictionary(theSelectedItems);

            // CombineServices calls confirmCombineServices with the proposed combinations and
            // proceeds only if it returns true.
            bool processed = CombinedServicesHelper.CombineServices(objectContext, ClientRuntimeContext.CurrentRuntimeContext.CurrentUserGuid, superbillDictionary, currentUserARBatchUid, confirmCombineServices, out warning, workflowLog);

            if (warning != String.Empty)
                System.Windows.Forms.MessageBox.Show(warning, "Combine Services", MessageBoxButtons.OK, MessageBoxIcon.Information);

            PrmFormXmlTreeClose.ShowWorkflowLog(this, "Combine Services", workflowLog);

            if (processed)
            {
                cyviRix.Prm.BusinessObject.WorkflowAuditWriteArgs writeArgs = new cyviRix.Prm.BusinessObject.WorkflowAuditWriteArgs();
                writeArgs.WorkflowDescription = "Combine Services";
                writeArgs.WorkflowLog = workflowLog;

                cyviRix.Prm.BusinessObject.AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(objectContext, writeArgs);
            }
        }

        /// <summary>
        /// Asks the user to confirm the services to combine.
        /// </summary>
        /// <param name="superbillList"></param>
        /// <returns></returns>
        private bool confirmCombineServices(List<CombinedServicesHelper.CombinedSuperbill> superbillList)
        {
            // Only OK counts as confirmation. Closing the dialog any other way declines.
            DialogResult result = ControlCombinedServicesConfirm.ShowDialog(this.ParentForm, superbillList);

            if (result == DialogResult.OK)
                return true;

            return false;
        }
        #endregion

        /// <summary>
        /// Finishes the action first: for a write-off, that saves the write-off. Then the filter's
        /// changes are saved, but only if rows were processed.
        /// </summary>
        public override void HandleButtonClick_End(PrmToolStripButton button, bool itemsProcessed)
        {
            switch (button.Text)
            {
                case "Update Superbills":
                    UpdateSuperbillsConfirmBeforeSaving(itemsProcessed);
                    break;
                case "Writeoff Balance":
                    WriteoffBalanceEnd();
                    break;
            }

            if (itemsProcessed)
                MyControlFilter.SaveChanges();

        }

        /// <param name="button"></param>
        public override void FormSearchFinally(PrmToolStripButton button)
        {
            // Final step of the update action, run after processing.
            string action = button.Text;
            switch (action)
            {
                case "Update Superbills":
                    UpdateSuperbillsFinal();
                    break;
            }
        }

        public override void FormSearchAfterCreateToolStrips()
        {
            BillingToolStrip.ShowBillingToolbarIfEnabled(this.ParentForm, Guid.Empty, Guid.Empty);
        }

        /// <param name="distinctSuperbills"></param>
        /// <param name="scrubClaimOrSuperbill"></param>
        protected virtual void ScrubSuperbills(Guid[] distinctSuperbills, Guid scrubClaimOrSuperbill)
        {
            // Checks the rows stored by HandleButtonClick_Begin, not distinctSuperbills, so it
            // returns early when nothing was selected.
            if (this.selectedItems == null ||
                this.selectedItems.Count == 0)
            {
                return;
            }

            int total = distinctSuperbills.Length;

            // Caps a run at 2000 superbills. For example, 2500 uids show the notice, and the first
            // 2000 in array order are sent.
            if (total > 2000)
            {
                MessageBox.Show("Validation limited to less than 2000 entries at a time.  Validation will only process 2000 of " + distinctSuperbills.Length.ToString(), "Limiting Validation", MessageBoxButtons.OK, MessageBoxIcon.Information);

                total = 2000;
            }

            Guid[] limitedList = new Guid[total];
            Array.Copy(distinctSuperbills, limitedList, total);

            object[] arguments = new object[] 
            { 
                limitedList,
                scrubClaimOrSuperbill
            };

            // The scrub service is named by a type string. Its completion is handled in
            // _asyncProcessingThread_Completed, which matches on "ScrubSuperbills".
            ExecuteProcessingThread(new ServiceTaskThread(this, "EDI837Creator.ScrubSuperbills, EDI837Creator", arguments));
        }

        /// <summary>
        /// Validates codes synchronously for one row, unless its superbill is in one of the listed
        /// finished or held statuses.
        /// </summary>
        protected cyviRix.Prm.Client.UI.BaseControls.FormSearch.ProcessButtonActions ValidateCodes(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            statusText = "Validating Codes";
            // The cast fails for rows that are not superbill views, so the null check only covers
            // a null eo.
            IViewSuperbill superbill = (IViewSuperbill)eo;

            if (superbill != null)
            {
                SuperbillFactory superbillFactory = new SuperbillFactory(eo.Context);
                Superbill superbillObject = superbillFactory.FindObject(superbill.SuperbillUid);

                if (superbillObject.SuperbillStatusUid != SystemGuid.ListSuperbillStatus_Succeeded &&
                    superbillObject.SuperbillStatusUid != SystemGuid.ListSuperbillStatus_Pending_Patient_Payment &&
                    superbillObject.SuperbillStatusUid != SystemGuid.ListSuperbillStatus_Complete &&
                    superbillObject.SuperbillStatusUid != SystemGuid.ListSuperbillStatus_Insurance_Action &&
                    superbillObject.SuperbillStatusUid != SystemGuid.ListSuperbillStatus_Filed &&
                    superbillObject.SuperbillStatusUid != SystemGuid.ListSuperbillStatus_Rejected &&
                    superbillObject.SuperbillStatusUid != SystemGuid.ListSuperbillStatus_Cancelled &&
                    superbillObject.SuperbillStatusUid != SystemGuid.ListSuperbillStatus_Overpaid &&
                    superbillObject.SuperbillStatusUid != SystemGuid.ListSuperbillStatus_Hold &&
                    superbillObject.SuperbillStatusUid != SystemGuid.ListSuperbillStatus_ERA_Claim_Rejected)
                {
                    Guid oldSuperbillStatus = superbillObject.SuperbillStatusUid;

                    // Runs the validation on the server and waits, then reloads the view to read
                    // the status it produced.
                    SyncTaskManagerClient.StartSyncTask(PrmApplication.RuntimeContext.Server, typeof(CodeValidationViaAlphaIIRequester), new object[] { "Superbill", superbill.SuperbillUid });
                    superbill.Reload();

                    // Passing validation moves the superbill to Queued, unless it had failed
                    // validation before, in which case its old status is restored. No save happens
                    // in this method.
                    if (superbill.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Passed_CodeValidation &&
                        oldSuperbillStatus != SystemGuid.ListSuperbillStatus_Failed_Validation)
                    {
                        superbillObject.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Queued;
                    }
                    else if (superbill.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Passed_CodeValidation)
                    {
                        superbillObject.SuperbillStatusUid = oldSuperbillStatus;
                    }
                }
            }
            return FormSearch.ProcessButtonActions.Refresh;
        }

        #region Superbill UI Functions
        /// <summary>
        /// Asks for a patient and opens a new superbill for them. It returns false on every path,
        /// including after the superbill opens.
        /// </summary>
        protected bool CreateNewSuperbill()
        {
            using (ControlPatientNewSuperbill superbillNewPatientFilter = new ControlPatientNewSuperbill())
            {
                using (FormEdit formData = new FormEdit("Patient Superbill", Guid.Empty, superbillNewPatientFilter))
                {
                    DialogResult dlgResult = formData.ShowDialog();
                    if (dlgResult == DialogResult.Cancel)
                        return false;

                    Guid patientUid = superbillNewPatientFilter.SelectedPatientUid;

                    MainMenu.NewSuperbill(this.ParentForm, patientUid, Guid.Empty);
                }
            }

            return false;
        }

        /// <summary>
        /// Needs a row highlighted since the last search. It clones that superbill in a fresh
        /// context and searches again only if the user saves the clone with OK.
        /// </summary>
        protected bool CloneSuperbill()
        {
            if (SuperbillUidToClone == Guid.Empty)
                return false;

            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                SuperbillFactory factory = new SuperbillFactory(objectContext);
                Superbill superbill = factory.FindObject(SuperbillUidToClone);
                Superbill superbillClone = superbill.CloneSuperbill();

                using (FormSuperbill form = (FormSuperbill)PrmDOForm.CreateForm("FormSuperbill", new PrmDataObject(superbillClone)))
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        OnSearchNeeded();
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion

        /// <summary>
        /// Relies on selectedItems having been stored by HandleButtonClick_Begin.
        /// </summary>
        internal bool UpdateSuperbillsOnButtonClick()
        {
            return this.UpdateSuperbills(selectedItems);
        }

        /// <summary>
        /// Forwards each row to the base UpdateSuperbill.
        /// </summary>
        protected FormSearch.ProcessButtonActions UpdateNextSuperbill(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            return this.UpdateSuperbill(eo, spread, row, out  statusText);
        }


        #region Support functions

        /// <summary>
        /// Collects the distinct batches of selected procedures that are in a Complete state, and
        /// checks whether they may be reassigned. Any message from that check aborts before the
        /// dialog opens.
        /// </summary>
        private bool ReassignBatch(System.Collections.IList selectedItems)
        {
            if (selectedItems.Count == 0)
            {
                base.controlWarning.WarningList.AddWarning("ReassignBatch", "You must select a Superbill Procedure to be reassigned to a new batch");
                return false;
            }

            List<IViewBatch> rowsToChange = new List<IViewBatch>();
            foreach (IViewSuperbillProcedure spSb in selectedItems)
            {
                SuperbillProcedureFactory spFactory = new SuperbillProcedureFactory(this.objectContext);
                SuperbillProcedure sp = spFactory.FindObject(spSb.SuperbillProcedureUid);

                if (sp.ARBatchState == ARBatchStateEnum.Complete && !rowsToChange.Contains(sp.ARBatch))
                    rowsToChange.Add(sp.ARBatch);
            }

			string cannotComplete = string.Empty;
			ControlARBatchFilter.EvaluateForCompleteAndReassignPermissions(rowsToChange, true, out cannotComplete);

			if (cannotComplete != string.Empty)
			{
                 MessageBox.Show("One or more superbill procedures selected are not reassignable:" +
                    System.Environment.NewLine + cannotComplete, "Reassign Batch Failed", MessageBoxButtons.OK,
                 MessageBoxIcon.Information);
                    return false;
			}

            Guid batchUid = Guid.Empty;

            // The dialog is bound to the first selected row. Only the batch the user picks is used
            // afterwards.
            using (FormEdit dlg = new FormEdit("Reassign Batch", new PrmDataObject(selectedItems[0] as IEntityObject), new ControlARBatchDefault(true), false, true))
            {
                DialogResult result = dlg.ShowDialog();
                if (result == DialogResult.Cancel)
                    return false;

                ControlARBatchDefault batchDefault = (ControlARBatchDefault)dlg.PrmDOUserControl;
                batchUid = batchDefault.SelectBatchUid;
            }

            List<Guid> superbillProcedureUids = new List<Guid>();

            // Every selected procedure is moved, including those whose batch was not Complete.
            foreach (IViewSuperbillProcedure spSb in selectedItems)	
            {
                superbillProcedureUids.Add(spSb.SuperbillProcedureUid);
            }

            PerformReassignBatch(superbillProcedureUids, batchUid);

            return true;
        }

        /// <summary>
        /// Runs the batch change in its own object context, passing the value 240 to ChangeARBatch.
        /// </summary>
        private void PerformReassignBatch(List<Guid> superbillProcedureUids, Guid targetBatchUid)
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                SuperbillProcedure.ChangeARBatch(objectContext, targetBatchUid, superbillProcedureUids, 240);
            }
        }

        /// <summary>
        /// Create insurance promise for a superbill level
        /// </summary>
        /// <param name="selectedItems"></param>
        private bool CreateInsurancePromise(IList selectedItems)
        {
            // Gathers the superbill uids of the selected rows, which must be superbill views, for
            // the promise form. The new promise is saved only on OK.
            List<Guid> superbillUids = new List<Guid>();

            foreach (IViewSuperbill superbill in selectedItems)
            {
                superbillUids.Add(superbill.SuperbillUid);
            }

            //show insurance promise form
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                InsurancePayerPromise obj = new InsurancePayerPromiseFactory(objectContext).CreateObject();
                using (FormEdit form = new FormEdit("Insurance Payer Promise", new PrmDataObject(obj), new ControlEditInsurancePromise()))
                {
                    ControlEditInsurancePromise control = (ControlEditInsurancePromise)form.PrmDOUserControl;
                    control.LoadSuperbillData(superbillUids.ToArray());
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        objectContext.SaveChanges(true);
                        return true;
                    }
                    else
                        return false;
                }
            }
        }
        #endregion

        #region Validation
        /// <summary>
        /// Reads the first practice settings record. With no settings at all, code validation is
        /// treated as disabled.
        /// </summary>
        private bool IsCodeValidationEnabled()
        {
            PracticeSettingsFactory practiceSettingsFactory = new PracticeSettingsFactory(this.objectContext);
            IEntityObjectList<PracticeSettings> practiceSettingsList = practiceSettingsFactory.FindAllObjects();

            if (practiceSettingsList.Count < 1)
                return false;

            PracticeSettings PS = (PracticeSettings)practiceSettingsList[0];

            return PS.CodeValidationAtSuperbillEnabled;

        }

        /// <summary>
        /// Reacts only to the scrub service. IndexOf &gt; 0 requires the text after the start of
        /// the type string, which holds for "EDI837Creator.ScrubSuperbills". Other threads, such as
        /// code validation, end here with no action.
        /// </summary>
        protected override void _asyncProcessingThread_Completed(object sender, EventArgs e)
        {
            if (_asyncProcessingThread.Type.IndexOf("ScrubSuperbills") > 0)
            {
                AfterScrubSuperbills();
            }
        }

        protected void AfterScrubSuperbills()
        {
            if (_bErrors)
            {
                // Either answer ends the method, since nothing follows the prompt.
                DialogResult result = MessageBox.Show(this.ParentForm, "There are currently errors recorded which may prevent some Superbills from processing.  Do you want to continue?", "Errors found", MessageBoxButtons.YesNo);

                if (result == DialogResult.No)
                    return;
            }
        }

        /// <summary>
        /// Enables or disables every toolbar button except "New Superbill". When enabling, it exits
        /// early if the first button is already enabled.
        /// </summary>
        protected void SetButtonEnabled(bool enabled)
        {
            if (((FormSearch)ParentForm).ToolStripButtons == null || ((FormSearch)ParentForm).ToolStripButtons.Length == 0)
                return;
            if (enabled && ((FormSearch)ParentForm).ToolStripButtons[0].Enabled)
                return;

            foreach (PrmToolStripButton toolStripButton in ((FormSearch)ParentForm).ToolStripButtons)
            {
                if (toolStripButton.Text == "New Superbill")
                    continue;

                toolStripButton.Enabled = enabled;
            }
        }

        /// <summary>
        /// Enables the toolbar when a box is checked. After an uncheck, it scans the first check
        /// column and disables the toolbar only if no row is still checked.
        /// </summary>
        private void spread_ButtonClicked(object sender, EditorNotifyEventArgs e)
        {
            if (e.EditingControl is FarPoint.Win.FpCheckBox)
            {
                FarPoint.Win.FpCheckBox checkbox = (FarPoint.Win.FpCheckBox)e.EditingControl;

                if (checkbox.Checked)
                {
                    SetButtonEnabled(true);
                }
                else
                {
                    int firstCheckable = spread.GetFirstCheckColumn();
                    // A result of -1 means the sheet has no check column, so the toolbar is left
                    // unchanged.
                    if (firstCheckable == -1)
                        return;
                    for (int r = 0; r < spread.RowCount; r++)
                    {
                        if (spread.Cells[r, firstCheckable].Value is bool &&
                            (bool)spread.Cells[r, firstCheckable].Value == true)
                        {
                            SetButtonEnabled(true);
                            return;
                        }
                    }

                    SetButtonEnabled(false);
                }
            }
        }
        #endregion

        public override string[] FilterNotesToShowAlways
        {
            get
            {
                // Shown when the user cannot see every financial center, since results are limited
                // to accessible centers.
                if (!ControlFindFinancialCenterFindDBAccess.CanViewAllFinancialCenters())
                {
                    return new string[] { "Only superbills associated with financial centers to which you have security access are displayed." };
                }

                return new string[] { };
            }
        }

        public override Type[] SubscribeBusinessObject
        {
            get
            {
                // Only Superbill updates are listed for this search.
                return new Type[] { typeof(Prm.BusinessObject.Superbill) };
            }
        }

        public override String RefreshBusinessObject
        {
            get
            {
                // Must match the view chosen by _checkBoxExpandFilter_CheckedChanged, so refreshed
                // rows come from the same view as the search.
                if (!_checkBoxExpandFilter.Checked)
                {
                    return "ViewSuperbillProcedureScrub";
                }
                return "ViewSuperbillProcedureScrubFullInsurance";
            }
        }

        #endregion

        /// <summary>
        /// Wired to the current-plan finder's Load event in InitializeComponent, and does nothing.
        /// </summary>
        private void _findCurrentInsPlan_Load(object sender, EventArgs e)
        {

        }
    }
}
