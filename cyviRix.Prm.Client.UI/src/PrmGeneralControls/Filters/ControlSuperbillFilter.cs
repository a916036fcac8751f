/*
 * Builds the Track Superbills search. InitializeComponent lays out standard filter controls and an
 * expanded panel, most bound to the column they filter. Static openers build a ControlFindArg
 * preset (patient, status, batch) and start FormSearch on its own thread, which creates the filter
 * with that preset and an optional Hashtable context. On load and on each Clear, the preset is
 * applied and locked where asked. GenerateQualifier adds the context, None-plan, locked-patient
 * and batch conditions. The expand box switches between ViewSuperbill and
 * ViewSuperbillFullInsurance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// Track Superbills: the superbill search filter. Its standard and expanded filter controls are
    /// shared by the claim filters and the superbill procedure filter built on it.
    /// </summary>
    public class ControlSuperbillFilter : ControlFilterBase
    {
        /// <summary>
        /// Presets applied by Clear; null collections leave the current selection as is.
        /// </summary>
        public class ControlFindArg
        {
            /// <summary>
            /// Applied to the patient control by Clear. With LockPatients set, that control is
            /// disabled, and GenerateQualifier then adds the patients itself.
            /// </summary>
            public SelectedItemsCollection Patients;
            public bool LockPatients;
            /// <summary>
            /// The openers set an empty collection so that Clear empties the status selection; null
            /// leaves it as it is.
            /// </summary>
            public SelectedItemsCollection SuperbillStatus;
            public bool LockSuperbillStatus;
            public SelectedItemsCollection FinancialCenter;
            public SelectedItemsCollection ARBatch;
            /// <summary>
            /// Besides setting the reversals box, Clear expands the filters for it, since that box
            /// sits on the expanded panel.
            /// </summary>
            public bool ShowReversedSuperbills;
        }

        private const string FORM_CAPTION_BASE = "Track Superbills";

        /// <summary>
        /// Null when the window was opened without a preset; EnableDefaultFilterAutoSelect then
        /// lets the default saved filter be chosen.
        /// </summary>
        protected ControlFindArg _controlFindArg;
        /// <summary>
        /// Set only from a Hashtable context. A SuperbillList entry must be a List&lt;Guid&gt;,
        /// since GenerateQualifier casts it.
        /// </summary>
        protected Hashtable _context;
        /// <summary>
        /// The grid of the last fetch, kept so its LoadedData handler can be detached before the
        /// next grid is hooked.
        /// </summary>
        protected PrmSpreadSingleSheetNeo neoSpread;

        #region Designer fields
        protected PrmLabel _labelPatient, _labelProvider, _labelStatus, _labelServiceDate, _labelLastModifiedByUser,
            _lblExternalID, _labelServiceSite, lblLastFiledDate, _labelBatch, _labelBillingProvider, _labelFinancialCenter,
            _labelClaimInsurance, _labelVisitDate, _labelPostingDate, _labelLastFollowup, _labelLastFollowupByUser,
            _labelAccountResponsibleParty, _labelCurrentInsPlan, lblPlanAccountType, _labelFilingMethod,
            _labelLastInsPayDate, _labelLastPatPayDate, _labelTotalCharges, _labelInsLiab, _labelPatLiab, _labelTotLiab,
            _labelArpLiab, labelTotalPayments;
        protected FindTextControl _findStatus, _findProvider, _findPatient, _findLastModifiedByUser, _findServiceSite,
            _findBatch, _findTextBillingProvider, _findFinancialCenter, _findTextInsuranceOrder, _findLastFollowupByUser,
            _findAccountResponsibleParty, _findCurrentInsPlan, findPlanAccountType, _findFilingMethod;
        protected PrmTextBox _txtExternalID;
        protected ControlTimespan _timespanServiceDate, _timespanLastFiled, _timespanVisitDate, _timespanPostingDate,
            _timespanLastFollowup, _timespanLastInsPayDate, _timespanLastPatPayDate;
        protected PrmMoneyspan _moneyspanTotalCharges, _moneyspanInsLiab, _moneyspanPatLiab, _moneyspanTotLiab,
            _moneyspanArpLiab, moneyspanTotalPayments;
        protected PrmCheckBox _checkBoxExpandFilter, _checkBoxSuperbillReversals, _checkBoxInsurancePlanNone, _checkBox_CurrentCCOnly;
        protected PrmPanel _panelExpandedFilters, panelPostingOpt;
        protected PrmRadioButton radioButtonPosted, radioButtonUnposted;
        #endregion

        public ControlSuperbillFilter()
        {
            InitializeComponent();
            this.buttonLabels = new string[] { };
            // Called once by hand so the panel's enabled state and the view names match the
            // unchecked box before any event fires.
            _checkBoxExpandFilter_CheckedChanged(this, null);
            if (!DesignMode)
            {
                _findTextInsuranceOrder.ControlContext.Add("ListType", "InsuranceOrder");
            }
        }

        /// <summary>
        /// Any param that is not a ControlFindArg is ignored.
        /// </summary>
        public ControlSuperbillFilter(object param)
            : this()
        {
            this._controlFindArg = param as ControlFindArg;
        }

        /// <summary>
        /// A Hashtable context (its "SuperbillList" entry limits the search) comes with a preset of
        /// no statuses unless param gives one.
        /// </summary>
        public ControlSuperbillFilter(object param, object context)
            : this(param)
        {
            if (context is Hashtable)
            {
                // A context without a preset still gets one with an empty status collection, so
                // Clear empties the statuses and EnableDefaultFilterAutoSelect turns false.
                if (_controlFindArg == null)
                {
                    _controlFindArg = new ControlFindArg();
                    _controlFindArg.SuperbillStatus = new SelectedItemsCollection();
                }
                this._context = (Hashtable)context;
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            _panelExpandedFilters = new PrmPanel { Name = "_panelExpandedFilters", Location = new System.Drawing.Point(3, 236), Size = new System.Drawing.Size(1024, 185) };
            panelPostingOpt = new PrmPanel { Name = "panelPostingOpt", Location = new System.Drawing.Point(524, 182), Size = new System.Drawing.Size(204, 23) };
            radioButtonUnposted = new PrmRadioButton { Name = "radioButtonUnposted", Text = "Unposted", Location = new System.Drawing.Point(5, 4), AutoSize = true };
            radioButtonPosted = new PrmRadioButton { Name = "radioButtonPosted", Text = "Posted", Location = new System.Drawing.Point(117, 4), AutoSize = true };
            panelPostingOpt.Controls.Add(radioButtonUnposted);
            panelPostingOpt.Controls.Add(radioButtonPosted);

            _txtExternalID = new PrmTextBox { Name = "_txtExternalID", ColumnName = "ExternalID", ControlContextKey = "ExternalID", Location = new System.Drawing.Point(139, 4) };
            _lblExternalID = Label("_lblExternalID", "Superbill ID", 4, 7);
            _labelStatus = Label("_labelStatus", "Status", 383, 8);
            _findStatus = Find("_findStatus", _labelStatus, "SuperbillStatusUid", "ListSuperbillStatus", 524, 5);
            _labelClaimInsurance = Label("_labelClaimInsurance", "Insurance Order", 4, 33);
            _findTextInsuranceOrder = Find("_findTextInsuranceOrder", _labelClaimInsurance, null, "ListMisc", 138, 30);
            _labelServiceSite = Label("_labelServiceSite", "Service Site(s)", 383, 30);
            _findServiceSite = Find("_findServiceSite", _labelServiceSite, "ServiceSiteUid", "ListServiceSite", 524, 30);
            _labelFinancialCenter = Label("_labelFinancialCenter", "Financial Center(s)", 383, 56);
            _findFinancialCenter = Find("_findFinancialCenter", _labelFinancialCenter, "FinancialCenterUid", "FinancialCenter", 524, 56);
            _labelServiceDate = Label("_labelServiceDate", "Service Date", 4, 82);
            _timespanServiceDate = Timespan("_timespanServiceDate", "ServiceDateStart", 138, 82);
            _labelBillingProvider = Label("_labelBillingProvider", "Billing Provider(s)", 383, 82);
            _findTextBillingProvider = Find("_findTextBillingProvider", _labelBillingProvider, "BillingProviderUid", "ViewProvider", 524, 82);
            lblLastFiledDate = Label("lblLastFiledDate", "Last Filed", 4, 108);
            _timespanLastFiled = Timespan("_timespanLastFiled", "LastFiledDate", 138, 108);
            _labelVisitDate = Label("_labelVisitDate", "Visit Date", 4, 110);
            _timespanVisitDate = Timespan("_timespanVisitDate", "VisitDate", 137, 105);
            _labelProvider = Label("_labelProvider", "Rendering Provider(s)", 383, 108);
            _findProvider = Find("_findProvider", _labelProvider, "RenderingProviderUid", "ViewProvider", 524, 108);
            _labelPatient = Label("_labelPatient", "Patient(s)", 4, 136);
            _findPatient = Find("_findPatient", _labelPatient, "PatientUid", "ViewFindPatient", 138, 134);
            _labelLastFollowup = Label("_labelLastFollowup", "Last Follow-up", 383, 137);
            _timespanLastFollowup = Timespan("_timespanLastFollowup", "LastFollowupDate", 524, 134);
            _labelLastFollowupByUser = Label("_labelLastFollowupByUser", "By", 691, 137);
            _findLastFollowupByUser = Find("_findLastFollowupByUser", _labelLastFollowupByUser, "LastFollowupByUid", "ViewFindUser", 738, 134);
            _labelBatch = Label("_labelBatch", "Batch(es)", 4, 163);
            _findBatch = Find("_findBatch", _labelBatch, null, "ViewARBatch", 138, 160);
            _labelLastModifiedByUser = Label("_labelLastModifiedByUser", "Last Updated By", 383, 163);
            _findLastModifiedByUser = Find("_findLastModifiedByUser", _labelLastModifiedByUser, "LastModifiedByUid", "ViewFindUser", 523, 159);
            _labelAccountResponsibleParty = Label("_labelAccountResponsibleParty", "Responsible Party", 4, 188);
            _findAccountResponsibleParty = Find("_findAccountResponsibleParty", _labelAccountResponsibleParty, "AccountResponsiblePartyUid", "ViewResponsibleParty", 139, 186);
            _labelPostingDate = Label("_labelPostingDate", "Posting Date", 383, 188);
            _timespanPostingDate = Timespan("_timespanPostingDate", null, 733, 183);
            _checkBox_CurrentCCOnly = CheckBox("_checkBox_CurrentCCOnly", "Current Financial Center Only", 4, 213);
            _checkBoxExpandFilter = CheckBox("_checkBoxExpandFilter", "More Filters", 4, 236);
            _checkBoxExpandFilter.CheckedChanged += (s, e) => _checkBoxExpandFilter_CheckedChanged(s, e);
            this.Controls.AddRange(new Control[] { _txtExternalID, _lblExternalID, _labelStatus, _findStatus, _labelClaimInsurance,
                _findTextInsuranceOrder, _labelServiceSite, _findServiceSite, _labelFinancialCenter, _findFinancialCenter,
                _labelServiceDate, _timespanServiceDate, _labelBillingProvider, _findTextBillingProvider, lblLastFiledDate,
                _timespanLastFiled, _labelVisitDate, _timespanVisitDate, _labelProvider, _findProvider, _labelPatient, _findPatient,
                _labelLastFollowup, _timespanLastFollowup, _labelLastFollowupByUser, _findLastFollowupByUser, _labelBatch, _findBatch,
                _labelLastModifiedByUser, _findLastModifiedByUser, _labelAccountResponsibleParty, _findAccountResponsibleParty,
                _labelPostingDate, _timespanPostingDate, panelPostingOpt, _checkBox_CurrentCCOnly, _checkBoxExpandFilter,
                _panelExpandedFilters });

            _labelFilingMethod = Label("_labelFilingMethod", "Filing Method", 432, 14);
            _findFilingMethod = Find("_findFilingMethod", _labelFilingMethod, "ClaimFormatTypeUid", "ListClaimFormatType", 629, 11);
            _labelCurrentInsPlan = Label("_labelCurrentInsPlan", "Current Insurance Plan(s)", 432, 42);
            _findCurrentInsPlan = Find("_findCurrentInsPlan", _labelCurrentInsPlan, "PrimaryInsurancePlanUid", "ViewPayerPlan", 629, 39);
            _checkBoxInsurancePlanNone = CheckBox("_checkBoxInsurancePlanNone", "None", 959, 43);
            lblPlanAccountType = Label("lblPlanAccountType", "Plan Account Type(s)", 432, 70);
            findPlanAccountType = Find("findPlanAccountType", lblPlanAccountType, "PrimaryPlanAccountTypeUid", "ListAccountType", 629, 67);
            _labelLastPatPayDate = Label("_labelLastPatPayDate", "Last Patient Payment", 432, 98);
            _timespanLastPatPayDate = Timespan("_timespanLastPatPayDate", "LastPatientPaymentDate", 629, 95);
            _labelLastInsPayDate = Label("_labelLastInsPayDate", "Last Insurance Payment", 432, 126);
            _timespanLastInsPayDate = Timespan("_timespanLastInsPayDate", "LastInsurancePaymentDate", 629, 123);
            _checkBoxSuperbillReversals = CheckBox("_checkBoxSuperbillReversals", "Include Reversals", 438, 147);
            _labelTotalCharges = Label("_labelTotalCharges", "Total Charges", 4, 14);
            _moneyspanTotalCharges = Money("_moneyspanTotalCharges", _labelTotalCharges, "TotalCharges", 138, 11);
            _labelInsLiab = Label("_labelInsLiab", "Insurance Liability", 4, 42);
            _moneyspanInsLiab = Money("_moneyspanInsLiab", _labelInsLiab, "InsuranceLiability", 138, 39);
            _labelPatLiab = Label("_labelPatLiab", "Patient Liability", 4, 70);
            _moneyspanPatLiab = Money("_moneyspanPatLiab", _labelPatLiab, "PatientLiability", 138, 67);
            _labelTotLiab = Label("_labelTotLiab", "Total Liability", 4, 98);
            _moneyspanTotLiab = Money("_moneyspanTotLiab", _labelTotLiab, "TotalLiability", 138, 95);
            _labelArpLiab = Label("_labelArpLiab", "Responsible Party Liability", 4, 126);
            _moneyspanArpLiab = Money("_moneyspanArpLiab", _labelArpLiab, "AccountResponsiblePartyLiability", 138, 123);
            labelTotalPayments = Label("labelTotalPayments", "Total Payments", 4, 154);
            moneyspanTotalPayments = Money("moneyspanTotalPayments", labelTotalPayments, "TotalPayments", 138, 151);
            _checkBoxInsurancePlanNone.CheckedChanged += new EventHandler(_checkBoxInsurancePlanNone_CheckedChanged);
            _panelExpandedFilters.Controls.AddRange(new Control[] { _labelFilingMethod, _findFilingMethod, _labelCurrentInsPlan,
                _findCurrentInsPlan, _checkBoxInsurancePlanNone, lblPlanAccountType, findPlanAccountType, _labelLastPatPayDate,
                _timespanLastPatPayDate, _labelLastInsPayDate, _timespanLastInsPayDate, _checkBoxSuperbillReversals,
                _labelTotalCharges, _moneyspanTotalCharges, _labelInsLiab, _moneyspanInsLiab, _labelPatLiab, _moneyspanPatLiab,
                _labelTotLiab, _moneyspanTotLiab, _labelArpLiab, _moneyspanArpLiab, labelTotalPayments, moneyspanTotalPayments });

            this.textMaxRows.Location = new System.Drawing.Point(975, 208);
            this.labelMaxRows.Location = new System.Drawing.Point(704, 211);
            this.Name = "ControlSuperbillFilter";
            this.Size = new System.Drawing.Size(1030, 425);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static PrmLabel Label(string name, string text, int x, int y)
        {
            return new PrmLabel { Name = name, Text = text, AutoSize = true, Location = new System.Drawing.Point(x, y), TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        }

        /// <summary>
        /// Every find control allows multiple selection and uses its column as its context key too.
        /// A null column, as for insurance order and batch, leaves the control unbound.
        /// </summary>
        private static FindTextControl Find(string name, PrmLabel label, string column, string table, int x, int y)
        {
            return new FindTextControl { Name = name, Label = label, ColumnName = column, ControlContextKey = column, FindTableName = table,
                MultiSelect = true, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(240, 22) };
        }

        /// <summary>
        /// Dates are hidden on every timespan. The posting date is built with a null column.
        /// </summary>
        private static ControlTimespan Timespan(string name, string column, int x, int y)
        {
            return new ControlTimespan { Name = name, DateColumnName = column, ShowDates = false, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(240, 21) };
        }

        private static PrmMoneyspan Money(string name, PrmLabel label, string column, int x, int y)
        {
            return new PrmMoneyspan { Name = name, Label = label, ColumnName = column, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(240, 22) };
        }

        private static PrmCheckBox CheckBox(string name, string text, int x, int y)
        {
            return new PrmCheckBox { Name = name, Text = text, AutoSize = true, Location = new System.Drawing.Point(x, y) };
        }

        #region Track / show
        /// <summary>
        /// With no preset and no context, the default saved filter may be chosen.
        /// </summary>
        public static void TrackSuperbill(PrmForm owner)
        {
            TrackSuperbillForPatientWithContext(owner, null, Guid.Empty);
        }

        /// <summary>
        /// Opens Track Superbills limited by context ("SuperbillList") and, when patientUid is not
        /// empty, to that patient.
        /// </summary>
        public static void TrackSuperbillForPatientWithContext(PrmForm owner, Hashtable context, Guid patientUid)
        {
            // Both the tracksuperbills access right and permission to view financial data are
            // required; otherwise nothing opens and no message is shown.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "tracksuperbills") ||
                !ControlFindFinancialCenterFindDBAccess.CanViewFinancialData())
                return;

            ControlFindArg findArg = null;
            // A patient preset gets an empty status collection, so the patient's status selection
            // starts empty.
            if (patientUid != Guid.Empty)
            {
                findArg = PatientFindArg(patientUid);
                findArg.SuperbillStatus = new SelectedItemsCollection();
            }
            // FormSearch gets the filter's type name, the caption and the array of arguments for
            // the filter's (param, context) constructor.
            PrmForm.StartThreadedForm(typeof(FormSearch).FullName, new object[]
                { typeof(ControlSuperbillFilter).FullName, FORM_CAPTION_BASE, new object[] { findArg, context } });
        }

        public static void ShowSuperbills(PrmForm owner, Hashtable context, string caption)
        {
            ControlFindArg findArg = new ControlFindArg();
            findArg.SuperbillStatus = new SelectedItemsCollection();
            PrmForm.StartThreadedForm(typeof(FormSearch).FullName, new object[]
                { typeof(ControlSuperbillFilter).FullName, caption, new object[] { findArg, context } });
        }

        public static void ShowPatientSuperbills(PrmForm owner, Guid patientUid)
        {
            ControlFindArg findArg = PatientFindArg(patientUid);
            findArg.SuperbillStatus = new SelectedItemsCollection();
            // The caption uses the name PatientFindArg stored for the single patient: "Track
            // Superbills - " followed by the full name.
            PrmForm.StartThreadedForm(typeof(FormSearch).FullName, new object[]
                { typeof(ControlSuperbillFilter).FullName, FORM_CAPTION_BASE + " - " + findArg.Patients.Item(0).Name, new object[] { findArg } });
        }

        public static void ShowARBatchSuperbills(PrmForm owner, Guid arBatchUid)
        {
            ControlFindArg findArg = new ControlFindArg();
            findArg.SuperbillStatus = new SelectedItemsCollection();
            findArg.ARBatch = new SelectedItemsCollection();
            // Only the batch uid is preset; the item carries no name.
            findArg.ARBatch.Add(new SelectedItem { GuidKey = arBatchUid });
            PrmForm.StartThreadedForm(typeof(FormSearch).FullName, new object[]
                { typeof(ControlSuperbillFilter).FullName, FORM_CAPTION_BASE + " - Batch", new object[] { findArg } });
        }

        public static void ShowFinancialCenterSuperbills(PrmForm owner, Hashtable context)
        {
            ShowSuperbills(owner, context, FORM_CAPTION_BASE + " - Financial Center");
        }

        /// <summary>
        /// Looks the patient up in a short-lived object context and presets one item keyed by the
        /// person's uid, with the full name, locked so the user cannot change it.
        /// </summary>
        private static ControlFindArg PatientFindArg(Guid patientUid)
        {
            ControlFindArg findArg = new ControlFindArg();
            findArg.Patients = new SelectedItemsCollection();
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                Patient patient = new PatientFactory(context).FindObject(patientUid);
                findArg.Patients.Add(new SelectedItem { GuidKey = patient.PersonUid, Name = patient.Person.FullName });
            }
            findArg.LockPatients = true;
            return findArg;
        }

        /// <summary>
        /// Limits the qualifier to the batches selected in findBatch, if any.
        /// </summary>
        public static void ProcessBatchFilterAsNeeded(FindTextControl findBatch, ObjectContext objectContext, DynamicQualifier qualifier)
        {
            // No control or no selection adds nothing. Otherwise the Equal conditions are ORed, so
            // two batches A and B give ArBatchUid = A or ArBatchUid = B.
            if (findBatch == null || findBatch.SelectedItems.Count == 0)
                return;
            List<object> batchUids = new List<object>();
            foreach (SelectedItem item in findBatch.SelectedItems)
                batchUids.Add(item.GuidKey);
            qualifier.AppendMultipleOrCondition("ArBatchUid", DynamicQualifier.ComparisonType.Equal, batchUids.ToArray());
        }
        #endregion

        /// <summary>
        /// The expanded controls are cleared only while their panel is enabled, and before
        /// base.Clear. The preset, if any, is then applied again, so Clear goes back to the state
        /// the window opened with rather than to empty.
        /// </summary>
        public override void Clear()
        {
            if (_panelExpandedFilters.Enabled)
                DOControlUtility.ClearControls(_panelExpandedFilters.Controls);
            base.Clear();

            if (_controlFindArg != null)
            {
                if (_controlFindArg.Patients != null)
                {
                    _controlFindArg.Patients.Clone(_findPatient.SelectedItems);
                    _findPatient.ShowSelectedItems();
                }
                // This runs even when Patients is null, so a preset without patients keeps or
                // restores an enabled control.
                _findPatient.Enabled = !_controlFindArg.LockPatients;
                if (_controlFindArg.SuperbillStatus != null)
                {
                    _controlFindArg.SuperbillStatus.Clone(_findStatus.SelectedItems);
                    _findStatus.ShowSelectedItems();
                }
                _findStatus.Enabled = !_controlFindArg.LockSuperbillStatus;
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
                _checkBoxSuperbillReversals.Checked = _controlFindArg.ShowReversedSuperbills;
                if (_controlFindArg.ShowReversedSuperbills)
                    _checkBoxExpandFilter.Checked = true;
            }
            // Re-syncs the panel and the view names with the expand box after base.Clear and the
            // preset may have changed it.
            _checkBoxExpandFilter_CheckedChanged(this, null);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The find arguments it was opened with (a patient's, a batch's superbills) are applied as Clear
            // applies them, unless a saved filter was chosen.
            if (!DesignMode && !MyControlFilter.SavedFilterSelected)
                this.Clear();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // Only a FormSearch parent raises FetchComplete, which supplies the grid to watch.
            if (ParentForm is FormSearch)
                ((FormSearch)ParentForm).FetchComplete += new FormSearch.FetchCompleteEventHandler(ControlSuperbillFilter_FetchComplete);
        }

        private void ControlSuperbillFilter_FetchComplete(FormSearch sender, IList fetchedDataCollection, SearchEventArgs eventArgs, PrmSpreadSingleSheetNeo spread)
        {
            // Detaching from the previous grid first keeps a single LoadedData handler rather than
            // one per fetch.
            if (neoSpread != null)
                neoSpread.LoadedData -= new EventHandler(neoSpread_LoadedData);
            neoSpread = spread;
            neoSpread.LoadedData += new EventHandler(neoSpread_LoadedData);
        }

        /// <summary>
        /// Moves the active column off and back to 0, so the first column is always freshly active.
        /// </summary>
        protected void neoSpread_LoadedData(object sender, EventArgs e)
        {
            neoSpread.Spread.ActiveSheet.ActiveColumnIndex = 1;
            neoSpread.Spread.ActiveSheet.ActiveColumnIndex = 0;
        }

        public override bool EnableDefaultFilterAutoSelect
        {
            // True only without a preset, so a window opened for a patient, batch or context is
            // not replaced by the default saved filter.
            get { return _controlFindArg == null; }
        }

        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            base.GenerateQualifier(qualifier);

            if (this._context != null && _context.ContainsKey("SuperbillList"))
            {
                // The cast expects a List<Guid>; an empty list adds no condition.
                List<Guid> superbillList = (List<Guid>)_context["SuperbillList"];
                if (superbillList.Count > 0)
                    qualifier.AppendMultipleOrCondition("SuperbillUid", superbillList.ToArray());
            }
            // The None box counts only while the expanded filters are shown; it matches superbills
            // whose primary plan uid is Guid.Empty.
            if (_checkBoxExpandFilter.Checked && _checkBoxInsurancePlanNone.Checked)
                qualifier.AppendCondition("PrimaryInsurancePlanUid", DynamicQualifier.ComparisonType.Equal, Guid.Empty);
            // The builder leaves out a disabled control, and the patients the window was opened for are locked in
            // a disabled one: the search is of their superbills.
            if (!_findPatient.Enabled && _findPatient.SelectedItems.Count > 0)
                qualifier.AppendMultipleOrCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, _findPatient.SelectedGuids.Cast<object>().ToArray());
            // The batch control is built without a column; its selection becomes ArBatchUid
            // conditions here.
            ProcessBatchFilterAsNeeded(_findBatch, objectContext, qualifier);
        }

        public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            IEntityObject eo = spread.GetDataObjectForRow(row);
            // Whichever column was clicked, the row's superbill is opened.
            MainMenu.OpenSuperbill(ParentForm, (Guid)eo.GetProperty("SuperbillUid"), false);
        }

        private void _checkBoxInsurancePlanNone_CheckedChanged(object sender, EventArgs e)
        {
            // Checking None clears and disables the plan and account type filters. Unchecking
            // enables them again but does not bring back the cleared picks.
            bool none = _checkBoxInsurancePlanNone.Checked;
            if (none)
            {
                _findCurrentInsPlan.Clear();
                findPlanAccountType.Clear();
            }
            _findCurrentInsPlan.Enabled = !none;
            findPlanAccountType.Enabled = !none;
        }

        /// <summary>
        /// Expanding enables the expanded filters and switches to the extended view.
        /// </summary>
        protected virtual void _checkBoxExpandFilter_CheckedChanged(object sender, EventArgs e)
        {
            // The panel's state, the business object and the column layout are switched together
            // here, so the query and the columns stay the same view.
            _panelExpandedFilters.Enabled = _checkBoxExpandFilter.Checked;
            BusinessObject = _checkBoxExpandFilter.Checked ? "ViewSuperbillFullInsurance" : "ViewSuperbill";
            ColumnDefinitionName = BusinessObject;
        }
    }
}
