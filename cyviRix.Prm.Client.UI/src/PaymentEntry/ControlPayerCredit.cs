/*
 * A WinForms user control that shows one payer credit. It loads the credit by uid into an object
 * context, fills read-only lookups and amount boxes from the matching ViewPayerCredit row, and
 * lets the user edit only the note. InitUI builds the menu strip and the docked
 * transaction-details slider on ParentDOForm, so InitDOControl and LoadData, which use the slider
 * and its grid, depend on it having run first. AR_Transaction update notifications refetch the
 * credit and refresh the available balance and caption. SaveDataToAppServer copies the note back,
 * announces the change when there is one, and saves the context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Crownwood.DotNetMagic.Docking;

using Neo.Core;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo;
using System.Linq;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    /// <summary>
    /// Summary description for ControlPayerCredit
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(true)]
    public class ControlPayerCredit : PrmDOUserControl, IControlAsyncEdit, IControlAsyncView, IControlView, IControlConfiguration
    {
        /// <summary>
        /// Uid of the credit to load, set by the uid constructor. LoadPayerCreditData resets it to
        /// Guid.Empty, so a second LoadDataFromAppServer call loads nothing and wraps null.
        /// </summary>
        protected Guid _payerCreditUid;
        protected PrmLabel _labelBillingProvider;
        protected FindTextControl _findFinancialCenter;
        protected PrmLabel _labelFinancialCenter;
        protected FindTextControl _findBillingProvider;
        protected PrmLabel _labelServiceSite;
        protected FindTextControl _findServiceSite;

        /// <summary>
        /// Created by LoadSliderControls during InitUI and null before that, which is why
        /// SaveConfiguration checks it.
        /// </summary>
        protected PrmSlider<ControlTransactions> sliderTransactionDepositDetails;
        protected ControlTransactions transactionDepositDetails;
        private PrmMenuStrip mainMenu;
        private PrmToolStripMenuItem menuExit;
        private PrmToolStripMenuItem menuFile;
        private PrmToolStripMenuItem menuShowTransactionDetails;
        private PrmToolStripMenuItem menuView;
        /// <summary>
        /// Passed to the slider's constructor in LoadSliderControls; InitUI gives it its name and
        /// text but does not add it to mainMenu.
        /// </summary>
        private PrmToolStripMenuItem menuSliders;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The only field whose value SaveDataToAppServer writes back to the entity.
        /// </summary>
        private PrmSpellCheckNote _note;
        protected PrmLabel _labelDeposit;
        private PrmLinkLabel _linkDeposit;
        private FindTextControl _findBatch;
        protected PrmLabel _labelBatch;
        /// <summary>
        /// Shows ReceiptBalance as currency, blank when zero; refreshAmount rewrites it after each
        /// transaction notification.
        /// </summary>
        private PrmTextBox _txtUnallocated;
        /// <summary>
        /// Shows Receipt as currency, blank when zero; only LoadData sets it.
        /// </summary>
        private PrmTextBox _txtAmount;
        protected PrmLabel lblUnallocated;
        protected PrmLabel lblAmount;
        protected PrmLabel _labelRenderingProvider;
        protected FindTextControl _findRenderingProvider;

        /// <summary>
        /// Leaves _payerCreditUid as Guid.Empty, so LoadDataFromAppServer returns a PrmDataObject
        /// wrapping null.
        /// </summary>
        public ControlPayerCredit()
        {
            // This call is required by the Windows.Forms Form Designer.
            InitializeComponent();
        }

        public ControlPayerCredit(Guid payerCreditUid)
        {
            // This call is required by the Windows.Forms Form Designer.
            InitializeComponent();

            _payerCreditUid = payerCreditUid;
        }

        public event EventHandler CaptionChanged;
        /// <summary>
        /// Raises the <see cref="E:CaptionChanged" /> event.
        /// </summary>
        protected virtual void OnCaptionChanged()
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler captionChanged = this.CaptionChanged;
            // Testing the local copy avoids a null call if the last handler unsubscribes between
            // the check and the invoke.
            if (captionChanged != null)
                captionChanged(this, EventArgs.Empty);
        }

        public string FormSwitchName
        {
            get { return "Payer Credit"; }
        }

        public bool FormSizable
        {
            get { return true; }
        }
        /// <summary>
        /// Intentionally empty; only the slider layout is persisted, and only on save.
        /// </summary>
        public void LoadConfiguration(string name)
        {
        }


        public void SaveConfiguration(string name)
        {
            // Save slider spacesizes
            if (sliderTransactionDepositDetails != null) sliderTransactionDepositDetails.SaveConfiguration(null);
        }

        public void AttachControlsToForm(IPrmForm parentForm)
        {
        }

        /// <summary>
        /// The context is always empty; SetCaption supplies the note-based context once data is
        /// loaded.
        /// </summary>
        public void GetCaption(out string formName, out string context)
        {
            formName = "Payer Credit";
            context = string.Empty;
        }

        /// <summary>
        /// Uses the PrmApplication.ObjectContext to load the DO with all it's children from the server - with performance in mind.
        /// </summary>
        /// <returns></returns>
        public virtual bool LoadDataFromAppServer(Neo.Core.ObjectContext objectContext, out object initObject)
        {
            // Assigned up front because an out parameter must be set on every path.
            initObject = null;

            AR_PayerCredit payerCredit = null;
            // With an empty uid no fetch happens and the PrmDataObject wraps null; the method
            // returns true either way.
            if (_payerCreditUid != Guid.Empty)
                payerCredit = LoadPayerCreditData(_payerCreditUid, objectContext);

            initObject = new PrmDataObject(payerCredit);
            return true;
        }

        /// <summary>
        ///  Does whatever is needed to initialize the control, preparing it for data to be pumped in.
        /// </summary>
        /// <returns></returns>
        public void InitUI(Neo.Core.ObjectContext objectContext, object initObject)
        {
            this.SuspendLayout();

            // The menu strip is built here rather than in InitializeComponent because it goes onto
            // ParentDOForm's top tool strip panel.
            mainMenu = new PrmMenuStrip();


            //
            // mainMenu
            //
            menuFile = new PrmToolStripMenuItem();
            menuExit = new PrmToolStripMenuItem();
            menuView = new PrmToolStripMenuItem();

            menuShowTransactionDetails = new PrmToolStripMenuItem();
            menuSliders = new PrmToolStripMenuItem();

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
            // MenuActivate re-syncs the View menu check mark with the slider's actual visibility
            // each time the menu opens.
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
            this.menuShowTransactionDetails});
            this.menuView.Index = 0;
            this.menuView.Name = "menuView";
            this.menuView.Size = new System.Drawing.Size(41, 20);
            this.menuView.Text = "&View";

            //
            // this.menuShowTransactionDetails
            // 
            this.menuShowTransactionDetails.Description = "Uncheck to hide transaction details tab";
            this.menuShowTransactionDetails.Index = 0;
            this.menuShowTransactionDetails.Name = "menuShowTransactionDetails";
            this.menuShowTransactionDetails.Size = new System.Drawing.Size(224, 22);
            this.menuShowTransactionDetails.Text = "Transaction details";
            // The click handler flips Checked itself and then shows or hides the slider to match.
            this.menuShowTransactionDetails.Click += new System.EventHandler(this.menuShowTransactionDetails_Click);

            //
            // this.menuSliders
            // 
            this.menuSliders.Description = null;
            this.menuSliders.Index = 0;
            this.menuSliders.Name = "menuTransactionDepositDetails";
            this.menuSliders.Size = new System.Drawing.Size(108, 22);
            this.menuSliders.Text = "SliderTransactionDepositDetails";
            // 
            // PrmForm
            // 
            
            this.ParentDOForm.ToolStripContainer.TopToolStripPanel.Controls.Add(this.mainMenu);
            // Registering the strip as the form's MainMenuStrip lets the form route menu shortcuts
            // such as the & mnemonics to it.
            this.ParentDOForm.MainMenuStrip = this.mainMenu;


            // Creates sliderTransactionDepositDetails and transactionDepositDetails; InitDOControl
            // and LoadData dereference both, so this must run before them.
            LoadSliderControls();

            this.ParentDOForm.Size = new Size(1130, 550);

            // Subscribe to updates about ledger transactions.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(AR_Transaction), ledgerTransactionChanged);

            // When financials are disabled on the client, the whole parent form is made read-only.
            if(!Financials.EnableFinancialsOnClient())
                this.ParentDOForm.IsReadOnly = true;

            this.mainMenu.ResumeLayout();
            this.ResumeLayout();
        }

        /// <summary>
        /// Only the type name is tested, so every AR_Transaction notification, whatever its
        /// primaryKey, refetches this credit and refreshes the balance.
        /// </summary>
        public virtual void ledgerTransactionChanged(Type businessObject, Guid primaryKey, Object[] parms)
        {
            //// Only reload if LedgerTransaction for us
            if (businessObject.Name == "AR_Transaction")
            {
                // Assumes DataObject.EO holds a loaded AR_PayerCredit; the refetch reuses that
                // entity's own context.
                AR_PayerCredit payerCredit = (AR_PayerCredit)DataObject.EO;
                FetchData(payerCredit.Context, payerCredit.PayerCreditUid);
                refreshAmount();
            }
        }

        /// <summary>
        /// Reads the balance from a fresh ViewPayerCredit lookup rather than the entity. If no row
        /// is found the box keeps its old text, but the caption is still reset. Example: a
        /// ReceiptBalance of 0 gives an empty box, while 125.5 formats through {0:C} as currency
        /// text such as $125.50 under a US culture.
        /// </summary>
        protected virtual void refreshAmount()
        {
            AR_PayerCredit payerCredit = (AR_PayerCredit)DataObject.EO;
            ViewPayerCreditFactory fac = new ViewPayerCreditFactory(payerCredit.Context);
            ViewPayerCredit vpc = fac.FindObject(payerCredit.PayerCreditUid);
            if (vpc != null)
            {
                _txtUnallocated.Text = vpc.ReceiptBalance == 0 ? "" : string.Format("{0:C}", vpc.ReceiptBalance);
            }
            SetCaption();
            
        }


        /// <summary>
        /// Uses the note as the caption context when it is non-empty and "(Payer Credit)"
        /// otherwise; a null note would throw at Length.
        /// </summary>
        protected virtual void SetCaption()
        {
            //Set caption
            AR_PayerCredit payerCredit = (AR_PayerCredit)DataObject.EO;
            string caption = payerCredit.Note.Length > 0 ? payerCredit.Note : "(Payer Credit)";
            ParentDOForm.SetCaption("Payer Credit", caption);

        }

        /// <summary>
        /// Always reports success, so nothing here ever blocks a save.
        /// </summary>
        public virtual bool ValidateData(out string message)
        {
            message = null;
            return true;
        }

        /// <summary>
        /// Save the current UI record to the server for the assigned objectContext.
        /// </summary>
        /// <returns></returns>
        public bool SaveDataToAppServer(Neo.Core.ObjectContext objectContext)
        {
            AR_PayerCredit payerCredit = (AR_PayerCredit)DataObject.EO;
            if (payerCredit != null)
            {
                // Only the note is compared, and the update notification goes out only when it
                // actually changed.
                if(_note.Text != payerCredit.Note)
                {
                    payerCredit.Note = _note.Text;
                    if (PrmApplication.ApplicationContext != null)
                        PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(payerCredit.GetType(), payerCredit.PayerCreditUid);
                }
            }

            // The context is saved even when the entity is null or the note is unchanged.
            objectContext.SaveChanges(true, 30, null);
            return true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Unsubscribe from updates about the current user.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(CurrentUser), this);
            // Both unsubscriptions run before the disposing check, so they happen whether
            // disposing is true or false.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(AR_Transaction), this);

            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._note = new cyviRix.Prm.Client.UI.BaseControls.PrmSpellCheckNote();
            this._labelBillingProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findBillingProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelServiceSite = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelDeposit = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._linkDeposit = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this._findBatch = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelBatch = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._txtUnallocated = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblUnallocated = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._txtAmount = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblAmount = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelRenderingProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findRenderingProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this._note)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findBillingProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findServiceSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtUnallocated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findRenderingProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // _note
            // 
            this._note.AcceptsReturn = true;
            this._note.AllowHorizontalScroll = false;
            this._note.AllowModifiedEvent = true;
            this._note.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this._note.ColumnName = null;
            this._note.ControlContextKey = "Note";
            this._note.FindTableName = "ListGeneralNote";
            this._note.Label = "Note  ";
            this._note.Location = new System.Drawing.Point(4, 149);
            this._note.LoginName = null;
            this._note.Modified = false;
            this._note.Name = "_note";
            this._note.NoteMaxLength = 250;
            this._note.Rtf = "";
            this._note.SaveWhenModified = true;
            this._note.Size = new System.Drawing.Size(522, 47);
            this._note.TabIndex = 606;
            this._note.UseExpandButton = false;
            // 
            // _labelBillingProvider
            // 
            this._labelBillingProvider.Location = new System.Drawing.Point(4, 33);
            this._labelBillingProvider.Name = "_labelBillingProvider";
            this._labelBillingProvider.Size = new System.Drawing.Size(107, 20);
            this._labelBillingProvider.TabIndex = 604;
            this._labelBillingProvider.Text = "Billing Provider";
            this._labelBillingProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findFinancialCenter
            // 
            this._findFinancialCenter.BackColor = System.Drawing.SystemColors.Control;
            this._findFinancialCenter.ColumnName = "";
            this._findFinancialCenter.ControlContextKey = "FinancialCenterUid";
            this._findFinancialCenter.FindTableName = "FinancialCenter";
            this._findFinancialCenter.Label = this._labelFinancialCenter;
            this._findFinancialCenter.Location = new System.Drawing.Point(117, 120);
            this._findFinancialCenter.Name = "_findFinancialCenter";
            this._findFinancialCenter.Size = new System.Drawing.Size(140, 20);
            this._findFinancialCenter.TabIndex = 603;
            this._findFinancialCenter.ToolTipText = "";
            // 
            // _labelFinancialCenter
            // 
            this._labelFinancialCenter.Location = new System.Drawing.Point(4, 120);
            this._labelFinancialCenter.Name = "_labelFinancialCenter";
            this._labelFinancialCenter.Size = new System.Drawing.Size(90, 20);
            this._labelFinancialCenter.TabIndex = 602;
            this._labelFinancialCenter.Text = "Financial Center";
            this._labelFinancialCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findBillingProvider
            // 
            this._findBillingProvider.BackColor = System.Drawing.SystemColors.Control;
            this._findBillingProvider.ColumnName = "";
            this._findBillingProvider.ControlContextKey = "ProviderUid";
            this._findBillingProvider.FindTableName = "ViewProvider";
            this._findBillingProvider.Label = this._labelBillingProvider;
            this._findBillingProvider.Location = new System.Drawing.Point(117, 33);
            this._findBillingProvider.Name = "_findBillingProvider";
            this._findBillingProvider.Size = new System.Drawing.Size(140, 20);
            this._findBillingProvider.TabIndex = 605;
            this._findBillingProvider.ToolTipText = "";
            // 
            // _labelServiceSite
            // 
            this._labelServiceSite.Location = new System.Drawing.Point(4, 91);
            this._labelServiceSite.Name = "_labelServiceSite";
            this._labelServiceSite.Size = new System.Drawing.Size(90, 20);
            this._labelServiceSite.TabIndex = 601;
            this._labelServiceSite.Text = "Service Site";
            this._labelServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findServiceSite
            // 
            this._findServiceSite.BackColor = System.Drawing.SystemColors.Control;
            this._findServiceSite.ColumnName = "";
            this._findServiceSite.ControlContextKey = "ServiceSiteUid";
            this._findServiceSite.FindTableName = "ListServiceSite";
            this._findServiceSite.Label = this._labelServiceSite;
            this._findServiceSite.Location = new System.Drawing.Point(117, 91);
            this._findServiceSite.Name = "_findServiceSite";
            this._findServiceSite.Size = new System.Drawing.Size(140, 20);
            this._findServiceSite.TabIndex = 600;
            this._findServiceSite.ToolTipText = "";
            // 
            // _labelDeposit
            // 
            this._labelDeposit.Location = new System.Drawing.Point(4, 4);
            this._labelDeposit.Name = "_labelDeposit";
            this._labelDeposit.Size = new System.Drawing.Size(90, 20);
            this._labelDeposit.TabIndex = 607;
            this._labelDeposit.Text = "Deposit";
            this._labelDeposit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _linkDeposit
            // 
            this._linkDeposit.AutoSize = true;
            this._linkDeposit.Location = new System.Drawing.Point(117, 10);
            this._linkDeposit.Name = "_linkDeposit";
            this._linkDeposit.Size = new System.Drawing.Size(109, 13);
            this._linkDeposit.TabIndex = 608;
            this._linkDeposit.TabStop = true;
            this._linkDeposit.Text = "(Payer Credit Deposit)";
            this._linkDeposit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._linkDeposit.ToolTipText = "Payer Credit Deposit";
            // 
            // _findBatch
            // 
            this._findBatch.BackColor = System.Drawing.SystemColors.Control;
            this._findBatch.ColumnName = "";
            this._findBatch.ControlContextKey = "ARBatchUid";
            this._findBatch.DisplayOrderColumn = null;
            this._findBatch.FindTableName = "ViewARBatch";
            this._findBatch.Location = new System.Drawing.Point(338, 33);
            this._findBatch.Margin = new System.Windows.Forms.Padding(4);
            this._findBatch.Name = "_findBatch";
            this._findBatch.NameColumnName = "";
            this._findBatch.Size = new System.Drawing.Size(188, 25);
            this._findBatch.TabIndex = 609;
            this._findBatch.ToolTipText = "";
            // 
            // _labelBatch
            // 
            this._labelBatch.Location = new System.Drawing.Point(267, 33);
            this._labelBatch.Name = "_labelBatch";
            this._labelBatch.Size = new System.Drawing.Size(64, 20);
            this._labelBatch.TabIndex = 610;
            this._labelBatch.Text = "Batch";
            this._labelBatch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelBatch.ToolTipText = "Batch";
            // 
            // _txtUnallocated
            // 
            this._txtUnallocated.AutoSize = false;
            this._txtUnallocated.ColumnName = "UndistributedBalance";
            this._txtUnallocated.ControlContextKey = "UndistributedBalance";
            this._txtUnallocated.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
            this._txtUnallocated.Location = new System.Drawing.Point(338, 91);
            this._txtUnallocated.Margin = new System.Windows.Forms.Padding(4);
            this._txtUnallocated.Mask = null;
            this._txtUnallocated.Name = "_txtUnallocated";
            this._txtUnallocated.OnEnterValue = null;
            this._txtUnallocated.ReadOnly = true;
            this._txtUnallocated.Size = new System.Drawing.Size(188, 25);
            this._txtUnallocated.TabIndex = 614;
            // 
            // lblUnallocated
            // 
            this.lblUnallocated.Location = new System.Drawing.Point(267, 91);
            this.lblUnallocated.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnallocated.Name = "lblUnallocated";
            this.lblUnallocated.Size = new System.Drawing.Size(50, 13);
            this.lblUnallocated.TabIndex = 613;
            this.lblUnallocated.Text = "Available";
            this.lblUnallocated.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _txtAmount
            // 
            this._txtAmount.AutoSize = false;
            this._txtAmount.ColumnName = "AmountInverse";
            this._txtAmount.ControlContextKey = "AmountInverse";
            this._txtAmount.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
            this._txtAmount.Location = new System.Drawing.Point(338, 62);
            this._txtAmount.Margin = new System.Windows.Forms.Padding(4);
            this._txtAmount.Mask = null;
            this._txtAmount.Name = "_txtAmount";
            this._txtAmount.OnEnterValue = null;
            this._txtAmount.ReadOnly = true;
            this._txtAmount.Size = new System.Drawing.Size(188, 25);
            this._txtAmount.TabIndex = 612;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(267, 62);
            this.lblAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(43, 13);
            this.lblAmount.TabIndex = 611;
            this.lblAmount.Text = "Amount";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelRenderingProvider
            // 
            this._labelRenderingProvider.Location = new System.Drawing.Point(4, 62);
            this._labelRenderingProvider.Name = "_labelRenderingProvider";
            this._labelRenderingProvider.Size = new System.Drawing.Size(107, 20);
            this._labelRenderingProvider.TabIndex = 615;
            this._labelRenderingProvider.Text = "Rendering Provider";
            this._labelRenderingProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findRenderingProvider
            // 
            this._findRenderingProvider.BackColor = System.Drawing.SystemColors.Control;
            this._findRenderingProvider.ColumnName = "";
            this._findRenderingProvider.ControlContextKey = "ProviderUid";
            this._findRenderingProvider.FindTableName = "ViewProvider";
            this._findRenderingProvider.Label = this._labelRenderingProvider;
            this._findRenderingProvider.Location = new System.Drawing.Point(117, 62);
            this._findRenderingProvider.Name = "_findRenderingProvider";
            this._findRenderingProvider.Size = new System.Drawing.Size(140, 20);
            this._findRenderingProvider.TabIndex = 616;
            this._findRenderingProvider.ToolTipText = "";
            // 
            // ControlPayerCredit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._labelRenderingProvider);
            this.Controls.Add(this._findRenderingProvider);
            this.Controls.Add(this._txtUnallocated);
            this.Controls.Add(this.lblUnallocated);
            this.Controls.Add(this._txtAmount);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this._labelBatch);
            this.Controls.Add(this._findBatch);
            this.Controls.Add(this._linkDeposit);
            this.Controls.Add(this._labelDeposit);
            this.Controls.Add(this._note);
            this.Controls.Add(this._labelBillingProvider);
            this.Controls.Add(this._findFinancialCenter);
            this.Controls.Add(this._findBillingProvider);
            this.Controls.Add(this._labelFinancialCenter);
            this.Controls.Add(this._labelServiceSite);
            this.Controls.Add(this._findServiceSite);
            this.Name = "ControlPayerCredit";
            this.Size = new System.Drawing.Size(535, 203);
            ((System.ComponentModel.ISupportInitialize)(this._note)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findBillingProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findServiceSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtUnallocated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findRenderingProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Loads the control data from the database
        /// </summary>
        public override void LoadData()
        {
            // Display values come from the ViewPayerCredit row with the same uid; only the note is
            // read from the entity itself.
            AR_PayerCredit payerCredit = (AR_PayerCredit)DataObject.EO;

            ViewPayerCreditFactory fac = new ViewPayerCreditFactory(payerCredit.Context);
            ViewPayerCredit vpc = fac.FindObject(payerCredit.PayerCreditUid);
            _linkDeposit.Text = vpc.ReferenceNumber;
            _findBillingProvider.SelectedGuid = vpc.ClaimingProviderUid;
            _findRenderingProvider.SelectedGuid = vpc.RenderingProviderUid;
            _findServiceSite.SelectedGuid = vpc.ServiceSiteUid;
            _findFinancialCenter.SelectedGuid = vpc.FinancialCenterUid;

            // The lookups only display the credit's assignments; disabling them keeps the user
            // from changing them.
            _findBillingProvider.Enabled = false;
            _findRenderingProvider.Enabled = false;
            _findServiceSite.Enabled = false;
            _findFinancialCenter.Enabled = false;

            _note.Text = payerCredit.Note;

            // The IncludeClosedBatches context value is set before SelectedGuid is assigned from
            // vpc.ARBatchUid.
            _findBatch.ControlContext.Add("IncludeClosedBatches", new ControlContextValue(true));
            _findBatch.SelectedGuid = vpc.ARBatchUid;
            _findBatch.Enabled = false;

            // Same blank-on-zero currency rule as refreshAmount: a Receipt of 0 shows nothing, any
            // other value shows {0:C} text.
            _txtAmount.Text = vpc.Receipt == 0 ? "" : string.Format("{0:C}", vpc.Receipt);
            _txtUnallocated.Text = vpc.ReceiptBalance == 0 ? "" : string.Format("{0:C}", vpc.ReceiptBalance);

            // Loads the transaction grid, then subscribes to CurrentUser updates, which Dispose
            // later removes.
            InitTransactionDepositUI();

            // Subscribe to updates about the current user.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(CurrentUser), currentUser_ARBatchChanged);
        }

        /// <summary>
        /// Passes the same data object to the slider's grid, so InitUI must already have created
        /// the slider.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            sliderTransactionDepositDetails.Control.InitDOControl(dataObject);
        }

        #region Private Methods

        /// <summary>
        /// Clears _payerCreditUid and any previously loaded context first. It creates a default
        /// context when none is passed, runs the LoadPayerCredit fetch into it, and then resolves
        /// the entity through AR_PayerCreditFactory in that same context.
        /// </summary>
        private AR_PayerCredit LoadPayerCreditData(Guid payerCreditUid, ObjectContext context)
        {
            _payerCreditUid = Guid.Empty;

            if (DataObject != null && DataObject.Context != null)
                DataObject.Context.Clear();

            // create context if one was not passed in
            if (context == null)
                context = PrmApplication.ApplicationContext.CreateDefaultObjectContext();

            //load payer credit entity
            FetchData(context, payerCreditUid);

            //attach the objectcontext to the controls DO so we have all the related objects focussed
            AR_PayerCreditFactory fac = new AR_PayerCreditFactory(context);
            AR_PayerCredit AR_PayerCredit = fac.FindObject(payerCreditUid);

            return AR_PayerCredit;
        }

        /// <summary>
        /// The slider hosts a ControlPayerCreditTransactions as its ControlTransactions, docked at
        /// the bottom of ParentDOForm. It is shown immediately, so the View menu starts out checked
        /// once MenuActivate syncs it.
        /// </summary>
        private void LoadSliderControls()
        {
            //
            // sliderTransactionDepositDetails
            //
            transactionDepositDetails = new ControlPayerCreditTransactions();
            // The menuSliders item is passed in so the slider can use it; 46 is passed as given to
            // PrmSlider.
            this.sliderTransactionDepositDetails = new cyviRix.Prm.Client.UI.BaseControls.PrmSlider<ControlTransactions>
                            (this.ParentDOForm, this.transactionDepositDetails, "Transaction Details", 46,
                            State.DockBottom, this.menuSliders);

            this.ParentDOForm.ToolStripContainer.DockingManager.ShowContent(this.sliderTransactionDepositDetails.Content);
            // The superbill-add handler is the one grid event wired here that does real work: it
            // saves before adding.
            this.transactionDepositDetails.DepositTransactionsSuperbillAdd += new ControlTransactions.DepositTransactionsSuperbillAdded(this.transactionDepositDetails_DepositTransactionsSuperbillAdd);
            this.transactionDepositDetails.DepositTransactionsModify += new ControlTransactions.DepositTransactionsModified(this.transactionDepositDetails_DepositTransactionsModify);
            this.transactionDepositDetails.DepositTransactionsDelete += new ControlTransactions.DepositTransactionsDeleted(this.transactionDepositDetails_DepositTransactionsDelete);

            this.transactionDepositDetails.ModifiedChanged += new EventHandler(this.transactionDepositDetails_ModifiedChanged);

        }


        /// <summary>
        /// Exit triggers the form's cancel button so it follows the normal cancel path. It does
        /// nothing when the parent is not a FormEdit or has no cancel button.
        /// </summary>
        private void menuExit_Click(object sender, System.EventArgs e)
        {
            cyviRix.Prm.Client.UI.BaseControls.FormEdit form = this.ParentDOForm as FormEdit;
            if (form != null && form.CancelButton != null)
            {
                form.CancelButton.PerformClick();
            }
        }

        private void menuShowTransactionDetails_Click(object sender, System.EventArgs e)
        {
            // Check state is toggled manually; the item is not set to check on click.
            this.menuShowTransactionDetails.Checked = !this.menuShowTransactionDetails.Checked;
            if (this.menuShowTransactionDetails.Checked)
                this.ParentDOForm.ToolStripContainer.DockingManager.ShowContent(this.sliderTransactionDepositDetails.Content);
            else
                this.ParentDOForm.ToolStripContainer.DockingManager.HideContent(this.sliderTransactionDepositDetails.Content);
        }

        private void prmMainMenu_MenuActivate(object sender, System.EventArgs e)
        {
            // Keeps the check mark correct when the slider was closed through the docking manager
            // rather than through this menu.
            this.menuShowTransactionDetails.Checked = this.sliderTransactionDepositDetails.Content.Visible;
        }


        /// <summary>
        /// Called from LoadData after the fields are filled.
        /// </summary>
        private void InitTransactionDepositUI()
        {
            // Transaction Details
            transactionDepositDetails.LoadData();
        }

        /// <summary>
        /// Subscribed to CurrentUser updates in LoadData; it currently takes no action.
        /// </summary>
        protected virtual void currentUser_ARBatchChanged(Type businessObject, Guid primaryKey, object[] parms)
        {
        }

        /// <summary>
        /// Fetch Data
        /// </summary>
        protected void FetchData(ObjectContext objectContext, Guid payerCreditUid)
        {
            objectContext.FetchEntityList("LoadPayerCredit", "@PayerCreditUid", payerCreditUid);
        }

        #endregion Private Methods

        #region Deposit Transaction Methods
        /// <summary>
        /// Saves pending control edits with SaveData(false) and commits the context before calling
        /// AddSuperbill with the superbill uid, so the credit is stored before the superbill is
        /// added.
        /// </summary>
        private void transactionDepositDetails_DepositTransactionsSuperbillAdd(Guid sbpUid, string sbReference)
        {
            SaveData(false);
            Context.SaveChanges(true, 30, null);

            transactionDepositDetails.AddSuperbill(sbpUid);

        }

        private void transactionDepositDetails_DepositTransactionsModify(Guid transactionUid, string transactionName)
        {
        }

        private void transactionDepositDetails_ModifiedChanged(object sender, EventArgs e)
        {
        }

        protected void transactionDepositDetails_DepositTransactionsDelete(Guid transactionUid)
        {
        }
        #endregion Deposit Transaction Methods


    }
}
