using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

using Neo.Core;
using Neo.Core.Qualifiers;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using cyviRix.Framework;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using cyviRix.Prm.Client.UI.PaymentEntry;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.Print;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.Billing
{
    /// <summary>
    /// Members such as spread, objectContext, controlWarning, MyControlFilter, buttonLabels,
    /// textMaxRows and labelMaxRows are used here without being declared in this class, so they
    /// come from ControlFilterBase.
    /// </summary>
    public class ControlDepositFilter : ControlFilterBase
    {
        /// <summary>
        /// Assigned only outside design mode, so it stays null in the designer;
        /// AutoAllocateForPt_BPM is the only reader.
        /// </summary>
        readonly IPrmBatchProcessClientEndpoint batchProcessClientEndpoint;
        /// <summary>
        /// Stays false until FormSearchLoaded reads the practice setting. It drives the visibility
        /// of the financial center picker, its spread column and the TargetFinancialCenterUid
        /// condition in GenerateQualifier.
        /// </summary>
        private bool isDepositsByFinancialCenterEnabled = false;
        /// <summary>
        /// Guid.Empty means no patient is preloaded. Only the Guid constructor sets it, and OnLoad
        /// reads it once.
        /// </summary>
        private Guid patientUid = Guid.Empty;
        #region Public Properties, class ControlDepositFilterParameter

       
        /// <summary>
        /// Wraps a single Hashtable. The context constructor accepts only a bare Hashtable, so
        /// passing an instance of this wrapper leaves _context null.
        /// </summary>
        public class ControlDepositFilterParameter
        {
             
            public System.Collections.Hashtable context = new System.Collections.Hashtable();

        }   

        #endregion

        #region Protected and Private Members...
        /// <summary>
        /// Every log call writes through this tracer under the name "ControlDepositFilter". The
        /// field is excluded from serialization.
        /// </summary>
        [NonSerialized] private Neo.Core.NeoTracing nt = new Neo.Core.NeoTracing("ControlDepositFilter");

        // data
        protected System.Collections.Hashtable _context;
        /// <summary>
        /// Set to true only by the context constructor, and returned as-is by the AutoSearchOnLoad
        /// override.
        /// </summary>
        private bool autoSearchOnLoad;

        // component variables
        private System.ComponentModel.IContainer components;
        private PrmLabel _labelBatch;
        /// <summary>
        /// MultiSelect batch picker bound to ARBatchUid. Clear may preload it from the context, and
        /// the constructor lets it list closed batches.
        /// </summary>
        private FindTextControl _findBatch;
        private ControlTimespan _timespanDepositDate;
        private FindTextControl _findLastModifiedbyUser;
        private PrmLabel _labelLastModifiedByUser;
        private FindTextControl _findPaymentType;
        private PrmLabel _labelPaymentType;
        private FindTextControl _findPayerWhoPaid;
        private PrmLabel _labelPayerWhoPaid;
        private FindTextControl _findPersonWhoPaid;
        private PrmLabel _labelPersonWhoPaid;
        private PrmLabel _labelStartDate;
        /// <summary>
        /// The three batch-status boxes feed the Or group in GenerateQualifier. With none checked,
        /// no batch-status condition is added at all.
        /// </summary>
        private PrmCheckBox _chkIncludeClosedBatches;
        private PrmCheckBox _chkIncludeOpenBatches;
        private PrmTextBox txtReferenceNumber;
        private PrmLabel lblReferenceNumber;
        /// <summary>
        /// Its raw Text is compared against AmountInverse. It is skipped when Uty.IsStringEmpty
        /// reports it empty.
        /// </summary>
        private PrmTextBox txtAmount;
        private PrmLabel lblAmount;
        private PrmCheckBox chkIncludeVoidItems;
        private PrmCheckBox chkShowOnlyUnappliedDeposits;
        private PrmCheckBox _chkIncludeCompleteBatches;
        private ControlTimespan _timespanPostingDate;
        private PrmLabel _labelPostingDate;
        /// <summary>
        /// Its ColumnName is empty, so it is not matched directly. GenerateQualifier instead turns
        /// the selected patients into WhoPaidPersonUid conditions through their accounts.
        /// </summary>
        protected FindTextControl _findPatient;
        protected PrmLabel _labelPatient;
        /// <summary>
        /// Holds the Insurance and Responsible Party boxes. Each box adds an empty-uid condition
        /// when it is unchecked.
        /// </summary>
        private PrmGroupBox grpIncludePayers;
        private PrmCheckBox chkIncludeResponsibleParty;
        private PrmCheckBox chkIncludeInsurance;
        /// <summary>
        /// Visible only when isDepositsByFinancialCenterEnabled is true; otherwise its selection is
        /// ignored in GenerateQualifier.
        /// </summary>
        private FindTextControl _findTargetFinancialCenter;
        private PrmLabel labelFindFinancialCenter;
        #endregion

        #region Public
        public ControlDepositFilter()
        {
            // Must run before the DesignMode block, because that block calls
            // _findBatch.ControlContext, which exists only after the designer code has created it.
            InitializeComponent();
            
            if (!this.DesignMode)
            { 
                // Result rows are cast to ViewDeposit throughout this class, so the cast relies on
                // this business object name.
                BusinessObject = "ViewDeposit";
                ColumnDefinitionName = "ViewDepositFilter";
                if (Financials.EnableFinancialsOnClient())
                {
                    // These strings must match the case labels in HandleButtonClick_Begin exactly.
                    // Without financials on the client, none of these buttons are added.
                    base.buttonLabels = new string[]
                    {
                        "New Insurance Payment",
                        "New Responsible Party Payment",
                        "Reassign Batch",
                        "Print Receipt", 
                        "Allocate"
                    };

                }
                // This lets the batch picker list closed batches too.
                _findBatch.ControlContext.Add("IncludeClosedBatches", new ControlContextValue(true));
                // Resolved once per control from the application's dependency service.
                batchProcessClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmBatchProcessClientEndpoint>();
                // The Deposit subscription is made only outside design mode, which matches the
                // check in Dispose.
                SetSubscriptions();           
            }
        }

        /// <summary>
        /// Chains to the default constructor first, so controls, buttons and the subscription
        /// already exist when the context is applied.
        /// </summary>
        public ControlDepositFilter(object context)
            : this()
        {
            // The control is fully built by this() before Clear runs. Auto-search on load is
            // switched on only when a Hashtable context is given.
            if (!this.DesignMode && context != null && context is System.Collections.Hashtable)
            {
                _context = (System.Collections.Hashtable)context;
                // _context is assigned on the line before because Clear reads it to decide the
                // batch, payer and void check boxes.
                this.Clear();
                autoSearchOnLoad = true;
            }
        }

        public ControlDepositFilter(Guid patientUid) : this()
        {
            // The patient is only stored here and is loaded into the find control in OnLoad, after
            // base.OnLoad.
            this.patientUid = patientUid;
        }

        /// <summary>
        /// Both ids are passed as Guid.Empty, so the billing toolbar is not tied to any particular
        /// record.
        /// </summary>
        public override void FormSearchAfterCreateToolStrips()
        {
            UI.PrmGeneralControls.BillingToolStrip.ShowBillingToolbarIfEnabled(this.ParentForm, Guid.Empty, Guid.Empty);
        }

        // unsubscribe subscription after tab switch
        protected override void Dispose(bool disposing)
        {
            // Managed cleanup runs only when disposing is true; base.Dispose runs in both cases.
            if (disposing)
            {
                // This drops the Deposit subscription, so updates no longer re-run a search on a
                // disposed control.
                if (!DesignMode)
                    PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(Deposit), this);

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // data loading members
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad runs first so the base setup is done before the patient picker is
            // filled.
            base.OnLoad(e); 
            if (!DesignMode && patientUid != Guid.Empty)
            {
                // The loaded patient becomes a selection in _findPatient, which GenerateQualifier
                // expands into responsible-party conditions on the next search.
                _findPatient.LoadData(patientUid);

            }
        }

        public override void FormSearchLoaded()
        {
            // The practice setting is read here, so both the filter control and the
            // TargetFinancialCenterName column follow it. Only the first column with that name is
            // toggled.
            SetIsDepositsByFinancialCenterEnabled();
            _findTargetFinancialCenter.Visible = isDepositsByFinancialCenterEnabled;
            labelFindFinancialCenter.Visible = isDepositsByFinancialCenterEnabled;
            // The picker and label visibility are set before this check, so they follow the
            // setting even when there is no spread yet.
            if (spread == null)
            {
                return;
            }

            for (int i = 0; i < spread.Columns.Count; i++)
            {
                if (this.spread.GetColumnPropertyName(i) == "TargetFinancialCenterName")
                {
                    this.spread.Columns[i].Visible = isDepositsByFinancialCenterEnabled;
                    break;   
                }
            }
        }


        /// <summary>
        /// Called from HandleButtonClick when a delete-button cell is clicked. row is the spread
        /// row index, and the row object must be a ViewDeposit for the cast below.
        /// </summary>
        private void DeleteDeposit(int row)
        {
            if (!Financials.EnableFinancialsOnClient())
            {
                // Exits without touching the row when financials are off on this client, so the
                // Delete button column does nothing here.
                return;
            }
            ViewDeposit dr = (ViewDeposit)spread.GetDataObjectForRow(row);
            // A row without a deposit uid has nothing to void, so the method returns early.
            if (dr.DepositUid == Guid.Empty)
                return;
            Guid depositUid = dr.DepositUid;

            // This lookup uses the screen's own objectContext; a missing deposit ends the method
            // quietly.
            Deposit deposit = new DepositFactory(objectContext).FindObject(depositUid);
            if (deposit == null)
                return;

            // Read from the current user on every call, so a batch change made during the session
            // is picked up.
            Guid currentARBatchGuid = PrmApplication.ApplicationContext.CurrentUser.ARBatchUid;

            // The void runs in its own context and is given the current user's AR batch. The
            // deposit found above only confirms the row still exists.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Stays false if FetchDetailData or DeleteVoid throws. The finally block then
                // refreshes the row, and the exception still propagates to the caller.
                bool deleted = false;
                try
                {
                    // Deposit details are loaded into the new context before DeleteVoid, so it
                    // works on the full deposit rather than the header alone.
                    FetchDetailData(context, depositUid);
                    deleted = ControlDeposit.DeleteVoid(ParentForm, context, depositUid, currentARBatchGuid, false);
                }
                finally
                {
                    if (deleted)
                    {
                        // Removes exactly one row at the clicked index, so any later row indexes
                        // shift up by one.
                        spread.Rows.Remove(row, 1);

                    }
                    else
                    {
                        // On failure or refusal the row is re-read from data, so the grid shows
                        // the deposit's current state.
                        Row refreshRow = spread.Rows[row];
                        spread.RefreshData(refreshRow);
                    }

                }
            }
        }

        /// <summary>
        /// Any exception while reading the setting, such as a missing or non-bool value, leaves the
        /// feature off rather than failing the load.
        /// </summary>
        private void SetIsDepositsByFinancialCenterEnabled()
        {
            // assume not true unless getting practice setting specifies otherwise
            try
            {
                isDepositsByFinancialCenterEnabled = PrmApplication.ApplicationContext.CurrentUser.GetPracticeSetting<bool>("EnableDepositsByFinancialCenter");
            }
            catch (Exception)
            {
                isDepositsByFinancialCenterEnabled = false;
            }
        }

        /// <summary>
        /// The signature matches the BusinessObjectUpdated delegate used in SetSubscriptions.
        /// Overrides replace the full-search behaviour.
        /// </summary>
        protected virtual void DepositChanged(Type businessObject, Guid primaryKey, object[] parms)
        {
            // Any Deposit update reruns the whole search, not just the row for that key.
            OnSearchNeeded();
        }

        #region Data Access Methods
        /// <summary>
        /// The returned list is discarded. The call is made for what it loads into the context
        /// passed in, and DeleteDeposit calls it with its own new context.
        /// </summary>
        protected void FetchDetailData(ObjectContext objectContext, Guid depositUid)
        {
            objectContext.FetchEntityList("LoadDepositDetails", new object[] {"@DepositUid", depositUid});
        }

        #endregion
        #endregion

        #region Protected Methods
        /// <summary>
        /// ParentForm must be a FormSearch, or the cast throws. Passing false skips the
        /// empty-selection warning entirely.
        /// </summary>
        protected IEntityObjectList GetSelectedItems(bool bVerifyHasSelectedItems)
        {
            IEntityObjectList selectedItems = (IEntityObjectList)((FormSearch)ParentForm).SelectedEntityObjectList();
            if (bVerifyHasSelectedItems)
            {
                // The warning is shown, but a null or empty list is still returned, so callers
                // must check it themselves.
                if (selectedItems == null || selectedItems.Count == 0)
                {
                    MessageBox.Show(ParentForm, "Nothing was selected!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return selectedItems;
        }

        /// <summary>
        /// Called once from the default constructor outside design mode. Dispose undoes only the
        /// Deposit subscription, so an override that adds others must remove them itself.
        /// </summary>
        protected virtual void SetSubscriptions()
        {
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(Deposit), new BusinessObjectUpdated(DepositChanged));
        }

        #endregion

        #region Must Override Methods
        /// <summary>
        /// False unless a Hashtable context was given, so a plain Payments screen waits for the
        /// user to search.
        /// </summary>
        public override bool AutoSearchOnLoad
        {
            get
            {
                return autoSearchOnLoad;
            }
        }

        public override void Clear()
        {
            // base.Clear runs first, so the check box states set below are the ones that stay in
            // place.
            base.Clear();

            // Without a context, Clear falls back to open batches only. With a context, every
            // batch state and void items are turned on so that the deposits it names show whatever
            // state they are in.
            _chkIncludeClosedBatches.Checked = false; // Open batches are the most likely to have unapplied deposits
            _chkIncludeOpenBatches.Checked = true;

            if (_context != null)
            {
                // Besides loading the batch, this re-checks both payer boxes, so deposits from any
                // payer in that batch are shown.
                if (_context.ContainsKey("ARBatchUid"))
                {
                    // ARBatchUid in the context must hold a boxed Guid, or this cast throws.
                    _findBatch.LoadData((Guid)_context["ARBatchUid"]);
                    chkIncludeInsurance.Checked = true;
                    chkIncludeResponsibleParty.Checked = true;
                }

                _chkIncludeClosedBatches.Checked = true;
                _chkIncludeCompleteBatches.Checked = true;
                _chkIncludeOpenBatches.Checked = true;
                chkIncludeVoidItems.Checked = true;
            }            
        }

        #endregion

        #region Overrides
        public override bool EnableDefaultFilterAutoSelect
        {
            get
            {
                // A caller-supplied context turns off auto-selecting the default filter, so a
                // saved filter cannot replace the criteria Clear set from the context.
                return (_context == null) && base.EnableDefaultFilterAutoSelect;
            }
        }

        #region HandleButtonClick
        /// <summary>
        /// Dispatches on the button's exact Text. A returned delegate is run by FormSearch for each
        /// selected row; null means no per-row work. Any label not listed here goes to the base
        /// handler.
        /// </summary>
        public override FormSearch.ProcessButtonClickDelegate HandleButtonClick_Begin(PrmToolStripButton button, System.Collections.IList selectedItems)
        {
            switch (button.Text)
            {
                case "New Insurance Payment":
                    // PerformSearch runs after ControlDepositIns.NewDeposit returns, so the list
                    // is requeried once the insurance editor call ends.
                    using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        Deposit deposit = new DepositFactory(context).CreateObject();

                        if (this._context != null && this._context.ContainsKey("ARBatchUid"))
                        {
                            deposit.ARBatchUid = (Guid)this._context["ARBatchUid"];
                        }

                        ControlDepositIns.NewDeposit(this, true);

                        MyControlFilter.PerformSearch();
                    }
                    break;
                case "New Responsible Party Payment":
                    // Follows the insurance branch, but opens the responsible party editor with
                    // Guid.Empty as its last argument.
                    using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        Deposit deposit = new DepositFactory(context).CreateObject();

                        if (this._context != null && this._context.ContainsKey("ARBatchUid"))
                        {
                            deposit.ARBatchUid = (Guid)this._context["ARBatchUid"];
                        }

                        ControlDepositARP.NewDeposit(this, true, Guid.Empty);

                        MyControlFilter.PerformSearch();
                    }
                    break;

                case "Reassign Batch":

                    // FormSearch gets null back here, so no per-row pass or refresh happens when
                    // nothing is selected.
                    if (selectedItems == null || selectedItems.Count == 0)
                    {
                        controlWarning.WarningList.AddWarning("ReassignBatch", "No items were selected to be reassigned");
                        return null;
                    }

                    // ReassignBatch moves the deposits itself. The delegate returned afterward
                    // only asks for the spread to be refreshed.
                    ReassignBatch(selectedItems);
                    return new FormSearch.ProcessButtonClickDelegate(ProcessReassignBatch);

                case "Allocate":
                    // A true result means the in-process path is used, so the returned delegate
                    // allocates each deposit. False means nothing was chosen, the user declined,
                    // or the batch process took the work.
                    if (ApplyPatientPayments(selectedItems))
                    {
                        return new FormSearch.ProcessButtonClickDelegate(this.ApplyPatientPayment);
                    }
                    break;
                case "Print Receipt":
                    {
                        // The bool result of PrintReceipt is not used; the case falls through to
                        // return null.
                        this.PrintReceipt(selectedItems);
                        break;
                    }
                default:
                    return base.HandleButtonClick_Begin(button, selectedItems);
            }
            return null;
        }

        /// <summary>
        /// Does no work on the row and leaves the status text empty. It only asks FormSearch to
        /// refresh once all rows are done.
        /// </summary>
        private FormSearch.ProcessButtonActions ProcessReassignBatch(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            statusText = String.Empty;
            return FormSearch.ProcessButtonActions.RefreshAtEnd;
        }
        #endregion

        /// <summary>
        /// Conditions are appended in order: DepositList, amount, batch status, unapplied, void,
        /// payer type, patient, financial center, then the base's own. Only the groups opened here
        /// state a conjunctor explicitly.
        /// </summary>
        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            if (_context != null && _context.ContainsKey("DepositList"))
            {
                // The DepositList value must be a List<Guid>, or this cast throws.
                List<Guid> guids = (List<Guid>)_context["DepositList"];
                // An empty DepositList adds no restriction, so the search is not narrowed to
                // nothing.
                if (guids.Count > 0)
                    qualifier.AppendMultipleOrCondition("DepositUid", guids.ToArray());  
            }

            if (!Uty.IsStringEmpty(this.txtAmount.Text))
            {
                // The typed amount is passed as text and matched against AmountInverse.
                qualifier.AppendCondition("AmountInverse", this.txtAmount.Text);
            }

            // verify that at least one batch status was chosen
            int iTimesChecked = 0;
            if (_chkIncludeOpenBatches.Checked)
                iTimesChecked++;
            if (_chkIncludeCompleteBatches.Checked)
                iTimesChecked++;
            if (_chkIncludeClosedBatches.Checked)
                iTimesChecked++;

            if (iTimesChecked > 1)
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);

            // FIRST CONDITION
            if (_chkIncludeOpenBatches.Checked)
            {
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                qualifier.AppendCondition("IsLocked", false);
                qualifier.AppendCondition("IsClosed", false);
                qualifier.EndGroupCondition();

            }

            // SECOND CONDITION
            if (_chkIncludeCompleteBatches.Checked)
            {
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                qualifier.AppendCondition("IsLocked", true);
                qualifier.AppendCondition("IsClosed", false);
                qualifier.EndGroupCondition();
            }

            // THIRD CONDITION
            if (_chkIncludeClosedBatches.Checked)
            {
                // A closed batch is matched on IsClosed alone, whatever its IsLocked value, so it
                // needs no And group.
                qualifier.AppendCondition("IsClosed", true);
            }


            if (iTimesChecked > 1)
                qualifier.EndGroupCondition();

            if (chkShowOnlyUnappliedDeposits.Checked)
            {
                // Applies only with the box checked; unchecked, fully allocated deposits are also
                // listed.
                qualifier.AppendCondition("IsFullyAllocated", false);
            }

            if (!chkIncludeVoidItems.Checked)
            {
                qualifier.AppendCondition("Void", false);
            }

            // With Insurance unchecked, only rows with no carrier match. If both payer boxes are
            // unchecked, both uids must be empty.
            if (!chkIncludeInsurance.Checked)
            {
                qualifier.AppendCondition("WhoPaidInsuranceCarrierUid", Guid.Empty);
            }

            if (!chkIncludeResponsibleParty.Checked)
            {
                qualifier.AppendCondition("WhoPaidPersonUid", Guid.Empty);   
            }

            //if the user selected a patient, restrict to the responsible parties of the patient's accounts.
            if (_findPatient.SelectedItems.Count > 0)
            {

                // Every account of every selected patient adds its responsible party, so the same
                // uid can appear more than once. Example: two patients sharing one responsible
                // party add that uid twice, which only repeats an Or term. If no accounts are
                // found, no payer condition is added for the selected patients.
                List<Guid> accountUids = new List<Guid>();
                // Accounts are read through the screen's objectContext, not a separate one.
                AccountFactory factory = new AccountFactory(objectContext);
                IEntityObjectList<BusinessObject.Account> accounts = null;
                foreach (Guid selectedPersonUid in _findPatient.SelectedGuids)
                {
                    // Each call replaces accounts, so only the running accountUids list collects
                    // results across patients.
                    accounts = factory.Find("PersonUid = {0}", selectedPersonUid);
                    foreach (BusinessObject.Account ptaccount in accounts)
                    {
                        accountUids.Add(ptaccount.AccountResponsiblePartyUid);
                    }
                }

                if (accountUids.Count > 0)
                {
                    // A single uid is appended bare; the Or group is opened only when there are
                    // two or more.
                    if (accountUids.Count > 1)
                        qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);

                    foreach (Guid accountUid in accountUids)
                    {
                        qualifier.AppendCondition("WhoPaidPersonUid", accountUid);
                    }

                    if (accountUids.Count > 1)
                        qualifier.EndGroupCondition();
                }
            }
            // The flag is set in FormSearchLoaded. Without it, a selection in the hidden financial
            // center control is ignored.
            if (isDepositsByFinancialCenterEnabled)
            {
                // SelectedGuids is an array, so it is checked with Length; an empty selection adds
                // nothing.
                if (_findTargetFinancialCenter.SelectedGuids.Length > 0) 
                {
                    qualifier.AppendMultipleOrCondition("TargetFinancialCenterUid",this._findTargetFinancialCenter.SelectedGuids);
                    
                }
            }
            // The local conditions go in first, then the base adds conditions for the bound find
            // controls.
            base.GenerateQualifier(qualifier);
        }
        #endregion

        #region Handle Button/Hyperlink Clicks
        /// <summary>
        /// Only columns whose definition has datatype "deletebutton" are handled. Clicks in other
        /// button columns do nothing, and the base handler is not called.
        /// </summary>
        public override void HandleButtonClick(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            XElement xeColdef = spread.GetColumnProperties(column);

            // Handle the case of clicking a "Delete" button
            if (xeColdef.GetAttributeValue("datatype") == "deletebutton")
            {
                DeleteDeposit(row);
                return;
            }
        }

        public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            string columnName = spread.GetColumnPropertyName(column);

            // Both reference number columns open the deposit. The search is rerun only when the
            // editor reports true.
            if (columnName == "ReferenceNumber" || columnName == "ReferenceNumberForSpread")
            {
                IEntityObject dataRow = spread.GetDataObjectForRow(row);
                object value = dataRow.GetProperty("DepositUid");
                // A missing or non-Guid DepositUid means the hyperlink opens nothing.
                if (value != null && value is Guid)
                {
                    // Calls the private overload with the screen's objectContext; its bool result
                    // decides whether the grid is requeried.
                    if (ShowDeposit(this.ParentForm,this.objectContext, (Guid)value, true))
                    {
                        MyControlFilter.PerformSearch();
                    }
                }
            }
        }
        #endregion

        #region Misc Protected and Private members
        #region "Reassign Batch"
        /// <summary>
        /// Called by ReassignBatch after the user picks the target batch. It collects one result
        /// line per deposit and shows them together.
        /// </summary>
        private void PerformReassignBatch(List<Guid> depositUids, Guid targetBatchUid)
        {
            bool success = true;
            string messages = null;
            string message = null;
            string errorMessage = null;

            log(String.Format(@"Start PerformReassignBatch depositUids.Count:{0}", depositUids.Count));
            // All moves share one context and are saved once in the finally block. Deposits
            // changed before an exception are still saved, and the collected messages are still
            // shown.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                try
                {
                    ARBatchFactory factory = new ARBatchFactory(context);
                    // The target batch is looked up once. Its Name is read only for the success
                    // text, and a missing batch would fail there.
                    ARBatch targetBatch = factory.FindObject(targetBatchUid);
                    foreach (Guid depositUid in depositUids)
                    {
                        log(String.Format(@"Start Process Deposit:{0} in PerformReassignBatch", depositUid));
                        // The deposit loads with its linked batch so the old batch name can be
                        // read before ChangeARBatch replaces it.
                        Deposit dp = context.GetObjectFromTable<Deposit>(depositUid, ObjectContext.LoadRules.Preferred);
                        // Read before ChangeARBatch, because afterwards dp.ARBatch may already
                        // point at the target batch.
                        string unallocatedBatchName = dp.ARBatch.Name;
                        // errorMessage is an out argument, so each call overwrites it and no error
                        // text carries over from an earlier deposit.
                        success = dp.ChangeARBatch(targetBatchUid, out errorMessage);
                        message += "Deposit: " + dp.ReferenceNumber + " Date: " + dp.DepositDate.ToShortDateString();
                        // A nonempty error wins over success. When success is false and there is
                        // no error, the line holds only the deposit and its date, for example
                        // "Deposit: R1 Date: <date>".
                        if (!string.IsNullOrEmpty(errorMessage))
                        {
                            message += " " + errorMessage;
                        }
                        else if (success)
                        {
                            message += " moved successfully from " + unallocatedBatchName + " to " + targetBatch.Name;
                        }
                        if (!string.IsNullOrEmpty(message))
                        {
                            messages += message + "\n";
                        }
                        // Cleared on each pass so one deposit's text never carries into the next
                        // line.
                        message = null;
                        log(String.Format(@"Complete Process Deposit:{0} in PerformReassignBatch", depositUid));
                    }


                }
                finally
                {
                    log(String.Format(@"Start Save Perform in Complete PerformReassignBatch context2.HasChanges:{0}", context.HasChanges));
                    // SaveChanges is skipped when nothing changed, for example when every
                    // ChangeARBatch call declined.
                    if (context.HasChanges)
                    {
                        context.SaveChanges(true);
                    }
                    log(@"Complete Save Perform in Complete PerformReassignBatch");

                    if (!string.IsNullOrEmpty(messages))
                    {
                        // Shown after the save, so the messages describe changes that were already
                        // written.
                        MessageBox.Show(messages, "Reassign Batch Results", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
            }
            log(@"Complete PerformReassignBatch");
        }

        /// <summary>
        /// Thin wrapper so every trace line in the reassign path goes through the same NeoTracing
        /// instance.
        /// </summary>
        private void log(String message)
        {
            nt.TraceInformation(message);
        }

        /// <summary>
        /// Returns false on every path, and HandleButtonClick_Begin ignores the value.
        /// selectedItems must not be null, since Count is read at once.
        /// </summary>
        protected bool ReassignBatch(IList selectedItems)
        {
            if (selectedItems.Count == 0)
            {
                controlWarning.WarningList.AddWarning("ReassignBatch", "You must select a Deposit to be reassigned to a new batch.");
                return false;
            }

            Guid newBatchUid = Guid.Empty;
            // The dialog is seeded from the first selected row. Cancel leaves every deposit where
            // it was.
            using (FormEdit f = new FormEdit("Reassign Batch", new PrmDataObject((selectedItems[0] as IEntityObject)), new ControlARBatchDefault(true), false, true))
            {
                DialogResult dr = f.ShowDialog();
                if (dr == DialogResult.Cancel)
                    return false;
                // Read inside the using block, while the dialog's user control is still alive.
                newBatchUid = ((ControlARBatchDefault)f.PrmDOUserControl).SelectBatchUid;
            }

            List<Guid> depositUids = new List<Guid>();
            // Each selected item must be a ViewDeposit, or the foreach cast throws.
            foreach (ViewDeposit r in selectedItems)
            {
                depositUids.Add(r.DepositUid);
            }
            PerformReassignBatch(depositUids, newBatchUid);

            return false;
        }
        #endregion

        #region Apply Patient Payment
        /// <summary>
        /// Clears the Selected cell and refreshes that row. Rows whose data object is not a
        /// ViewDeposit come back null and are skipped.
        /// </summary>
        protected void unCheckItem(Guid depositUid)
        {
            // Only the first row with this deposit uid is unchecked.
            foreach (Row aRow in this.spread.Rows)
            {
                ViewDeposit iDepRow = spread.GetDataObjectForRow<ViewDeposit>(aRow.Index);
                if (iDepRow != null && iDepRow.DepositUid == depositUid)
                {
                    this.spread.SetCellValueByName(aRow.Index, "Selected", false);
                    this.spread.RefreshData(aRow);
                    break;
                }            
            }
        }

        /// <summary>
        /// Public entry for allocating one deposit, used per row by ApplyPatientPayment. It returns
        /// AutoAllocate's result, and false when nothing was saved.
        /// </summary>
        public bool AutoAllocateForPt(Guid depositUid)
        {
            bool success = false;
            // A sibling context keeps this allocation apart from the screen's context. Changes are
            // saved only when AutoAllocate reports success and are dropped with the context
            // otherwise.
            using (ObjectContext context = this.objectContext.CreateSiblingContext())
            {
                DepositFactory factory = new DepositFactory(context);
                // The deposit is loaded into the sibling context, so AutoAllocate's changes stay
                // out of the screen's context until saved.
                Deposit dp = factory.FindObject(depositUid);

                success = dp.AutoAllocate(false, null);

                if (success)
                {
                    context.SaveChanges(true);
                }
            }

            return success;
        }

        /// <summary>
        /// Writes one BatchProcess and one BatchProcessDetail per deposit, then asks the batch
        /// endpoint to generate the summary for that process.
        /// </summary>
        protected void AutoAllocateForPt_BPM(List<Guid> selectedDepositUids)
        {

            // This one uid is both the new process's key and every detail's BatchProcessUid, which
            // ties the details to the process.
            Guid batchUid = Guid.NewGuid();  //We will use this Guid as a new BPM BatchProcessUid to search on when we find it in the DB.
            
            //Create the responsible party payment allocation task list and details 
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                BatchProcessFactory bpF = new BatchProcessFactory(context);
                BatchProcess bp = bpF.CreateObject(batchUid);
                // This type uid must stay equal to the one looked up in ApplyPatientPayments, so
                // the active-process check and the process created refer to the same type.
                bp.BatchProcessTypeUid = new System.Guid(@"10000101-0000-0000-0000-000000000008");  //This is the Financials Auto Payment Allocation BPM
                bp.Name = @"Auto Allocate Patient Payments";
                bp.Status = BatchProcess.Statuss.NotStarted;
                // Example result: <summary Name="Auto Allocate Patient Payments"
                // BatchProcessUid="..." /> with the new process uid in place of the dots.
                bp.SummaryXml = String.Format(@"<summary Name=""{0}"" BatchProcessUid=""{1}"" />", bp.Name, bp.BatchProcessUid.ToString());
                bp.AutoStartDetail = true;

                BatchProcessDetailFactory bpdF = new BatchProcessDetailFactory(context);
                foreach (Guid dUid in selectedDepositUids)
                {
                    BatchProcessDetail bpd = bpdF.CreateObject();
                    bpd.BatchProcessUid = batchUid;
                    // Each detail carries one deposit uid and points at the new process uid.
                    bpd.Uid = dUid;
                }

                // The process and its details are saved before the summary request, so that
                // request can find them by batchUid.
                context.SaveChanges(true);
            }

            // The task is not awaited. The search below runs at once, before the process has
            // finished.
            System.Threading.Tasks.Task st = batchProcessClientEndpoint.GenerateSummaryAsync(batchUid, PrmApplication.RuntimeContext.CurrentUserGuid);           

            // ApplyPatientPayments also calls OnSearchNeeded right after this method returns.
            this.OnSearchNeeded();
        }
        #endregion

        #region ApplyPatientPayments
        /// <summary>
        /// Per-row delegate returned for Allocate. statusText is set before the checks, so skipped
        /// rows still report their reference number.
        /// </summary>
        protected FormSearch.ProcessButtonActions ApplyPatientPayment(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            ViewDeposit rowDep = (ViewDeposit)eo;
            statusText = "Allocating Payment " + rowDep.ReferenceNumber;

            // These are the same rules ApplyPatientPayments used, so rows it turned away are
            // skipped again here with no action.
            if (rowDep.UnallocatedAmountInverse <= 0)
            {
                return FormSearch.ProcessButtonActions.None;
            }
            if (rowDep.WhoPaidPersonUid == Guid.Empty)
            {
                return FormSearch.ProcessButtonActions.None;
            }

            // The bool result is not checked, so the row is refreshed whether or not allocation
            // succeeded.
            AutoAllocateForPt(rowDep.DepositUid);

            return FormSearch.ProcessButtonActions.Refresh;
        }

        // list all selected deposits that have unallocated amounts and apply those to PT outstanding balances (different superbills)
        protected bool ApplyPatientPayments(IList selectedItems)
        {
            List<Guid> selectedDepositUids = new List<Guid>();
            bool bZeroBal = false;
            bool bWhoPaidInsurance = false;

            if (selectedItems != null)
            {
                // Every item must be a ViewDeposit, or the foreach cast throws.
                foreach (ViewDeposit rowDep in selectedItems)
                {
                    // The balance is checked first, so an insurance payment with no unallocated
                    // money is reported as zero balance, not as insurance.
                    if (rowDep.UnallocatedAmountInverse <= 0)
                    {
                        //
                        // these items must be unchecked (originally they were checked in order to add them into the selectedDepositUids list:  notice the ELSE part of the decision below.
                        //
                        unCheckItem(rowDep.DepositUid);
                        bZeroBal = true;
                    }
                    else if (rowDep.WhoPaidPersonUid == Guid.Empty)
                    {
                        //
                        // these items must be unchecked
                        //
                        unCheckItem(rowDep.DepositUid);
                        bWhoPaidInsurance = true;
                    }
                    else
                    {
                        //
                        // all good -> add
                        //
                        selectedDepositUids.Add(rowDep.DepositUid);
                    }
                } // end foreach
            }

            if (bZeroBal == true)
            { // at least one is not OK to be checked
                MessageBox.Show(@"Payments with a zero or negative balance cannot be auto applied. These payments have been unselected.", @"Apply unallocated patient payments.");
            }

            if (bWhoPaidInsurance == true)
            { // at least one is not OK to be checked
                MessageBox.Show(@"Only account responsible party payments can be auto applied. Insurance payments have been unselected.", @"Apply unallocated patient payments.");
            }

            // Reached also when every row was rejected above, so the user can see the warning
            // after one or both message boxes.
            if (selectedDepositUids.Count == 0)
            {
                
                controlWarning.WarningList.AddWarning("ApplyPatientPayments", 
                    "You must select a patient deposit with unallocated money to be applied.");
                // and nothing was allocated... we are done
                return false;
            }

            //Warn user of batching 
            if (MessageBox.Show(String.Format(@"{0} patient payments will be auto applied.  Payments will be applied to superbills with any outstanding patient balance starting with the oldest.  Are you sure these payments should be auto applied?", selectedDepositUids.Count), @"Apply unallocated patient payments", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                // nothing done yet
                return false;
            }

            // Check to see if the BPM is active - if so use the BPM, otherwise the internal code. 
            ListBatchProcessTypeFactory bpf = new ListBatchProcessTypeFactory(this.objectContext);
            // The type is looked up in the screen's objectContext by the same literal uid that
            // AutoAllocateForPt_BPM assigns.
            ListBatchProcessType bpt = bpf.FindObject(new System.Guid(@"10000101-0000-0000-0000-000000000008")); 
            // The batch process is used only when its type exists, has a ProcessAQN and is not
            // inactive. Otherwise true is returned and each row is allocated in-process.
            if (bpt != null && bpt.ProcessAQN != null && bpt.Inactive==false)
            {
                //Call the BPM for Auto allocations.
                this.AutoAllocateForPt_BPM(selectedDepositUids);

                this.OnSearchNeeded(); //If using the BPM the process will do a refresh when it is finshed.  


                // False means HandleButtonClick_Begin returns no delegate, so no rows are
                // allocated in-process.
                return false;
            }
            else
            {
                return true;
            }
            
        }

        #endregion

        #region Receipt
        /// <summary>
        /// Wraps the receipts in one shared header and footer. An empty list yields just header
        /// plus footer.
        /// </summary>
        protected string GetHtmlForReceipt(List<Guid> selectedDepositUids)
        {
            string html = ControlDepositARP.htmlDocumentHeader;
            int iCount = selectedDepositUids.Count;

            foreach (Guid depositUid in selectedDepositUids)
            {
                // iCount counts down so no page break follows the last uid. Example: with 3 uids,
                // breaks go after the first and second receipts only. An empty receipt adds no
                // page and no break.
                iCount--;

                // Each receipt is fetched by deposit uid with two empty strings and a null as its
                // other arguments.
                string singleRec = ControlDepositARP.GetHtmlForReceipt(depositUid, "","", null);
                if (!string.IsNullOrEmpty(singleRec))
                {
                    html += singleRec;

                    if (iCount > 0) // if it is not the last one
                        html += ControlDepositARP.htmlDocumentPageBreak;
                }
            }
            html += ControlDepositARP.htmlDocumentFooter;
            return html;
        }

        /// <summary>
        /// Returns the preview's result, or false when no responsible-party deposit remains.
        /// HandleButtonClick_Begin ignores the value.
        /// </summary>
        protected bool PrintReceipt(IList selectedItems)
        {
            List<Guid> selectedDepositUids = new List<Guid>();
            bool bWhoPaidInsurance = false;
            
            if (selectedItems != null)
            {
                foreach (ViewDeposit rowDep in selectedItems)
                {
                    // Only responsible party payments get receipts. Insurance rows are unchecked
                    // and left out.
                    if (rowDep.WhoPaidPersonUid == Guid.Empty)
                    {
                        // these items must be unchecked
                        unCheckItem(rowDep.DepositUid);
                        bWhoPaidInsurance = true;
                    }
                    else
                    {
                        // all good -> add
                        selectedDepositUids.Add(rowDep.DepositUid);
                    }
                } // end foreach
            }

            if (bWhoPaidInsurance == true)
            { // at least one is not OK to be checked
                MessageBox.Show(@"Only account responsible party payments can be printed. Insurance payments have been unselected.", @"PrintReceipt");
            }

            if (selectedDepositUids.Count == 0)
            {
                controlWarning.WarningList.AddWarning("PrintReceipt",
                    "You must select a patient deposit to be printed.");
                return false;
            }
            // The HTML is sent as UTF-16 bytes to match Encoding.Unicode. The result is whatever
            // the preview returns.
            if (Printer.PrintPreview("text/html", System.Text.Encoding.Unicode.GetBytes(GetHtmlForReceipt(selectedDepositUids))))
                return true;
            return false;
        }

        #endregion
        #endregion

        // static start function
        #region static
         
        //
        // TrackDeposit() / TrackDeposits() 
        //
        public static void TrackDeposit(PrmForm owner, object context)
        {
            // Opens a FormSearch hosting this filter through StartThreadedForm, with "Payments"
            // and the given context passed on unchanged; owner is not passed.
            PrmForm.StartThreadedForm(typeof(FormSearch).FullName, typeof(ControlDepositFilter).FullName, "Payments", context);
        }

        //
        // TrackDeposits, from menu - no parameter
        //
        public static void TrackDeposits(PrmForm owner)
        {
            // Stays Guid.Empty unless the owner is a PrmDOForm, in which case that form's
            // PatientUid is used.
            Guid patientUid = Guid.Empty;
            PrmDOForm prmDOForm = owner as PrmDOForm;
            if (prmDOForm != null)
            {
                patientUid = prmDOForm.PatientUid;
            }
            // The patient uid is passed wrapped in an object array, not as a bare Guid.
            PrmForm.StartThreadedForm(typeof(FormSearch).FullName,
                typeof(ControlDepositFilter).FullName,
                "Payments",
                new Object[] {patientUid});
        }

        #endregion

        #region static ShowDeposit
        /// <summary>
        /// Public entry that discards the editor's bool result and disposes the context it creates
        /// once the editor call returns.
        /// </summary>
        public static void ShowDeposit(System.Windows.Forms.IWin32Window parentForm, Guid depositUid, bool isModal)
        {
            // An empty uid opens nothing. The context made below is disposed once the editor
            // returns.
            if (depositUid == Guid.Empty)
                return;
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ShowDeposit(parentForm, context, depositUid, isModal);
            }
        }

        /// <summary>
        /// Returns the editor's result. HandleHyperlinkClick reruns the search only when this is
        /// true.
        /// </summary>
        private static bool ShowDeposit(System.Windows.Forms.IWin32Window parentForm, ObjectContext objectContext, Guid depositUid, bool isModal)
        {
            Deposit deposit = new DepositFactory(objectContext).FindObject(depositUid);
            // A deposit with a responsible party opens the responsible party editor, and any other
            // deposit opens the insurance editor.
            if (deposit.ResponsibleParty != null)
                return ControlDepositARP.ModifyDeposit(parentForm, depositUid, isModal);
            else
                return ControlDepositIns.ModifyDeposit(parentForm, depositUid, isModal);
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Besides layout, this binds each find control and text box to a column through ColumnName
        /// and ControlContextKey (for example _findBatch to ARBatchUid on ViewARBatch). It also
        /// sets the starting check states: Open batches, Insurance and Responsible Party start
        /// checked, while Closed, Complete, void items and unapplied-only start unchecked. It must
        /// run before any code reads these fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._findBatch = new FindTextControl();
            this._labelBatch = new PrmLabel();
            this._timespanDepositDate = new ControlTimespan();
            this._findLastModifiedbyUser = new FindTextControl();
            this._labelLastModifiedByUser = new PrmLabel();
            this._findPaymentType = new FindTextControl();
            this._labelPaymentType = new PrmLabel();
            this._findPayerWhoPaid = new FindTextControl();
            this._labelPayerWhoPaid = new PrmLabel();
            this._findPersonWhoPaid = new FindTextControl();
            this._labelPersonWhoPaid = new PrmLabel();
            this._labelStartDate = new PrmLabel();
            this._chkIncludeClosedBatches = new PrmCheckBox();
            this._chkIncludeOpenBatches = new PrmCheckBox();
            this.txtReferenceNumber = new PrmTextBox();
            this.lblReferenceNumber = new PrmLabel();
            this.txtAmount = new PrmTextBox();
            this.lblAmount = new PrmLabel();
            this.chkIncludeVoidItems = new PrmCheckBox();
            this.chkShowOnlyUnappliedDeposits = new PrmCheckBox();
            this._chkIncludeCompleteBatches = new PrmCheckBox();
            this._timespanPostingDate = new ControlTimespan();
            this._labelPostingDate = new PrmLabel();
            this._findPatient = new FindTextControl();
            this._labelPatient = new PrmLabel();
            this.grpIncludePayers = new PrmGroupBox(this.components);
            this.chkIncludeResponsibleParty = new PrmCheckBox();
            this.chkIncludeInsurance = new PrmCheckBox();
            this._findTargetFinancialCenter = new FindTextControl();
            this.labelFindFinancialCenter = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findLastModifiedbyUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPaymentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPayerWhoPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPersonWhoPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatient)).BeginInit();
            this.grpIncludePayers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findTargetFinancialCenter)).BeginInit();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Location = new System.Drawing.Point(826, 270);
            this.textMaxRows.TabIndex = 26;
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Location = new System.Drawing.Point(554, 271);
            this.labelMaxRows.TabIndex = 25;
            // 
            // _findBatch
            // 
            this._findBatch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._findBatch.BackColor = System.Drawing.Color.White;
            this._findBatch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findBatch.ColumnName = "ARBatchUid";
            this._findBatch.ControlContextKey = "ARBatchUid";
            this._findBatch.DisplayOrderColumn = null;
            this._findBatch.FindTableName = "ViewARBatch";
            this._findBatch.Label = this._labelBatch;
            this._findBatch.Location = new System.Drawing.Point(657, 5);
            this._findBatch.Margin = new System.Windows.Forms.Padding(20);
            this._findBatch.MultiSelect = true;
            this._findBatch.Name = "_findBatch";
            this._findBatch.Size = new System.Drawing.Size(230, 22);
            this._findBatch.TabIndex = 17;
            this._findBatch.ToolTipText = "";
            // 
            // _labelBatch
            // 
            this._labelBatch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._labelBatch.AutoSize = true;
            this._labelBatch.Location = new System.Drawing.Point(560, 5);
            this._labelBatch.Name = "_labelBatch";
            this._labelBatch.Size = new System.Drawing.Size(35, 13);
            this._labelBatch.TabIndex = 14;
            this._labelBatch.Text = "Batch";
            this._labelBatch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _timespanDepositDate
            // 
            this._timespanDepositDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._timespanDepositDate.BackColor = System.Drawing.Color.White;
            this._timespanDepositDate.DateColumnName = "DepositDate";
            this._timespanDepositDate.LabelPosition = FindControlLabelPosition.LabelLeft;
            this._timespanDepositDate.LabelText = null;
            this._timespanDepositDate.Location = new System.Drawing.Point(657, 32);
            this._timespanDepositDate.Margin = new System.Windows.Forms.Padding(4);
            this._timespanDepositDate.Name = "_timespanDepositDate";
            this._timespanDepositDate.Required = false;
            this._timespanDepositDate.ShowDates = false;
            this._timespanDepositDate.Size = new System.Drawing.Size(230, 23);
            this._timespanDepositDate.TabIndex = 18;
            // 
            // _findLastModifiedbyUser
            // 
            this._findLastModifiedbyUser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._findLastModifiedbyUser.BackColor = System.Drawing.Color.White;
            this._findLastModifiedbyUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findLastModifiedbyUser.ColumnName = "LastModifiedByUid";
            this._findLastModifiedbyUser.ControlContextKey = "LastModifiedByUid";
            this._findLastModifiedbyUser.DisplayOrderColumn = null;
            this._findLastModifiedbyUser.FindTableName = "ViewFindUser";
            this._findLastModifiedbyUser.Label = this._labelLastModifiedByUser;
            this._findLastModifiedbyUser.Location = new System.Drawing.Point(143, 168);
            this._findLastModifiedbyUser.Margin = new System.Windows.Forms.Padding(20);
            this._findLastModifiedbyUser.MultiSelect = true;
            this._findLastModifiedbyUser.Name = "_findLastModifiedbyUser";
            this._findLastModifiedbyUser.Size = new System.Drawing.Size(391, 23);
            this._findLastModifiedbyUser.TabIndex = 13;
            this._findLastModifiedbyUser.ToolTipText = "";
            // 
            // _labelLastModifiedByUser
            // 
            this._labelLastModifiedByUser.AutoSize = true;
            this._labelLastModifiedByUser.Location = new System.Drawing.Point(3, 171);
            this._labelLastModifiedByUser.Name = "_labelLastModifiedByUser";
            this._labelLastModifiedByUser.Size = new System.Drawing.Size(85, 13);
            this._labelLastModifiedByUser.TabIndex = 6;
            this._labelLastModifiedByUser.Text = "Last Modified By";
            this._labelLastModifiedByUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPaymentType
            // 
            this._findPaymentType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._findPaymentType.BackColor = System.Drawing.Color.White;
            this._findPaymentType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPaymentType.ColumnName = "PaymentTypeUid";
            this._findPaymentType.ControlContextKey = "PaymentTypeUid";
            this._findPaymentType.DisplayOrderColumn = null;
            this._findPaymentType.FindTableName = "ListPaymentType";
            this._findPaymentType.Label = this._labelPaymentType;
            this._findPaymentType.Location = new System.Drawing.Point(143, 5);
            this._findPaymentType.Margin = new System.Windows.Forms.Padding(20);
            this._findPaymentType.MultiSelect = true;
            this._findPaymentType.Name = "_findPaymentType";
            this._findPaymentType.Size = new System.Drawing.Size(391, 22);
            this._findPaymentType.TabIndex = 7;
            this._findPaymentType.ToolTipText = "";
            // 
            // _labelPaymentType
            // 
            this._labelPaymentType.AutoSize = true;
            this._labelPaymentType.Location = new System.Drawing.Point(3, 5);
            this._labelPaymentType.Name = "_labelPaymentType";
            this._labelPaymentType.Size = new System.Drawing.Size(86, 13);
            this._labelPaymentType.TabIndex = 0;
            this._labelPaymentType.Text = "Payment Type(s)";
            this._labelPaymentType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPayerWhoPaid
            // 
            this._findPayerWhoPaid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._findPayerWhoPaid.BackColor = System.Drawing.Color.White;
            this._findPayerWhoPaid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPayerWhoPaid.ColumnName = "WhoPaidInsuranceCarrierUid";
            this._findPayerWhoPaid.ControlContextKey = "InsuranceCarrierUid";
            this._findPayerWhoPaid.DisplayOrderColumn = null;
            this._findPayerWhoPaid.FindTableName = "ViewInsuranceCarrier";
            this._findPayerWhoPaid.Label = this._labelPayerWhoPaid;
            this._findPayerWhoPaid.Location = new System.Drawing.Point(143, 86);
            this._findPayerWhoPaid.Margin = new System.Windows.Forms.Padding(20);
            this._findPayerWhoPaid.MultiSelect = true;
            this._findPayerWhoPaid.Name = "_findPayerWhoPaid";
            this._findPayerWhoPaid.Size = new System.Drawing.Size(391, 22);
            this._findPayerWhoPaid.TabIndex = 10;
            this._findPayerWhoPaid.ToolTipText = "";
            // 
            // _labelPayerWhoPaid
            // 
            this._labelPayerWhoPaid.AutoSize = true;
            this._labelPayerWhoPaid.Location = new System.Drawing.Point(3, 90);
            this._labelPayerWhoPaid.Name = "_labelPayerWhoPaid";
            this._labelPayerWhoPaid.Size = new System.Drawing.Size(54, 13);
            this._labelPayerWhoPaid.TabIndex = 3;
            this._labelPayerWhoPaid.Text = "Insurance";
            this._labelPayerWhoPaid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPersonWhoPaid
            // 
            this._findPersonWhoPaid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._findPersonWhoPaid.BackColor = System.Drawing.Color.White;
            this._findPersonWhoPaid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPersonWhoPaid.ColumnName = "WhoPaidPersonUid";
            this._findPersonWhoPaid.ControlContextKey = "ResponsiblePartyUid";
            this._findPersonWhoPaid.DisplayOrderColumn = null;
            this._findPersonWhoPaid.FindTableName = "ViewResponsibleParty";
            this._findPersonWhoPaid.Label = this._labelPersonWhoPaid;
            this._findPersonWhoPaid.Location = new System.Drawing.Point(143, 113);
            this._findPersonWhoPaid.Margin = new System.Windows.Forms.Padding(20);
            this._findPersonWhoPaid.MultiSelect = true;
            this._findPersonWhoPaid.Name = "_findPersonWhoPaid";
            this._findPersonWhoPaid.Size = new System.Drawing.Size(391, 22);
            this._findPersonWhoPaid.TabIndex = 11;
            this._findPersonWhoPaid.ToolTipText = "";
            // 
            // _labelPersonWhoPaid
            // 
            this._labelPersonWhoPaid.AutoSize = true;
            this._labelPersonWhoPaid.Location = new System.Drawing.Point(3, 118);
            this._labelPersonWhoPaid.Name = "_labelPersonWhoPaid";
            this._labelPersonWhoPaid.Size = new System.Drawing.Size(92, 13);
            this._labelPersonWhoPaid.TabIndex = 4;
            this._labelPersonWhoPaid.Text = "Responsible Party";
            this._labelPersonWhoPaid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelStartDate
            // 
            this._labelStartDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._labelStartDate.AutoSize = true;
            this._labelStartDate.Location = new System.Drawing.Point(560, 36);
            this._labelStartDate.Name = "_labelStartDate";
            this._labelStartDate.Size = new System.Drawing.Size(69, 13);
            this._labelStartDate.TabIndex = 15;
            this._labelStartDate.Text = "Deposit Date";
            this._labelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _chkIncludeClosedBatches
            // 
            this._chkIncludeClosedBatches.Actions = null;
            this._chkIncludeClosedBatches.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._chkIncludeClosedBatches.AutoSize = true;
            this._chkIncludeClosedBatches.ColumnName = null;
            this._chkIncludeClosedBatches.ControlContextKey = null;
            this._chkIncludeClosedBatches.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._chkIncludeClosedBatches.Location = new System.Drawing.Point(568, 133);
            this._chkIncludeClosedBatches.Name = "_chkIncludeClosedBatches";
            this._chkIncludeClosedBatches.Size = new System.Drawing.Size(178, 17);
            this._chkIncludeClosedBatches.TabIndex = 22;
            this._chkIncludeClosedBatches.Text = "Include items in Closed batches.";
            this._chkIncludeClosedBatches.UseVisualStyleBackColor = true;
            // 
            // _chkIncludeOpenBatches
            // 
            this._chkIncludeOpenBatches.Actions = null;
            this._chkIncludeOpenBatches.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._chkIncludeOpenBatches.AutoSize = true;
            this._chkIncludeOpenBatches.Checked = true;
            this._chkIncludeOpenBatches.CheckState = System.Windows.Forms.CheckState.Checked;
            this._chkIncludeOpenBatches.ColumnName = null;
            this._chkIncludeOpenBatches.ControlContextKey = null;
            this._chkIncludeOpenBatches.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._chkIncludeOpenBatches.Location = new System.Drawing.Point(568, 88);
            this._chkIncludeOpenBatches.Name = "_chkIncludeOpenBatches";
            this._chkIncludeOpenBatches.Size = new System.Drawing.Size(172, 17);
            this._chkIncludeOpenBatches.TabIndex = 20;
            this._chkIncludeOpenBatches.Text = "Include items in Open batches.";
            this._chkIncludeOpenBatches.UseVisualStyleBackColor = true;
            // 
            // txtReferenceNumber
            // 
            this.txtReferenceNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtReferenceNumber.AutoSize = false;
            this.txtReferenceNumber.ColumnName = "ReferenceNumber";
            this.txtReferenceNumber.ControlContextKey = "ReferenceNumber";
            this.txtReferenceNumber.Location = new System.Drawing.Point(143, 32);
            this.txtReferenceNumber.Mask = null;
            this.txtReferenceNumber.MaximumSize = new System.Drawing.Size(32000, 22);
            this.txtReferenceNumber.Name = "txtReferenceNumber";
            this.txtReferenceNumber.OnEnterValue = null;
            this.txtReferenceNumber.Padding = new System.Windows.Forms.Padding(4);
            this.txtReferenceNumber.Size = new System.Drawing.Size(391, 22);
            this.txtReferenceNumber.TabIndex = 8;
            // 
            // lblReferenceNumber
            // 
            this.lblReferenceNumber.AutoSize = true;
            this.lblReferenceNumber.Location = new System.Drawing.Point(3, 36);
            this.lblReferenceNumber.Name = "lblReferenceNumber";
            this.lblReferenceNumber.Size = new System.Drawing.Size(97, 13);
            this.lblReferenceNumber.TabIndex = 1;
            this.lblReferenceNumber.Text = "Reference Number";
            this.lblReferenceNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAmount
            // 
            this.txtAmount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtAmount.InputDataFormatting = InputDataFormattingType.Money;
            this.txtAmount.Label = this.lblAmount;
            this.txtAmount.Location = new System.Drawing.Point(143, 59);
            this.txtAmount.Mask = null;
            this.txtAmount.MaximumSize = new System.Drawing.Size(32000, 22);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.OnEnterValue = null;
            this.txtAmount.Padding = new System.Windows.Forms.Padding(4);
            this.txtAmount.Size = new System.Drawing.Size(391, 22);
            this.txtAmount.TabIndex = 9;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(3, 62);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(67, 13);
            this.lblAmount.TabIndex = 2;
            this.lblAmount.Text = "Amount Paid";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkIncludeVoidItems
            // 
            this.chkIncludeVoidItems.Actions = null;
            this.chkIncludeVoidItems.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkIncludeVoidItems.AutoSize = true;
            this.chkIncludeVoidItems.ColumnName = null;
            this.chkIncludeVoidItems.ControlContextKey = null;
            this.chkIncludeVoidItems.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chkIncludeVoidItems.Location = new System.Drawing.Point(568, 178);
            this.chkIncludeVoidItems.Name = "chkIncludeVoidItems";
            this.chkIncludeVoidItems.Size = new System.Drawing.Size(111, 17);
            this.chkIncludeVoidItems.TabIndex = 24;
            this.chkIncludeVoidItems.Text = "Include void items";
            this.chkIncludeVoidItems.UseVisualStyleBackColor = true;
            // 
            // chkShowOnlyUnappliedDeposits
            // 
            this.chkShowOnlyUnappliedDeposits.Actions = null;
            this.chkShowOnlyUnappliedDeposits.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkShowOnlyUnappliedDeposits.AutoSize = true;
            this.chkShowOnlyUnappliedDeposits.ColumnName = null;
            this.chkShowOnlyUnappliedDeposits.ControlContextKey = null;
            this.chkShowOnlyUnappliedDeposits.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chkShowOnlyUnappliedDeposits.Location = new System.Drawing.Point(568, 156);
            this.chkShowOnlyUnappliedDeposits.Name = "chkShowOnlyUnappliedDeposits";
            this.chkShowOnlyUnappliedDeposits.Size = new System.Drawing.Size(172, 17);
            this.chkShowOnlyUnappliedDeposits.TabIndex = 23;
            this.chkShowOnlyUnappliedDeposits.Text = "Show only unapplied payments";
            this.chkShowOnlyUnappliedDeposits.UseVisualStyleBackColor = true;
            // 
            // _chkIncludeCompleteBatches
            // 
            this._chkIncludeCompleteBatches.Actions = null;
            this._chkIncludeCompleteBatches.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._chkIncludeCompleteBatches.AutoSize = true;
            this._chkIncludeCompleteBatches.ColumnName = null;
            this._chkIncludeCompleteBatches.ControlContextKey = null;
            this._chkIncludeCompleteBatches.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._chkIncludeCompleteBatches.Location = new System.Drawing.Point(568, 111);
            this._chkIncludeCompleteBatches.Name = "_chkIncludeCompleteBatches";
            this._chkIncludeCompleteBatches.Size = new System.Drawing.Size(190, 17);
            this._chkIncludeCompleteBatches.TabIndex = 21;
            this._chkIncludeCompleteBatches.Text = "Include items in Complete batches.";
            this._chkIncludeCompleteBatches.UseVisualStyleBackColor = true;
            // 
            // _timespanPostingDate
            // 
            this._timespanPostingDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._timespanPostingDate.BackColor = System.Drawing.Color.White;
            this._timespanPostingDate.DateColumnName = "GLDate";
            this._timespanPostingDate.LabelPosition = FindControlLabelPosition.LabelLeft;
            this._timespanPostingDate.LabelText = null;
            this._timespanPostingDate.Location = new System.Drawing.Point(657, 59);
            this._timespanPostingDate.Margin = new System.Windows.Forms.Padding(4);
            this._timespanPostingDate.Name = "_timespanPostingDate";
            this._timespanPostingDate.Required = false;
            this._timespanPostingDate.ShowDates = false;
            this._timespanPostingDate.Size = new System.Drawing.Size(230, 24);
            this._timespanPostingDate.TabIndex = 19;
            // 
            // _labelPostingDate
            // 
            this._labelPostingDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._labelPostingDate.AutoSize = true;
            this._labelPostingDate.Location = new System.Drawing.Point(560, 63);
            this._labelPostingDate.Name = "_labelPostingDate";
            this._labelPostingDate.Size = new System.Drawing.Size(68, 13);
            this._labelPostingDate.TabIndex = 16;
            this._labelPostingDate.Text = "Posting Date";
            this._labelPostingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findPatient
            // 
            this._findPatient.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._findPatient.BackColor = System.Drawing.Color.White;
            this._findPatient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPatient.ColumnName = "";
            this._findPatient.ControlContextKey = "PatientUid";
            this._findPatient.FindTableName = "ViewFindPatient";
            this._findPatient.Label = this._labelPatient;
            this._findPatient.Location = new System.Drawing.Point(143, 141);
            this._findPatient.Margin = new System.Windows.Forms.Padding(20);
            this._findPatient.MultiSelect = true;
            this._findPatient.Name = "_findPatient";
            this._findPatient.Size = new System.Drawing.Size(391, 22);
            this._findPatient.TabIndex = 12;
            this._findPatient.ToolTipText = "";
            // 
            // _labelPatient
            // 
            this._labelPatient.AutoSize = true;
            this._labelPatient.Location = new System.Drawing.Point(3, 144);
            this._labelPatient.Name = "_labelPatient";
            this._labelPatient.Size = new System.Drawing.Size(51, 13);
            this._labelPatient.TabIndex = 5;
            this._labelPatient.Text = "Patient(s)";
            this._labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpIncludePayers
            // 
            this.grpIncludePayers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.grpIncludePayers.Controls.Add(this.chkIncludeResponsibleParty);
            this.grpIncludePayers.Controls.Add(this.chkIncludeInsurance);
            this.grpIncludePayers.Location = new System.Drawing.Point(563, 202);
            this.grpIncludePayers.Name = "grpIncludePayers";
            this.grpIncludePayers.Size = new System.Drawing.Size(200, 62);
            this.grpIncludePayers.TabIndex = 638;
            this.grpIncludePayers.TabStop = false;
            this.grpIncludePayers.Text = "Include Payers";
            // 
            // chkIncludeResponsibleParty
            // 
            this.chkIncludeResponsibleParty.Actions = null;
            this.chkIncludeResponsibleParty.AutoSize = true;
            this.chkIncludeResponsibleParty.Checked = true;
            this.chkIncludeResponsibleParty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeResponsibleParty.ColumnName = null;
            this.chkIncludeResponsibleParty.ControlContextKey = null;
            this.chkIncludeResponsibleParty.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chkIncludeResponsibleParty.Location = new System.Drawing.Point(24, 40);
            this.chkIncludeResponsibleParty.Name = "chkIncludeResponsibleParty";
            this.chkIncludeResponsibleParty.Size = new System.Drawing.Size(111, 17);
            this.chkIncludeResponsibleParty.TabIndex = 631;
            this.chkIncludeResponsibleParty.Text = "Responsible Party";
            this.chkIncludeResponsibleParty.UseVisualStyleBackColor = true;
            // 
            // chkIncludeInsurance
            // 
            this.chkIncludeInsurance.Actions = null;
            this.chkIncludeInsurance.AutoSize = true;
            this.chkIncludeInsurance.Checked = true;
            this.chkIncludeInsurance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeInsurance.ColumnName = null;
            this.chkIncludeInsurance.ControlContextKey = null;
            this.chkIncludeInsurance.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chkIncludeInsurance.Location = new System.Drawing.Point(24, 19);
            this.chkIncludeInsurance.Name = "chkIncludeInsurance";
            this.chkIncludeInsurance.Size = new System.Drawing.Size(73, 17);
            this.chkIncludeInsurance.TabIndex = 630;
            this.chkIncludeInsurance.Text = "Insurance";
            this.chkIncludeInsurance.UseVisualStyleBackColor = true;
            // 
            // _findTargetFinancialCenter
            // 
            this._findTargetFinancialCenter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._findTargetFinancialCenter.BackColor = System.Drawing.Color.White;
            this._findTargetFinancialCenter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTargetFinancialCenter.ColumnName = "TargetFinancialCenterUid";
            this._findTargetFinancialCenter.ControlContextKey = "TargetFinancialCenterUid";
            this._findTargetFinancialCenter.DisplayOrderColumn = null;
            this._findTargetFinancialCenter.FindTableName = "FinancialCenter";
            this._findTargetFinancialCenter.Label = this.labelFindFinancialCenter;
            this._findTargetFinancialCenter.Location = new System.Drawing.Point(143, 195);
            this._findTargetFinancialCenter.Margin = new System.Windows.Forms.Padding(20);
            this._findTargetFinancialCenter.MultiSelect = true;
            this._findTargetFinancialCenter.Name = "_findTargetFinancialCenter";
            this._findTargetFinancialCenter.Size = new System.Drawing.Size(391, 23);
            this._findTargetFinancialCenter.TabIndex = 28;
            this._findTargetFinancialCenter.ToolTipText = "";
            // 
            // labelFindFinancialCenter
            // 
            this.labelFindFinancialCenter.AutoSize = true;
            this.labelFindFinancialCenter.Location = new System.Drawing.Point(3, 199);
            this.labelFindFinancialCenter.Name = "labelFindFinancialCenter";
            this.labelFindFinancialCenter.Size = new System.Drawing.Size(83, 13);
            this.labelFindFinancialCenter.TabIndex = 27;
            this.labelFindFinancialCenter.Text = "Financial Center";
            this.labelFindFinancialCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlDepositFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this._findTargetFinancialCenter);
            this.Controls.Add(this.grpIncludePayers);
            this.Controls.Add(this.labelFindFinancialCenter);
            this.Controls.Add(this._findPatient);
            this.Controls.Add(this._labelPatient);
            this.Controls.Add(this._timespanPostingDate);
            this.Controls.Add(this._labelPostingDate);
            this.Controls.Add(this._chkIncludeCompleteBatches);
            this.Controls.Add(this.chkIncludeVoidItems);
            this.Controls.Add(this.chkShowOnlyUnappliedDeposits);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtReferenceNumber);
            this.Controls.Add(this.lblReferenceNumber);
            this.Controls.Add(this._chkIncludeOpenBatches);
            this.Controls.Add(this._chkIncludeClosedBatches);
            this.Controls.Add(this._findBatch);
            this.Controls.Add(this._labelBatch);
            this.Controls.Add(this._timespanDepositDate);
            this.Controls.Add(this._findLastModifiedbyUser);
            this.Controls.Add(this._labelLastModifiedByUser);
            this.Controls.Add(this._findPaymentType);
            this.Controls.Add(this._labelPaymentType);
            this.Controls.Add(this._findPayerWhoPaid);
            this.Controls.Add(this._labelPayerWhoPaid);
            this.Controls.Add(this._findPersonWhoPaid);
            this.Controls.Add(this._labelPersonWhoPaid);
            this.Controls.Add(this._labelStartDate);
            this.Name = "ControlDepositFilter";
            this.Size = new System.Drawing.Size(893, 297);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this._labelStartDate, 0);
            this.Controls.SetChildIndex(this._labelPersonWhoPaid, 0);
            this.Controls.SetChildIndex(this._findPersonWhoPaid, 0);
            this.Controls.SetChildIndex(this._labelPayerWhoPaid, 0);
            this.Controls.SetChildIndex(this._findPayerWhoPaid, 0);
            this.Controls.SetChildIndex(this._labelPaymentType, 0);
            this.Controls.SetChildIndex(this._findPaymentType, 0);
            this.Controls.SetChildIndex(this._labelLastModifiedByUser, 0);
            this.Controls.SetChildIndex(this._findLastModifiedbyUser, 0);
            this.Controls.SetChildIndex(this._timespanDepositDate, 0);
            this.Controls.SetChildIndex(this._labelBatch, 0);
            this.Controls.SetChildIndex(this._findBatch, 0);
            this.Controls.SetChildIndex(this._chkIncludeClosedBatches, 0);
            this.Controls.SetChildIndex(this._chkIncludeOpenBatches, 0);
            this.Controls.SetChildIndex(this.lblReferenceNumber, 0);
            this.Controls.SetChildIndex(this.txtReferenceNumber, 0);
            this.Controls.SetChildIndex(this.lblAmount, 0);
            this.Controls.SetChildIndex(this.txtAmount, 0);
            this.Controls.SetChildIndex(this.chkShowOnlyUnappliedDeposits, 0);
            this.Controls.SetChildIndex(this.chkIncludeVoidItems, 0);
            this.Controls.SetChildIndex(this._chkIncludeCompleteBatches, 0);
            this.Controls.SetChildIndex(this._labelPostingDate, 0);
            this.Controls.SetChildIndex(this._timespanPostingDate, 0);
            this.Controls.SetChildIndex(this._labelPatient, 0);
            this.Controls.SetChildIndex(this._findPatient, 0);
            this.Controls.SetChildIndex(this.labelFindFinancialCenter, 0);
            this.Controls.SetChildIndex(this.grpIncludePayers, 0);
            this.Controls.SetChildIndex(this._findTargetFinancialCenter, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findLastModifiedbyUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPaymentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPayerWhoPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPersonWhoPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatient)).EndInit();
            this.grpIncludePayers.ResumeLayout(false);
            this.grpIncludePayers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findTargetFinancialCenter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
