/*
 * Hosts the edit view of one deposit (a payment) inside an async edit form, and provides a static
 * path that deletes a deposit outside the form. LoadDataFromAppServer loads the deposit, or
 * creates one, in an object context and wraps it in a PrmDataObject. InitUI then builds the menu
 * and warning strip, creates the transaction-detail and payer-credit sliders, subscribes to ledger
 * update notifications and adds a New button. Subclasses supply the reference number, amount,
 * date, validation and refresh hooks, which return neutral values here. DeleteVoid checks
 * permission, asks for confirmation, voids any credit card charge and writes an audit, then calls
 * deleteVoid, which retries after temporarily uncompleting a complete AR batch. Instance state
 * shared across methods is the deposit uid, the client lock and the slider controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Docking;
using FarPoint.Win.Spread;
using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Locking;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Reporting;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    public partial class ControlDeposit : PrmDOUserControl, cyviRix.Prm.Client.Interfaces.IControlAsyncEdit, cyviRix.Prm.Client.Interfaces.IControlAsyncView, cyviRix.Prm.Client.Interfaces.IControlView, cyviRix.Prm.Client.Interfaces.IControlConfiguration
    {
        /// <summary>
        /// The deposit to load. Guid.Empty tells LoadDataFromAppServer to create a new deposit
        /// instead of loading one. LoadDepositData resets it to Empty and sets it again only when
        /// the requested deposit is not found. buttonNew_Click sets it to Empty so that the reload
        /// produces a blank deposit.
        /// </summary>
        protected Guid _depositUid = Guid.Empty;
        /// <summary>
        /// Generated once per control instance and passed to GetDepositLock as the lock instance. A
        /// lock taken here is therefore tied to this particular control, not only to the current
        /// user.
        /// </summary>
        protected Guid _lockInstance = Guid.NewGuid();
        /// <summary>
        /// Null until implementLocking obtains a lock, and still null if another user holds the
        /// deposit. unlockDeposit only releases the lock and keeps the object; Dispose disposes it
        /// and clears the field when disposing is true.
        /// </summary>
        protected ClientLock _lock = null;
        protected ControlFinancialSummary controlFinancialSummary;
        protected ControlSelectGraphicNote controlSelectGraphicNote;
        /// <summary>
        /// Set to true by controlSelectGraphicNote_Changed together with Modified. No method in
        /// this class sets it back to false.
        /// </summary>
        protected bool controlSelectGraphicNoteModified = false;
        /// <summary>
        /// Disposed and nulled in Dispose whatever the value of the disposing flag. The null check
        /// lets Dispose run more than once.
        /// </summary>
        protected ObjectContext attachmentObjectContext = null;
        private PrmButton buttonNew;
        /// <summary>
        /// This field and the three slider fields below stay null until LoadSliderControls runs
        /// from InitUI. Any method that touches them must therefore run after InitUI.
        /// </summary>
        protected PrmSlider<ControlDepositTransactions> sliderTransactionDepositDetails;
        protected PrmSlider<ControlDepositPayerCredit> sliderPayerCredit;
        protected ControlDepositTransactions transactionDepositDetails;
        protected ControlDepositPayerCredit payerCredit;
        private PrmMenuStrip mainMenu;
        private PrmToolStripMenuItem menuExit;
        private PrmToolStripMenuItem menuFile;
        private PrmToolStripMenuItem menuShowFinancialSummary;
        private PrmToolStripMenuItem menuShowTransactionDetails;
        private PrmToolStripMenuItem menuShowPayerCredit;
        private PrmToolStripMenuItem menuShowGraphic;
        private PrmToolStripMenuItem menuView;
        private PrmToolStripMenuItem menuSliders;
        private PrmControlWarning controlWarning;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Overridden by concrete deposit controls. The base value "" makes ValidateData fail:
        /// Length is 0, so the message is set and false is returned.
        /// </summary>
        protected virtual string ReferenceNumber
        {
            get { return ""; }
        }
        /// <summary>
        /// Only used as a text argument in the incomplete-deposit messages. The base null formats
        /// as an empty string, so that part of the message is blank.
        /// </summary>
        protected virtual string AmountInverse
        {
            get { return null; }
        }
        /// <summary>
        /// Shown in the incomplete-deposit messages. With the base value "", the messages print
        /// "(Deposit Date)" in its place.
        /// </summary>
        protected virtual string depositDate { get { return ""; } }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ControlDeposit() {
            this.components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so InitializeComponent runs before the
        /// uid is stored. Passing Guid.Empty gives the same result as the default constructor: a
        /// new deposit.
        /// </summary>
        public ControlDeposit(Guid depositUid)
            : this() {
                _depositUid = depositUid;
        }

        /// <summary>
        /// The notification unsubscribes and the attachment context cleanup run before the
        /// disposing check, so they also happen when disposing is false. The lock and the component
        /// container are released only on an explicit dispose. base.Dispose is called last, after
        /// this control's own resources are gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(CurrentUser), this);
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(AR_PayerCredit), this);
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(AR_Transaction), this);

            if (this.attachmentObjectContext != null)
            {
                this.attachmentObjectContext.Dispose();
                this.attachmentObjectContext = null;
            }

            if (disposing)
            {
                if (_lock != null)
                {
                    _lock.Dispose();
                    _lock = null;
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Raised when caption content has changed.
        /// </summary>
        public event EventHandler CaptionChanged;

        /// <summary>
        /// Generates event for form name content change
        /// </summary>
        protected virtual void OnCaptionChanged() {
            // Raises the event only when at least one handler is attached; with no subscribers the
            // call does nothing.
            if (CaptionChanged != null) {
                CaptionChanged(this, EventArgs.Empty);
            }
        }
        #region IControlConfiguration Members

        public String FormSwitchName {
            get {
                return "Deposit";
            }
        }

        /// <summary>
        /// Property that indicates whether the form is sizable
        /// </summary>
        public bool FormSizable {
            get {
                return true;
            }
        }

        /// <summary>
        /// Used to load configuration from application appconfig file.
        /// </summary>
        /// <param name="name"></param>
        public void LoadConfiguration(string name) {
        }

        /// <summary>
        /// Used to save configuration.
        /// </summary>
        /// <param name="name"></param>
        public void SaveConfiguration(string name) {
            if (sliderTransactionDepositDetails != null) {
                sliderTransactionDepositDetails.SaveConfiguration(null);
            }
            if (controlSelectGraphicNote != null) {
                controlSelectGraphicNote.SaveConfiguration(null);
            }
            if (sliderPayerCredit != null) {
                sliderPayerCredit.SaveConfiguration(null);
            }
        }
        #endregion
        #region IControlForm Members

        /// <summary>
        /// Attach Sliders to this User Control and the given ParentForm
        /// </summary>
        /// <param name="parentForm">Parent PrmForm</param>
        /// <remarks>Use this method when inheriting from the BaseUserControl which does not
        /// have sliders already attached to it.</remarks>
        public void AttachControlsToForm(cyviRix.Prm.Client.Interfaces.IPrmForm parentForm) {

        }

        /// <summary>
        /// The caption is fixed: formName is always "Deposit" and context is always empty,
        /// whichever deposit is loaded.
        /// </summary>
        public void GetCaption(out string formName, out string context) {
            formName = "Deposit";
            context = string.Empty;
        }
        #endregion
        #region IControlAsyncEdit Members

        /// <summary>
        /// Loads the deposit, or creates a new one when no deposit was given
        /// </summary>
        /// <param name="objectContext">The Object Context to load the deposit into</param>
        /// <param name="initObject">PrmDataObject holding the deposit</param>
        public bool LoadDataFromAppServer(ObjectContext objectContext, out object initObject) {
            // Returns true on both branches. A non-empty uid goes through LoadDepositData, which
            // itself falls back to a new deposit if the uid is not found. An empty uid gets a
            // fresh deposit from DepositFactory in the given context. Either way the caller
            // receives a PrmDataObject wrapping a Deposit.
            initObject = null;
            Deposit d = null;
            if (!_depositUid.Equals(Guid.Empty)) {
                d = LoadDepositData(_depositUid, objectContext);
            } else {
                DepositFactory depositFactory = new DepositFactory(objectContext);
                d = depositFactory.CreateObject();
            }
            initObject = new PrmDataObject(d);
            return true;
        }

        /// <summary>
        /// Initializes UI
        /// </summary>
        /// <param name="objectContext">Object Content to get data from</param>
        /// <param name="initObject">PrmDataObject contains all business objects</param>
        public void InitUI(ObjectContext objectContext, Object initObject) {
            // Reads ParentDOForm and ParentForm, so it can only run once the control is hosted in
            // its form. The menu is built in code here, not in InitializeComponent, because it is
            // added to the parent form's tool strip panel rather than to this control.
            SuspendLayout();
            this.mainMenu = new PrmMenuStrip();
            this.menuFile = new PrmToolStripMenuItem();
            this.menuExit = new PrmToolStripMenuItem();
            this.menuView = new PrmToolStripMenuItem();
            this.menuShowGraphic = new PrmToolStripMenuItem();
            this.menuShowFinancialSummary = new PrmToolStripMenuItem();
            this.menuShowTransactionDetails = new PrmToolStripMenuItem();
            this.menuShowPayerCredit = new PrmToolStripMenuItem();
            this.menuSliders = new PrmToolStripMenuItem();
            this.controlWarning = new PrmControlWarning();

            // Paired with mainMenu.ResumeLayout near the end of InitUI, so that adding items and
            // setting properties does not lay the menu out after each change.
            this.mainMenu.SuspendLayout();
            //
            // mainMenu
            //
            this.mainMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.mainMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuView});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(756, 24);
            this.mainMenu.TabIndex = 7;
            this.mainMenu.Text = "PrmMainMenu";
            // MenuActivate runs prmMainMenu_MenuActivate before the menu opens, so the View check
            // marks match which docked panels are actually visible.
            this.mainMenu.MenuActivate += new System.EventHandler(this.prmMainMenu_MenuActivate);
            //
            // menuFile
            //
            this.menuFile.Description = "exit menu item";
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuExit});
            this.menuFile.Index = 0;
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(35, 20);
            this.menuFile.Text = "&File";
            //
            // menuExit
            //
            this.menuExit.Description = "exit without saving";
            this.menuExit.Index = 0;
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(92, 22);
            this.menuExit.Text = "E&xit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            //
            // menuView
            //
            this.menuView.Description = "view options";
            this.menuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuShowGraphic,
            this.menuShowFinancialSummary,
            this.menuShowTransactionDetails,
            this.menuShowPayerCredit});
            this.menuView.Index = 0;
            this.menuView.Name = "menuView";
            this.menuView.Size = new System.Drawing.Size(41, 20);
            this.menuView.Text = "&View";
            //
            // menuShowGraphic
            //
            this.menuShowGraphic.Description = "Uncheck to hide select attachment tab";
            this.menuShowGraphic.Index = 0;
            this.menuShowGraphic.Name = "menuShowGraphic";
            this.menuShowGraphic.Size = new System.Drawing.Size(224, 22);
            this.menuShowGraphic.Text = "Attachments";
            this.menuShowGraphic.Click += new System.EventHandler(menuShowGraphic_Click);
            //
            // menuShowFinancialSummary
            //
            this.menuShowFinancialSummary.Description = "Uncheck to hide financial summary tab";
            this.menuShowFinancialSummary.Index = 0;
            this.menuShowFinancialSummary.Name = "menuShowFinancialSummary";
            this.menuShowFinancialSummary.Size = new System.Drawing.Size(224, 22);
            this.menuShowFinancialSummary.Text = "Financial Summary";
            this.menuShowFinancialSummary.Click += new System.EventHandler(this.menuShowFinancialSummary_Click);
            //
            // menuShowTransactionDetails
            //
            this.menuShowTransactionDetails.Description = "Uncheck to hide transaction details tab";
            this.menuShowTransactionDetails.Index = 0;
            this.menuShowTransactionDetails.Name = "menuShowTransactionDetails";
            this.menuShowTransactionDetails.Size = new System.Drawing.Size(224, 22);
            this.menuShowTransactionDetails.Text = "Transaction details";
            this.menuShowTransactionDetails.Click += new System.EventHandler(this.menuShowTransactionDetails_Click);
            //
            // menuShowPayerCredit
            //
            this.menuShowPayerCredit.Description = "Uncheck to hide Payer Credit tab";
            this.menuShowPayerCredit.Index = 0;
            this.menuShowPayerCredit.Name = "menuShowPayerCredit";
            this.menuShowPayerCredit.Size = new System.Drawing.Size(224, 22);
            this.menuShowPayerCredit.Text = "Payer Credits";
            this.menuShowPayerCredit.Click += new System.EventHandler(this.menuShowPayerCredit_Click);
            //
            // menuSliders
            //
            this.menuSliders.Description = null;
            this.menuSliders.Index = 0;
            this.menuSliders.Name = "menuTransactionDepositDetails";
            this.menuSliders.Size = new System.Drawing.Size(108, 22);
            this.menuSliders.Text = "SliderTransactionDepositDetails";
            //
            // controlWarning
            //
            this.controlWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlWarning.HideWarnings = false;
            this.controlWarning.Location = new System.Drawing.Point(0, 0);
            this.controlWarning.Name = "controlWarning";
            this.controlWarning.Size = new System.Drawing.Size(890, 49);
            this.controlWarning.TabIndex = 7;


            // The menu goes into the host form's top tool strip panel and becomes its
            // MainMenuStrip, so menu keyboard shortcuts go to this menu. The warning strip goes
            // into the content panel.
            ParentDOForm.ToolStripContainer.TopToolStripPanel.Controls.Add(this.mainMenu);
            ParentDOForm.MainMenuStrip = this.mainMenu;
            ParentForm.ToolStripContainer.ContentPanel.Controls.Add(this.controlWarning);

            // Must come before InitApplyNewButton and the notification subscriptions.
            // buttonNew_Click and the ledger handlers can call ClearAll and use
            // transactionDepositDetails, which this step creates.
            LoadSliderControls();

            ParentDOForm.Size = new System.Drawing.Size(1130, 550);

            // Transaction updates and payer credit updates both go to ledgerTransactionChanged.
            // The base version of that handler is empty, so only subclasses react to them.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(cyviRix.Prm.BusinessObject.AR_Transaction), ledgerTransactionChanged);
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(cyviRix.Prm.BusinessObject.AR_PayerCredit), ledgerTransactionChanged);

            //init new from apply button
            InitApplyNewButton(true, true);

            mainMenu.ResumeLayout();
            ResumeLayout();
        }

        /// <summary>
        /// Called with the updated business object type, its primary key and extra parameters.
        /// Subclasses override this to refresh the view when a ledger transaction or payer credit
        /// changes elsewhere.
        /// </summary>
        public virtual void ledgerTransactionChanged(Type businessObject, Guid primaryKey, object[] parms)
        {
        }

        /// <summary>
        /// Validates the data
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        /// <remarks>The deposit must have a reference number, otherwise message is set</remarks>
        public virtual bool ValidateData(out string message) {
            // The base check only requires a non-empty ReferenceNumber. With the base property
            // returning "", validation always fails unless a subclass overrides it. On success
            // message stays null.
            message = null;
            if (this.ReferenceNumber.Length == 0)
            {
                message = "You must enter a valid reference number for this deposit.";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the changes held in the object context
        /// </summary>
        /// <param name="objectContext">The Object Context to save</param>
        /// <returns></returns>
        public bool SaveDataToAppServer(ObjectContext objectContext) {
            // Saves every pending change in the given context, using the same SaveChanges
            // arguments as the other save calls in this class, then reports success.
            objectContext.SaveChanges(true, 30, null);
            return true;
        }
        #endregion

        protected virtual void ClearAll()
        {
            // Requires LoadSliderControls to have run, since transactionDepositDetails is created
            // there. Subclasses override this to clear their own fields as well.
            transactionDepositDetails.ClearAll();
        }

        protected virtual void buttonNew_Click(object sender, EventArgs e)
        {
            // The deposit is captured before Context.Clear below, so its type and DepositUid are
            // still available for the update notification afterwards.
            Deposit d = (Deposit)DataObject.EO;
            if (!this.IsValid())
            {
                string strError = GetIsValidErrorText();
                // Example: ReferenceNumber "" and GetIsValidErrorText "Amount" give "Deposit
                // (Reference Number) for  on (Deposit Date) is not complete. ... (Amount)". A null
                // error text leaves the final slot empty.
                MessageBox.Show(ParentForm, String.Format("Deposit {0} for {1} on {2} is not complete.  Deposit must be complete and saved before adding a superbill transaction. {3}",
                        String.IsNullOrEmpty(this.ReferenceNumber) ? "(Reference Number)" : this.ReferenceNumber, this.AmountInverse, String.IsNullOrEmpty(this.depositDate) ? "(Deposit Date)" : this.depositDate,
                        (!String.IsNullOrEmpty(strError)) ? "(" + strError + ")" : null), "Apply changes and create new", MessageBoxButtons.OK);
                this.SetCursorFocusOnError();
                return;
            }
            // Order matters from here. Save while the lock is still held, release the lock, notify
            // listeners of the saved deposit, then clear the context. With _depositUid set to
            // Empty, LoadDataFromAppServer creates a blank deposit in the now-empty context
            // instead of mixing it with the old objects.
            SaveData(false);
            Context.SaveChanges(true, 30, null);
            unlockDeposit();
            if (PrmApplication.ApplicationContext != null && d != null)
            {
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(d.GetType(), d.DepositUid);
            }
            Context.Clear();
            _depositUid = Guid.Empty;
            object initObject = null;

            LoadDataFromAppServer(Context, out initObject);

            // Rebinds this control to the new deposit. ClearAll then empties the transaction
            // details grid, and the attachment slider is rebuilt so its attachments point at the
            // new DepositUid.
            InitDOControl(initObject as PrmDataObject);
            ClearAll();

            this.RegenerateAttachmentSlider();
        }

        /// <summary>
        /// Rebuilds the attachment panel for the current deposit. An existing panel is unsubscribed
        /// first, so a panel being disposed can no longer mark the form modified. It is then
        /// removed from the form and disposed. The new panel copies the form's read-only state, is
        /// docked, bound to the deposit's uid and loaded.
        /// </summary>
        protected void RegenerateAttachmentSlider()
        {
            if (this.controlSelectGraphicNote != null) {
                controlSelectGraphicNote.Changed -= new EventHandler(controlSelectGraphicNote_Changed);
                this.controlSelectGraphicNote.RemoveSliderFromForm(this.ParentDOForm);
                this.controlSelectGraphicNote.Dispose();
                this.controlSelectGraphicNote = null;
            }

            //First create a new control
            this.controlSelectGraphicNote = new ControlSelectGraphicNote();
            this.controlSelectGraphicNote.ReadOnly = this.ParentDOForm.IsReadOnly;
            controlSelectGraphicNote.Changed += new EventHandler(controlSelectGraphicNote_Changed);
            this.controlSelectGraphicNote.AttachSliderToForm(this.ParentDOForm, null);
            

            // Binds attachments to the Deposit attachment context and the deposit's uid. Because
            // buttonNew_Click calls this after InitDOControl, the uid is the new deposit's.
            this.controlSelectGraphicNote.InitData(this.DataObject.Context, UDFAttachmentGroup.AttachmentContextTypes.Deposit, ((Deposit)DataObject.GO).DepositUid, null);
            this.controlSelectGraphicNote.LoadDataAndUI();
        }

        /// <summary>
        /// The delete void updates the database for a void transaction
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="depositUid"></param>
        /// <returns></returns>
        private static bool deleteVoid(ObjectContext objectContext, Guid depositUid, Guid defaultARBatchUid, ARBatch.BatchAutoUncompleteHandler _batchAutoUncompleteHandler, bool suppressMessage = false)
        {
            // The delete itself: fetch the detail rows, find the deposit, clean every deposit in
            // the context, write the delete audit, delete against the default batch and save. Only
            // AR_LedgerBatchCompleteOrClosedException is caught; any other exception reaches
            // DeleteVoid. The result is true only when SaveChanges returned normally, either here
            // or in a retry.
            bool deleted = false;
            try
            {
                WorkflowLog wrkflwLog = WorkflowLog.Create("Delete Void");
                // Loads the deposit's detail rows into the context before FindObject and Delete,
                // so the deposit's related ledger rows are present when it is deleted.
                fetchDetailData(objectContext, depositUid);
                Deposit deposit = new DepositFactory(objectContext).FindObject(depositUid);
                bool validateOk = true;
                if (validateOk)
                {
                    DepositFactory depositFact = new DepositFactory(objectContext);
                    IEntityObjectList<Deposit> deposits = depositFact.FindAllObjects();
                    foreach (Deposit dep in deposits)
                    {
                        dep.Clean(true);
                    }

                    //do audit for the deposit
                    CreateDeleteDepositWorkflowAudit(objectContext, deposit);

                    deposit.Delete(defaultARBatchUid);
                    objectContext.SaveChanges(true, 30, null);
                    deleted = true;
                }
            }
            catch (AR_LedgerBatchCompleteOrClosedException exc)
            {
                // A retry is only offered when the exception names a batch and that batch is
                // Complete. A closed batch, or one without a uid, leaves deleted false.
                if (exc.ArBatchUid != Guid.Empty && exc.ArBatchState == ARBatchStateEnum.Complete)
                {

                    ARBatch batch = new ARBatchFactory(objectContext).FindObject(exc.ArBatchUid);

                    DialogResult tempResult = DialogResult.No;
                    // With suppressMessage the user is not asked, and the batch is uncompleted as
                    // if they had answered Yes.
                    if (!suppressMessage)
                    {
                        tempResult = ControlARBatch.AskIfTemporarilyUncomplete(batch);
                    }
                    else
                    {
                        tempResult = DialogResult.Yes;
                    }

                    if (tempResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The handler is the one DeleteVoid creates. Its RestoreAutoUncompleted
                        // call, in DeleteVoid's finally block, runs after every retry has
                        // finished.
                        _batchAutoUncompleteHandler.Activate(); //this is fine because ARBatch control will complete it after edit and our finally statement will also do it so it is not uncompleted
                        batch.AutoUncomplete(true);
                        // Retries with the same arguments now that the batch is uncompleted. If
                        // the retry throws the same exception for a complete batch again, the same
                        // prompt and retry happen again.
                        deleted = deleteVoid(objectContext, depositUid, defaultARBatchUid, _batchAutoUncompleteHandler, suppressMessage); //retry this after uncompleting batch
                    }
                }
            }
            return deleted;
        }

        /// <summary>
        /// Method to add a workflow audit for deleting a deposit
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="deposit"></param>
        public static void CreateDeleteDepositWorkflowAudit(ObjectContext objectContext, Deposit deposit)
        {
            // Builds a workflow log of the deposit's details, the visits of its appointment and
            // its ledger distributions, then always writes it in the finally block. Even the early
            // return for a deleted or detached deposit still writes an audit, with only the log
            // header. Any exception is recorded as a child log under the main log, and the audit
            // is still written.
            WorkflowLog mainLog = WorkflowLog.Create("Delete Deposit");
            try
            {
                if (deposit.RowState == DataRowState.Deleted || deposit.RowState == DataRowState.Detached)
                {
                    return;
                }

                // Looks up the deposit's aggregate totals. When no aggregate exists, the Receipt
                // and Receipt Balance lines below log 0.
                AR_ViewDepositAggregate viewDepAggregate = new AR_ViewDepositAggregateFactory(objectContext).FindObject(deposit.DepositUid);


                mainLog.Add(string.Format("Deposit: {0}", deposit.DepositUid), true);
                mainLog.Add(string.Format("Reference Number: {0}", deposit.ReferenceNumber), true);
                // {0:C} formats the amount as currency in the current culture. With no aggregate,
                // the line shows 0 formatted as currency.
                mainLog.Add(string.Format("Receipt: {0:C}", viewDepAggregate != null ? viewDepAggregate.Receipt : 0), true);
                mainLog.Add(string.Format("Receipt Balance: {0:C}", viewDepAggregate != null ? viewDepAggregate.ReceiptBalance : 0), true);
                // Related objects are read only when the matching uid is non-empty. Otherwise the
                // log shows "<NA>" and ARBatch or Appointment is not touched.
                mainLog.Add(string.Format("Batch: {0}", deposit.ARBatchUid != Guid.Empty ? deposit.ARBatch.Name : "<NA>"), true);
                mainLog.Add(string.Format("Payer ({0}): {1}", deposit.IsPatientPayment ? "Patient" : "Insurance", deposit.WhoPaidUid), true);
                mainLog.Add(string.Format("Payer Name ({0}): {1}", deposit.IsPatientPayment ? "Patient" : "Insurance", deposit.WhoPaidName), true);
                mainLog.Add(string.Format("Appoinment: {0}", deposit.AppointmentUid != Guid.Empty ? deposit.Appointment.AppointmentUid.ToString() : "<NA>"), true);
                mainLog.Add(string.Format("Appoinment Start: {0}", deposit.AppointmentUid != Guid.Empty ? deposit.Appointment.StartDateTime.ToShortDateString() : "<NA>"), true);


                WorkflowLog visitsLog = WorkflowLog.Create("Visits", mainLog);

                // Visits are logged only when the deposit has an appointment and that appointment
                // has at least one visit. Otherwise the "Visits" child log stays empty.
                if (deposit.AppointmentUid != Guid.Empty && deposit.Appointment.VisitAppointment.Count > 0)
                {

                    foreach (Visit visit in deposit.Appointment.VisitAppointment)
                    {
                        visitsLog.Add(string.Format("Visit: {0}", visit.VisitUid), true);
                        visitsLog.Add(string.Format("Visit Date: {0}", visit.VisitDate), true);
                    }
                }

                WorkflowLog distributionsLog = WorkflowLog.Create("Distributions", mainLog);

                if (deposit.AR_LedgerDetailDeposit.Count > 0)
                {
                    foreach (AR_LedgerDetail detail in deposit.AR_LedgerDetailDeposit)
                    {
                        // A detail pointing to a payer credit is logged as such, even if a
                        // superbill procedure uid is also set. Details with neither uid set are
                        // not logged.
                        if (detail.Ledger.Credit.PayerCreditUid != Guid.Empty)
                        {
                            distributionsLog.Add(string.Format("Distribution To Payer Credit: {0:C}", detail.Amount), true);
                        }
                        else if (detail.Ledger.Credit.SuperbillProcedureUid != Guid.Empty)
                        {
                            distributionsLog.Add(string.Format("Distribution To Superbill: {0:C} to {1}", detail.Amount, detail.Ledger.Credit.SuperbillProcedure.Superbill.ExternalID), true);
                        }
                    }
                }

                mainLog.Add(string.Format("Deleted By: {0}", PrmApplication.ApplicationContext.CurrentUser.FullName), true); 
                    
            }
            catch (Exception e)
            {
                WorkflowLog exLog = WorkflowLog.Create("Delete Deposit Exception", mainLog);
                exLog.Add("Exception: " + e.Message, true);
            }
            finally
            {
                // Runs after the try block in every case, including the early return and a caught
                // exception. The audit records the current user and the machine name.
                WorkflowAuditAttributes attributes = new WorkflowAuditAttributes()
                {
                    UserPersonUid = PrmApplication.RuntimeContext.CurrentUserGuid,
                    Workstation = System.Environment.MachineName
                };

                WorkflowAuditWriteArgs args = new WorkflowAuditWriteArgs()
                {
                    WorkflowDescription = "Delete Deposit",
                    WorkflowLog = mainLog,
                    UseWorkflowDescriptionAsProvided = true,
                    AuditAttributes = attributes
                };
                AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(objectContext, args);
            }
        }

        internal static bool DeleteVoid(IWin32Window windowOwner, ObjectContext objectContext, Guid depositUid, Guid defaultARBatchUid, bool suppressMessage = false)
        {
            // Returns false silently when the current user lacks the "deletedeposit" permission.
            // The method shows no message in that case.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "deletedeposit", false))
            {
                return false;
            }

            bool deleted = false;
            Deposit deposit = new DepositFactory(objectContext).FindObject(depositUid);
            // The remaining guards all return false before anything is changed. They cover a
            // deposit that is not found, a missing default batch (after a message) and a missing
            // ViewDeposit row.
            if (deposit == null)
            {
                return deleted;
            }
            if (defaultARBatchUid.Equals(Guid.Empty))
            {
                MessageBox.Show(windowOwner, String.Format("Delete payment requires a default batch"), String.Format("Delete payment({0})", deposit.ReferenceNumber),
                        MessageBoxButtons.OK);
                return deleted;
            }
            string extraInfo = "";
            if (deposit.HasCreditCardRecords)
            {
                // A non-empty extraInfo goes into both confirmation texts. It also forces the
                // prompt for an open deposit even when suppressMessage is true.
                extraInfo = "\nPayment is associated with a credit card transaction.  The credit card transaction will be reversed.\n";
            }
            ViewDepositFactory vdFact = new ViewDepositFactory(objectContext);
            ViewDeposit vd = vdFact.FindFirst("DepositUid = {0}", deposit.DepositUid);
            if (vd == null)
            {
                return deleted;
            }
            // A closed deposit always asks for confirmation, whatever suppressMessage says, and
            // warns that the whole payment is voided without a payer credit.
            if (vd.IsClosed)
            {
                if (MessageBox.Show(windowOwner, String.Format("This will void the entire payment. {0} No payer credit will be created. \n" + "Do you want to continue?", extraInfo),
                    String.Format("Delete payment {0}", vd.ReferenceNumber), MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return deleted;
                }
            }
            else
            {
                // Example: suppressMessage true with no card records gives false || false, so
                // there is no prompt. suppressMessage true with card records gives false || true,
                // so the user is asked.
                if (!suppressMessage || extraInfo.Length > 0)
                {
                    if (MessageBox.Show(windowOwner, String.Format("Payment {0} for {1:C} on {2} will be deleted.\n{3}" + "\nDo you want to continue?", deposit.ReferenceNumber, deposit.AmountInverse,
                        deposit.DepositDate.ToShortDateString(), extraInfo), String.Format("Delete payment({0})", deposit.ReferenceNumber), MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return deleted;
                    }
                }
            }

            // The spinning progress form stays up through the credit card void and the delete, and
            // is closed by the using block on every exit path.
            using (new FormSpinningProgress(windowOwner, true))
            {
                if (deposit.HasCreditCardRecords)
                {
                    //Must first handle void of any credit card transactions
                    WorkflowLog ccLog = WorkflowLog.Create("Void Credit Card Transaction");
                    ccLog.Add(string.Format("Deposit: {0}", deposit.DepositUid), true);
                    ccLog.Add(string.Format("Reference Number: {0}", deposit.ReferenceNumber), true);
                    ccLog.Add(string.Format("Payer ({0}): {1}", deposit.IsPatientPayment ? "Patient" : "Insurance", deposit.WhoPaidUid), true);
                    ccLog.Add(string.Format("Payer Name ({0}): {1}", deposit.IsPatientPayment ? "Patient" : "Insurance", deposit.WhoPaidName), true);


                    ccLog.Add(string.Format("Deleted By: {0}", PrmApplication.ApplicationContext.CurrentUser.FullName), true);

                    bool wasSuccessful = true;
                    // The card charge is voided before the deposit is touched. If the void fails,
                    // the audit is still written, an error is shown and false is returned, so the
                    // deposit remains.
                    using (CreditCardAppServerWrapper ccWrapper = new CreditCardAppServerWrapper())
                    {
                        if (ccWrapper.TransactionVoid(depositUid))
                        {
                            ccLog.Add("Successfully voided the credit card transaction.", true);
                            wasSuccessful = true;
                        }
                        else
                        {
                            ccLog.Add("Error occurred trying to void the credit card transaction.  See Credit Card Service Call History page for more information.", true);
                            wasSuccessful = false;

                        }
                    }

                    var args = new WorkflowAuditAttributes();
                    args.UserPersonUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                    args.Workstation = System.Environment.MachineName;

                    WorkflowAuditWriteArgs ccAuditArgs = new WorkflowAuditWriteArgs()
                    {
                        WorkflowDescription = "Void Credit Card Transaction",
                        WorkflowLog = ccLog,
                        UseWorkflowDescriptionAsProvided = true,
                        AuditAttributes = args
                    };
                    // The card audit is written whether the void succeeded or failed, before the
                    // result is checked.
                    AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(objectContext, ccAuditArgs);

                    if (!wasSuccessful)
                    {
                        MessageBox.Show(windowOwner, string.Format(CreditCardAppServerWrapper.CREDIT_CARD_VOID_ERROR, deposit.ReferenceNumber), CreditCardAppServerWrapper.CREDIT_CARD_MESSAGE_CAPTION,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return deleted;
                    }


                }

                // The finally block restores any batch that deleteVoid uncompleted, including when
                // deleteVoid throws. The handler is disposed after that.
                using (ARBatch.BatchAutoUncompleteHandler _batchAutoUncompleteHandler = new ARBatch.BatchAutoUncompleteHandler())
                {
                    try
                    {
                        deleted = deleteVoid(objectContext, depositUid, defaultARBatchUid, _batchAutoUncompleteHandler, suppressMessage);
                    }
                    finally
                    {
                        _batchAutoUncompleteHandler.RestoreAutoUncompleted(objectContext);
                    }
                }

            }
            return deleted;
        }

        private bool InitApplyNewButton(bool hasApply, bool hasNew)
        {
            // Returns false without adding any buttons when the control is not hosted in a
            // FormAsync.
            FormAsync parent = ParentFormAsync;
            if (parent == null)
            {
                return false;
            }
            // On a client where financials are disabled, the form becomes read-only, both buttons
            // are turned off and a "ReadOnly" warning is shown in the warning strip.
            if (!Financials.EnableFinancialsOnClient())
            {
                parent.IsReadOnly = true;
                hasNew = false;
                hasApply = false;
                controlWarning.WarningList.AddWarning("ReadOnly", "Read Only (Replication Machine)");
            }
            parent.HasApplyButton = hasApply;
            if (hasNew)
            {
                buttonNew = new PrmButton(this.components);
                ControlCollection c = parent.PanelButtons.Controls;
                c.Add(this.buttonNew);
                PrmButton apply = c["buttonApply"] as PrmButton;
                buttonNew.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
                buttonNew.AutoSize = true;
                buttonNew.Enabled = true;
                // The New button sits left of the form's "buttonApply" at the same height.
                // Example: Apply at X 600 puts New at 526, and its 64-pixel width ends at 590,
                // leaving 10 pixels before Apply.
                buttonNew.Location = new System.Drawing.Point(apply.Location.X - 74, apply.Location.Y);
                buttonNew.Name = "buttonNew";
                buttonNew.Size = new System.Drawing.Size(64, 26);
                buttonNew.TabIndex = 4;
                buttonNew.Text = "&New";
                buttonNew.Visible = true;
                buttonNew.Click += new System.EventHandler(buttonNew_Click);
            }
            return true;
        }

        private void loadTransactionDepositDetails()
        {
            transactionDepositDetails.LoadData();

        }
        /// <summary>
        /// Load a deposit
        /// </summary>
        /// <param name="depositUid">Deposit Uid</param>
        /// <param name="context">Object Context</param>
        /// <returns>Deposit</returns>
        private Deposit LoadDepositData(Guid depositUid, ObjectContext context)
        {
            _depositUid = Guid.Empty;
            if (DataObject != null && DataObject.Context != null)
            {
                DataObject.Context.Clear();
            }

            if (context == null)
                context = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
            FetchData(context, depositUid);
            DepositFactory depositFactory = new DepositFactory(context);
            Deposit d = depositFactory.FindObject(depositUid);
            if (d == null)
            {
                d = depositFactory.CreateObject();
                _depositUid = d.DepositUid;
            }
            return d;
        }

        private void LoadSliderControls()
        {
            // The transaction-details slider docks at the bottom and is shown right away. The
            // payer-credit slider docks left and is not shown here. Both use menuSliders.
            transactionDepositDetails = new ControlDepositTransactions();
            sliderTransactionDepositDetails = new PrmSlider<ControlDepositTransactions>(ParentDOForm, transactionDepositDetails,
                            "Transaction Details", 46, State.DockBottom, menuSliders);
            ControlDepositTransactions.DepositTransactionsSuperbillAdded sbAdd = new ControlDepositTransactions.DepositTransactionsSuperbillAdded(transactionDepositDetails_DepositTransactionsSuperbillAdd);
            ControlDepositTransactions.DepositTransactionsModified transactionChanged = new ControlDepositTransactions.DepositTransactionsModified(transactionDepositDetails_DepositTransactionsModify);
            ControlDepositTransactions.DepositTransactionsDeleted transactionDeleted = new ControlDepositTransactions.DepositTransactionsDeleted(transactionDepositDetails_DepositTransactionsDelete);
            ParentDOForm.ToolStripContainer.DockingManager.ShowContent(sliderTransactionDepositDetails.Content);
            // The superbill-add, modify and delete events are routed to handlers that save the
            // deposit, save it, or refresh the amount. ModifiedChanged marks this control
            // modified.
            transactionDepositDetails.DepositTransactionsSuperbillAdd += sbAdd;
            transactionDepositDetails.DepositTransactionsModify += transactionChanged;
            transactionDepositDetails.DepositTransactionsDelete += transactionDeleted;
            transactionDepositDetails.ModifiedChanged += new EventHandler(transactionDepositDetails_ModifiedChanged);

            payerCredit = new ControlDepositPayerCredit();
            sliderPayerCredit = new PrmSlider<ControlDepositPayerCredit>(ParentDOForm, payerCredit,
                        "Payer Account Credit", 46, State.DockLeft, menuSliders);
            payerCredit.ModifiedChanged += new EventHandler(payerCredit_ModifiedChanged);
        }

        /// <summary>
        /// Handles the form closing after save to unlock the deposit
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void ParentDOForm_ClosingAfterSave(object sender, EventArgs e)
        {
            // The handler unsubscribes itself before unlocking, so each subscription made in
            // OnLoad releases the lock at most once.
            ParentDOForm.ClosingAfterSave -= new EventHandler(this.ParentDOForm_ClosingAfterSave);
            this.unlockDeposit();
        }
        private void payerCredit_ModifiedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        /// <summary>
        /// Handles the exit from File menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuExit_Click(object sender, EventArgs e)
        {
            // Exit goes through the form's cancel button, so the normal cancel path runs. It does
            // nothing when the host is not a FormEdit or has no cancel button.
            FormEdit parent = ParentDOForm as FormEdit;
            if (parent != null && parent.CancelButton != null)
                parent.CancelButton.PerformClick();
        }

        private void menuShowFinancialSummary_Click(object sender, EventArgs e)
        {
            // Each View handler flips the check mark first, then shows or hides the docked content
            // to match the new state.
            menuShowFinancialSummary.Checked = !menuShowFinancialSummary.Checked;
            if (menuShowFinancialSummary.Checked)
            {
                ParentDOForm.ToolStripContainer.DockingManager.ShowContent(controlFinancialSummary.DockingContent);
            }
            else
            {
                ParentDOForm.ToolStripContainer.DockingManager.HideContent(controlFinancialSummary.DockingContent);
            }

        }

        private void menuShowTransactionDetails_Click(object sender, EventArgs e)
        {
            menuShowTransactionDetails.Checked = !menuShowTransactionDetails.Checked;
            if (menuShowTransactionDetails.Checked)
            {
                ParentDOForm.ToolStripContainer.DockingManager.ShowContent(sliderTransactionDepositDetails.Content);
            }
            else
            {
                ParentDOForm.ToolStripContainer.DockingManager.HideContent(sliderTransactionDepositDetails.Content);
            }

        }

        private void menuShowPayerCredit_Click(object sender, EventArgs e)
        {
            menuShowPayerCredit.Checked = !menuShowPayerCredit.Checked;
            if (menuShowPayerCredit.Checked)
            {
                ParentDOForm.ToolStripContainer.DockingManager.ShowContent(sliderPayerCredit.Content);
            }
            else
            {
                ParentDOForm.ToolStripContainer.DockingManager.HideContent(sliderPayerCredit.Content);
            }

        }

        private void menuShowGraphic_Click(object sender, EventArgs e)
        {
            menuShowGraphic.Checked = !menuShowGraphic.Checked;
            if (menuShowGraphic.Checked)
            {
                ParentDOForm.ToolStripContainer.DockingManager.ShowContent(controlSelectGraphicNote.DockingContent);
            }
            else
            {
                ParentDOForm.ToolStripContainer.DockingManager.HideContent(controlSelectGraphicNote.DockingContent);
            }

        }

        private void prmMainMenu_MenuActivate(object sender, EventArgs e)
        {
            // Reads the actual visibility of each docked panel, because a panel can be closed
            // outside this menu. The financial summary is only synced when its docking content
            // exists.
            menuShowGraphic.Checked = controlSelectGraphicNote.DockingContent.Visible;
            if (controlFinancialSummary.DockingContent != null)
                menuShowFinancialSummary.Checked = controlFinancialSummary.DockingContent.Visible;

            menuShowTransactionDetails.Checked = sliderTransactionDepositDetails.Content.Visible;

        }

        private void unlockDeposit()
        {
            // Only releases the lock. The ClientLock object stays in _lock until Dispose disposes
            // it.
            if (_lock != null)
                _lock.Unlock();
        }

        protected void buttonReorderSortColumns_Click(object sender, EventArgs e)
        {
            // PrmCursor is held for the whole reorder and removed by the using block even if
            // ReorderSortColumns throws.
            using (new PrmCursor(this))
            {
                transactionDepositDetails.ReorderSortColumns();
            }
        }

        protected void controlSelectGraphicNote_Changed(object sender, EventArgs e)
        {
            // An attachment change marks both the attachment flag and the whole control as
            // modified, so the form treats the deposit as having unsaved changes.
            this.controlSelectGraphicNoteModified = true;
            this.Modified = true;
        }

        protected virtual void CreateToolStrips()
        {
            // Creates new attachment and financial summary controls and replaces any controls
            // already held in these fields.
            controlSelectGraphicNote = new ControlSelectGraphicNote();
            controlFinancialSummary = new ControlFinancialSummary();
        }

        protected void loadDataControlFinancialSummary()
        {
            // Creates the summary control only if none exists, docks it to the form, and points it
            // at the deposit held by the DataObject before loading it.
            if (controlFinancialSummary == null)
            {
                controlFinancialSummary = new ControlFinancialSummary();
            }
            controlFinancialSummary.AttachSliderToForm(this.ParentDOForm, null);
            controlFinancialSummary.Deposit = (Deposit)this.DataObject.GO;
            controlFinancialSummary.LoadData();
        }

        protected void FetchData(ObjectContext objectContext, Guid depositUid)
        {
            // Fetches the deposit graph through the named "LoadDeposit" fetch, keyed by the
            // @DepositUid parameter, into the given context.
            objectContext.FetchEntityListWithTimeout("LoadDeposit", 0, "@DepositUid", depositUid);
        }

        private static void fetchDetailData(ObjectContext objectContext, Guid depositUid)
        {
            // Static so that the static deleteVoid can load the deposit's detail rows with the
            // "LoadDepositDetails" fetch.
            objectContext.FetchEntityList("LoadDepositDetails", "@DepositUid", depositUid);
        }

        protected void FetchChangedTransaction(ObjectContext objectContext, Guid transactionUid)
        {
            // Loads one transaction into the given context through the "LoadDepositTransaction"
            // fetch, keyed by the @transactionUid parameter.
            objectContext.FetchEntityList("LoadDepositTransaction", "@transactionUid", transactionUid);
        }

        protected void implementLocking(Deposit deposit)
        {
            // GetDepositLock fills info with the current holder's details when it cannot grant the
            // lock. The null branch below reads info.LockBy, HostName and LockDateStart from it.
            ILockInfo info = null;
            this._lock = ClientLockHelper.GetDepositLock(PrmApplication.RuntimeContext, deposit.DepositUid,
                                 PrmApplication.RuntimeContext.CurrentUserGuid, _lockInstance,
                                 out info, ParentForm);
            // When the lock is refused, the form switches to read-only. The holder is logged when
            // debug logging is on, and the user is told the deposit will open read-only.
            if (this._lock == null)
            {
                ParentDOForm.IsReadOnly = true;
                string lockedByUser = cyviRix.Prm.BusinessObject.Lock.GetLockedByUserData(deposit.Context, info.LockBy, info.HostName, info.LockDateStart);
                log4net.ILog logger = Logging.MyLogger;
                if (logger.IsDebugEnabled)
                {
                    string depositRef = "deposit: " + deposit.ReferenceNumber;
                    logger.Debug("ControlDeposit - " + depositRef + " is locked by: " + lockedByUser);
                }
                string lockMessage = lockedByUser + " currently has this deposit locked.";
                System.Windows.Forms.MessageBox.Show(lockMessage + System.Environment.NewLine + System.Environment.NewLine + "The deposit will open in read-only mode.",
                    "Deposit in Use", MessageBoxButtons.OK);
            }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            if (!DesignMode)
            {
                // Skipped in the designer, where the host form is not available. This subscription
                // is what later unlocks the deposit after the form saves and closes.
                ParentDOForm.ClosingAfterSave += new EventHandler(this.ParentDOForm_ClosingAfterSave);
            }
            base.OnLoad(e);
        }

        protected virtual bool PerformReassignBatch(Guid targetBatchUid)
        {
            bool success = true;
            bool unallocatedDependency = false;
            string errorMessage = null;
            string errorReason = null;

            // Returns true without changes when the deposit has no batch. Otherwise it reloads the
            // detail rows, the target batch and the deposit in a child context, so the batch
            // change is made and saved there.
            Deposit deposit = (Deposit)this.DataObject.GO;
            if (deposit == null)
            {
                errorMessage = "Could not obtain deposit info to test for batch reassignment";
                System.Windows.Forms.MessageBox.Show(errorMessage, "Reassign Batch Results", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
                ARBatch currentBatch = deposit.ARBatch;
                if (currentBatch == null)
                {
                    return true;
                }
                string currentBatchName = deposit.ARBatch.Name;
                using (ObjectContext context = ObjectContextFactory.CreateChildContext(deposit.Context, "Deposit Reassign Batch"))
                {

                    context.FetchEntityList("LoadDepositDetailsForReassignBatch", false, "@depositUid", deposit.DepositUid);
                    ARBatchFactory arBatchFactory = new ARBatchFactory(context);
                    ARBatch targetBatch = arBatchFactory.FindObject(targetBatchUid);
                    if (targetBatch == null)
                    {
                        errorMessage = "Could not obtain target deposit info to test for batch reassignment";
                        System.Windows.Forms.MessageBox.Show(errorMessage, "Reassign Batch Results", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }


                    DepositFactory depositFactory = new DepositFactory(context);
                    Deposit deposit2 = depositFactory.FindObject(deposit.DepositUid);
                    if (deposit2 == null)
                    {
                        errorMessage = "Could not obtain deposit info to test for batch reassignment";
                        System.Windows.Forms.MessageBox.Show(errorMessage, "Reassign Batch Results", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    // ChangeARBatch reports failure through its return value, with a reason and an
                    // unallocated-dependency flag in the out parameters.
                    success = deposit2.ChangeARBatch(targetBatchUid, out errorReason, out unallocatedDependency);

                    if (!success & unallocatedDependency)
                    {
                        // Example: reference "R1" dated 3/4 with reason "Unallocated" shows
                        // "Deposit: R1 Date: 3/4" followed by "Unallocated" on a new line.
                        errorMessage = "Deposit: " + deposit2.ReferenceNumber + " Date: " + deposit2.DepositDate.ToShortDateString();
                        errorMessage += "\n" + errorReason;
                        System.Windows.Forms.MessageBox.Show(errorMessage, "Reassign Batch Results", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    context.SaveChanges();

                }
            return true;
        }

        protected virtual int GetFirstError()
        {
            // 0 means no error. IsValid depends on this value, so the base control always counts
            // as valid until a subclass returns a non-zero code.
            return (0);
        }
        protected virtual bool IsValid()
        {
            return (this.GetFirstError() == 0);
        }
        protected virtual string GetIsValidErrorText()
        {
            // Text appended in parentheses to the incomplete-deposit messages. null, the base
            // value, adds nothing.
            return (null);
        }
        /// <summary>
        /// Called by buttonNew_Click after the incomplete-deposit message. The base version does
        /// nothing, and subclasses move focus to the failing field.
        /// </summary>
        protected virtual void SetCursorFocusOnError()
        {
        }

        /// <summary>
        /// Handles the Deposit Transaction Superbill Add command
        /// </summary>
        /// <param name="sbpUid">The Superbill Procedure Uid</param>
        /// <param name="sbReference">The Superbill Procedure Reference</param>
        private void transactionDepositDetails_DepositTransactionsSuperbillAdd(Guid sbpUid, string sbReference)
        {
            Deposit d = (Deposit)this.DataObject.EO;
            if (!this.IsValid())
            {
                string strError = GetIsValidErrorText();
                MessageBox.Show(ParentForm, String.Format("Deposit {0} for {1} on {2} is not complete.  Deposit must be complete and saved before adding a superbill transaction. {3}",
                        String.IsNullOrEmpty(this.ReferenceNumber) ? "(Reference Number)" : this.ReferenceNumber, this.AmountInverse, String.IsNullOrEmpty(this.depositDate) ? "(Deposit Date)" : this.depositDate,
                        (!String.IsNullOrEmpty(strError)) ? "(" + strError + ")" : null), String.Format("Add Superbill Transaction({0})", sbReference), MessageBoxButtons.OK);
                return;
            }
            SaveData(false);
            Context.SaveChanges(true, 30, null);
            transactionDepositDetails.AddSuperbill(sbpUid);
        }
        /// <summary>
        /// Handles the Deposit Transaction Transaction Changed command
        /// </summary>
        /// <param name="transactionUid">The Transaction Uid</param>
        /// <param name="transactionName">The Transaction Description</param>
        private void transactionDepositDetails_DepositTransactionsModify(Guid transactionUid, string transactionName)
        {
            SaveData(false);
            Context.SaveChanges(true, 30, null);
        }

        /// <summary>
        /// Indicates if a transaction detail has been modified
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void transactionDepositDetails_ModifiedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        /// <summary>
        /// Handles the Deposit Transaction Transaction Deleted command
        /// </summary>
        /// <param name="transactionUid">The Superbill Procedure Uid</param>
        protected void transactionDepositDetails_DepositTransactionsDelete(Guid transactionUid)
        {
            refreshAmount();
            EnableFindPayer();
        }

        protected virtual void EnableFindPayer()
        {
        }

        protected virtual void refreshAmount()
        {
        }

        protected virtual void refreshUnallocated(ViewDeposit vd)
        {
        }

        /// <summary>
        /// Sets MinimumSize equal to the initial size, 746 by 220, so the control cannot shrink
        /// below its starting layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // ControlDeposit
            //
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(746, 220);
            this.Name = "ControlDeposit";
            this.Size = new System.Drawing.Size(746, 220);
            this.ResumeLayout(false);
        }

        protected delegate void ResetDelegate(Deposit d);
    }
}
