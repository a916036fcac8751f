/*
 * Turns the Billing ribbon tab's buttons into working commands. At load time it attaches drop-down
 * menus to the buttons laid out in the designer, and each menu item or wired button click opens a
 * screen. Most handlers pass MenuRibbon.ExecuteInvokeCommand an XML menuItem string whose invoke
 * attribute names, as text, the type and method to run, so a renamed target is not caught at
 * compile time. Track Superbill instead calls ControlSuperbillFilter directly and chooses a
 * patient-scoped or general view from the hosting form. The credit card consent item closes the
 * toolbar extension and then calls MainMenu. The menus are attached only in OnLoad outside design
 * mode, so none exist before the control loads.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.Billing;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PaymentEntry;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using cyviRix.Prm.Client.UI.Properties;
using cyviRix.Prm.Client.UI.TrackClaims;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls
{
    public partial class BillingRibbon : PrmRibbonToolTab
    {
        /// <summary>
        /// Starts as Guid.Empty. The Track Superbill handler below reads the patient from the
        /// hosting form rather than from this property.
        /// </summary>
        public Guid PatientUid { get; set; } = Guid.Empty;

        public BillingRibbon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calls the base load first, then builds the menus. The DesignMode check keeps the Visual
        /// Studio designer from creating runtime menus and event handlers on the design surface.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
                CreateDropDownMenus();
        }

        /// <summary>
        /// Each drop-down or split button gets its own new ContextMenuStrip, and items appear in
        /// the order they are added. UpdateClosingDate and Statement get no menu; they rely only on
        /// the Click handlers wired in the designer.
        /// </summary>
        private void CreateDropDownMenus()
        {
            // Financial Batch is a Split button, so its first item reuses the button's own click
            // handler. The menu therefore repeats the main action ahead of the Default Batch
            // alternative.
            bntFinancialBatch.ContextMenuStrip = new ContextMenuStrip();
            bntFinancialBatch.ContextMenuStrip.Items.Add(
                new PrmToolStripMenuItem("Financial Batch", bntFinancialBatch_Click));
            bntFinancialBatch.ContextMenuStrip.Items.Add(new PrmToolStripMenuItem("Default Batch", defaultBatch_Click));
           
            // Split button as well: the first item repeats the direct Track Superbill action, and
            // the five items after it open related tracking screens.
            bntTrackSuperbill.ContextMenuStrip = new ContextMenuStrip();
            bntTrackSuperbill.ContextMenuStrip.Items.Add(
                new PrmToolStripMenuItem("Track Superbill", bntTrackSuperbill_Click));
            bntTrackSuperbill.ContextMenuStrip.Items.Add(new PrmToolStripMenuItem("Track Superbill Procedures", new EventHandler(trackSuperbillProcedures_Click)));
            bntTrackSuperbill.ContextMenuStrip.Items.Add(new PrmToolStripMenuItem("Visit without Superbill", new EventHandler(visitWithoutSuperbills_Click)));
            bntTrackSuperbill.ContextMenuStrip.Items.Add(new PrmToolStripMenuItem("Appointments without Superbill", new EventHandler(appointmentsWithoutSuperbills_Click)));
            bntTrackSuperbill.ContextMenuStrip.Items.Add(new PrmToolStripMenuItem("Care Management Review", new EventHandler(careManagementReview_Click)));
            bntTrackSuperbill.ContextMenuStrip.Items.Add(new PrmToolStripMenuItem("Track Financials", new EventHandler(trackFinancials_Click)));

            // Claims, Payments, Credit Card and Account Receivable are Dropdown buttons with no
            // designer Click handler, so these menu items are their only route to any screen.
            bntClaims.ContextMenuStrip = new ContextMenuStrip();
            bntClaims.ContextMenuStrip.Items.Add(new PrmToolStripMenuItem("Process Claims", new EventHandler(processClaims_Click)));
            bntClaims.ContextMenuStrip.Items.Add(new PrmToolStripMenuItem("Superbill Reports", new EventHandler(superbillReport_Click)));
            bntClaims.ContextMenuStrip.Items.Add(new PrmToolStripMenuItem("Filing History", new EventHandler(filingHistory_Click)));

            // Three of these five handlers add a securityid of trackpayment to their command
            // string and Copay Log adds copay. EDI Responses carries no securityid.
            bntPayments.ContextMenuStrip = new ContextMenuStrip();
            bntPayments.ContextMenuStrip.Items.Add(new PrmToolStripMenuItem("Copay Log", new EventHandler(copay_Click)));
            bntPayments.ContextMenuStrip.Items.Add(new PrmToolStripMenuItem("Track Payments", new EventHandler(trackPayments_Click)));
            bntPayments.ContextMenuStrip.Items.Add(new PrmToolStripMenuItem("Track Payer Credit", new EventHandler(trackPayerCredits_Click)));
            bntPayments.ContextMenuStrip.Items.Add(new PrmToolStripMenuItem("Track Transaction", new EventHandler(trackTransactions_Click)));
            bntPayments.ContextMenuStrip.Items.Add(new PrmToolStripMenuItem("EDI Responses", new EventHandler(trackERA_Click)));

            bntCreditCard.ContextMenuStrip = new ContextMenuStrip();
            bntCreditCard.ContextMenuStrip.Items.Add(new PrmToolStripMenuItem("Settlements", new EventHandler(creditCardSettlement_Click)));
            bntCreditCard.ContextMenuStrip.Items.Add(new PrmToolStripMenuItem("Transactions", new EventHandler(creditCardTransaction_Click)));
            bntCreditCard.ContextMenuStrip.Items.Add(new PrmToolStripMenuItem("Scheduled Payments", new EventHandler(creditCardScheduledPayments_Click)));
            bntCreditCard.ContextMenuStrip.Items.Add(new PrmToolStripMenuItem("Batch Processing of Credit Card Consent", new EventHandler(creditCardConsent_Click)));

            // These items pass method groups directly, which convert to EventHandler just as the
            // explicit new EventHandler(...) wrappers used above do.
            bntAccountReceivable.ContextMenuStrip = new ContextMenuStrip();
            bntAccountReceivable.ContextMenuStrip.Items.Add(new PrmToolStripMenuItem("Responsible Party Collections",
                acctRespPartyInCollections_Click));
            bntAccountReceivable.ContextMenuStrip.Items.Add(new PrmToolStripMenuItem("Insurance Promises",
                insCarrierPromises_Click));
            bntAccountReceivable.ContextMenuStrip.Items.Add(new PrmToolStripMenuItem("Print Collection Letters",
                printCollectionLetters_Click));
        }

        /// <summary>
        /// Like most handlers here, this one only builds an XML command. The invoke attribute holds
        /// the fully qualified type and method name, so moving or renaming
        /// ControlARBatchDefault.ShowARBatchDefault means editing this string by hand.
        /// </summary>
        private void defaultBatch_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                 "<menuItem context=\"1\" invoke=\"cyviRix.Prm.Client.UI.PrmGeneralControls.ControlARBatchDefault.ShowARBatchDefault\"></menuItem>");
        }

        /// <summary>
        /// Wired both to the button's Click in the designer and to the first menu item, so both
        /// entry points run the same command.
        /// </summary>
        private void bntFinancialBatch_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                 @"<menuItem context=""1"" invoke=""cyviRix.Prm.Client.UI.Billing.ControlARBatchFilter.TrackARBatch""></menuItem>");
        }

        /// <summary>
        /// Opens superbill tracking for the patient of the current form when there is one, and the
        /// general tracking view otherwise.
        /// </summary>
        private void bntTrackSuperbill_Click(object sender, EventArgs e)
        {
            var patuid = Guid.Empty;
            // The as-cast yields null when the ribbon's form is not a PrmDOForm. In that case
            // patuid stays Guid.Empty and the general view opens.
            var prmForm = this.MenuRibbon.RibbonPrmForm as PrmDOForm;
            if (prmForm != null)
            {
                patuid = prmForm.PatientUid;
            }

            // For example, on a PrmDOForm whose PatientUid is non-empty, the patient-scoped call
            // runs with a null second argument. A form whose PatientUid is Guid.Empty falls
            // through to TrackSuperbill.
            if (patuid != Guid.Empty)
            {
                ControlSuperbillFilter.TrackSuperbillForPatientWithContext(this.MenuRibbon.RibbonPrmForm, null, patuid);
            }
            else
            {
                ControlSuperbillFilter.TrackSuperbill(this.MenuRibbon.RibbonPrmForm);
            }
        }

        /// <summary>
        /// Designer-wired Click handler for the plain Statement button. It targets
        /// MainMenu.OpenBatchStatements instead of a filter control.
        /// </summary>
        private void bntStatement_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                            "<menuItem context=\"1\" invoke=\"cyviRix.Prm.Client.UI.MainMenu.OpenBatchStatements\"></menuItem>");
        }

        private void processClaims_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                             "<menuItem context=\"1\" invoke=\"cyviRix.Prm.Client.UI.TrackClaims.ControlTrackClaimsFilter.ProcessClaims\"></menuItem>");
        }

        private void trackSuperbillProcedures_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                            "<menuItem context=\"1\" invoke=\"cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlSuperbillProcedureFilter.TrackSuperbillProcedure\"></menuItem>");
        }
        private void visitWithoutSuperbills_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                            "<menuItem context=\"1\" invoke=\"cyviRix.Prm.Client.UI.Billing.ControlTrackVisitsWithoutSuperbill.TrackVisitsWithoutSuperbill\"></menuItem>");
        }
        private void appointmentsWithoutSuperbills_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                            "<menuItem context=\"1\" invoke=\"cyviRix.Prm.Client.UI.Billing.ControlTrackApptsWithoutSuperbill.TrackApptsWithoutSuperbill\"></menuItem>");
        }

        /// <summary>
        /// The command string carries a securityid of ViewHospitalRound alongside context and
        /// invoke.
        /// </summary>
        private void careManagementReview_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                             "<menuItem securityid=\"ViewHospitalRound\" context=\"1\" invoke=\"cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlCareManagementReviewFilter.CareManagementReviewFilters\"></menuItem>");
        }
        private void trackFinancials_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                             "<menuItem context=\"1\" invoke=\"cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlARFilter.TrackFinancials\"></menuItem>");
        }
        private void superbillReport_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                             "<menuItem context=\"1\" invoke=\"cyviRix.Prm.Client.UI.TrackClaims.ControlTrackClaimReportsFilter.TrackClaimReports\"></menuItem>");
        }
        private void filingHistory_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                             "<menuItem context=\"1\" invoke=\"cyviRix.Prm.Client.UI.TrackClaims.ControlProcessedClaimsFilter.TrackProcessedClaims\"></menuItem>");
        }
        /// <summary>
        /// securityid copay appears only on this item. The Track Payments, Payer Credit and
        /// Transaction items share trackpayment.
        /// </summary>
        private void copay_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                "<menuItem context=\"1\" securityid=\"copay\" invoke=\"cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlFilterCopayLog.TrackCopayLog\"></menuItem>");
        }
        private void trackPayments_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                "<menuItem context=\"1\" securityid=\"trackpayment\" invoke=\"cyviRix.Prm.Client.UI.Billing.ControlDepositFilter.TrackDeposits\"></menuItem>");
        }
        private void trackPayerCredits_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                "<menuItem context=\"1\" securityid=\"trackpayment\" invoke=\"cyviRix.Prm.Client.UI.Billing.ControlPayerCreditFilter.TrackPayerCredit\"></menuItem>");
        }
        private void trackTransactions_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                "<menuItem context=\"1\" securityid=\"trackpayment\" invoke=\"cyviRix.Prm.Client.UI.PaymentEntry.ControlFindTransaction.TrackTransactions\"></menuItem>");
        }        
        /// <summary>
        /// Labelled EDI Responses in the Payments menu. It invokes the ERA tracking filter.
        /// </summary>
        private void trackERA_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                "<menuItem context=\"1\" invoke=\"cyviRix.Prm.Client.UI.ERA.ControlERATrackingFilter.TrackERA\"></menuItem>");
        }

        private void creditCardSettlement_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                "<menuItem context=\"1\" invoke=\"cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlEasyPaySettlementHistory.ShowDetails\"></menuItem>");
        }

        private void creditCardTransaction_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                "<menuItem context=\"1\" invoke=\"cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard.ControlCreditCardTransactions.ShowDetails\"></menuItem>");
        }

        private void creditCardScheduledPayments_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                "<menuItem context=\"1\" invoke=\"cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard.ControlCreditCardScheduledPayments.ShowDetails\"></menuItem>");
        }

        /// <summary>
        /// Unlike the other items, this one bypasses ExecuteInvokeCommand and calls MainMenu
        /// directly, passing the ribbon's parent form.
        /// </summary>
        private void creditCardConsent_Click(object sender, EventArgs e)
        {
            // Runs before the consent screen opens, so the toolbar extension is already closed
            // when MainMenu.OpenBatchCreditCardConsent is called.
            this.CloseToolBarExtension(true);
            MainMenu.OpenBatchCreditCardConsent(this.MenuRibbon.ParentForm);
        }

        /// <summary>
        /// The three Account Receivable targets have type names directly under the
        /// cyviRix.Prm.Client.UI namespace, with no Billing or Filters segment.
        /// </summary>
        private void acctRespPartyInCollections_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                "<menuItem context=\"1\" invoke=\"cyviRix.Prm.Client.UI.ControlAccountResponsiblePartyFilter.ShowAccountResponsiblePartyFilter\"></menuItem>");
        }

        private void insCarrierPromises_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                "<menuItem context=\"1\" invoke=\"cyviRix.Prm.Client.UI.ControlInsurancePromiseFilter.ShowInsurancePromiseFilter\"></menuItem>");
        }

        private void printCollectionLetters_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                "<menuItem context=\"1\" invoke=\"cyviRix.Prm.Client.UI.ControlCollectionLetterPrintQueueFilter.ShowCollectionLetterPrintQueueFilter\"></menuItem> ");
        }

        /// <summary>
        /// Designer-wired Click handler for the plain Update Closing Date button, which has no
        /// drop-down menu.
        /// </summary>
        private void bntUpdateClosingDate_Click(object sender, EventArgs e)
        {
            this.MenuRibbon.ExecuteInvokeCommand(
                "<menuItem context=\"1\" invoke=\"cyviRix.Prm.Client.UI.Billing.ControlUpdateClosingDate.ShowUpdateClosingDate\"></menuItem>");
        }

        /// <summary>
        /// Overrides the base tab's RibbonMenuButtonText with a fixed Billing label.
        /// </summary>
        public override string RibbonMenuButtonText => "Billing";
    }
}
