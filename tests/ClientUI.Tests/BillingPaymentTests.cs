/*
 * Drives one billing window and three billing searches of the running client. Each test first
 * seeds rows through ClientSession in its own database context and saves them. It then starts the
 * client as the seeded clerk and opens the desktop. Next it opens a search by its navigation key,
 * or a window by its key, and checks both the data objects listed and the text of the row shown.
 * All seeding is saved and its context disposed before Start. Every form is read and closed
 * through Invoke, which runs the call on the thread that owns the form rather than on the test's
 * thread.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Billing;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the payment screens of the side navigation: track transactions (ControlFindTransaction over
    // AR_ViewTransactions) and update closing date (ControlUpdateClosingDate, the financial centers' closing summary of
    // AR_FinancialCenterClosingSummary_Load).
    public class BillingPaymentTests
    {
        /// <summary>
        /// Of two payments from the same self-pay party, only the one applied to the 100 superbill
        /// becomes a transaction, so exactly one row is expected.
        /// </summary>
        [Fact]
        public void TrackTransactionsListsAPostedPayment()
        {
            using (ClientSession session = new ClientSession())
            {
                // Declared outside the seeding block so they outlive its context and can be
                // compared with what the search lists.
                Guid userUid, depositUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    // The clerk's uid is what Start later logs in as.
                    userUid = session.SeedClerk(ctx);
                    Guid batchUid = session.SeedBatch(ctx, "Front desk");
                    Guid patientUid = session.SeedPatient(ctx, "Doe", "Jane");
                    Guid partyUid = session.SeedSelfPay(ctx, patientUid);
                    Guid typeUid = session.SeedPaymentType(ctx, "Check");
                    // The 100 charge is what the 40 deposit is later allocated against.
                    session.SeedSuperbill(ctx, patientUid, partyUid, batchUid, 100m);
                    depositUid = session.SeedDeposit(ctx, batchUid, partyUid, typeUid, "CK-100", 40m);
                    // A payment not yet applied to a charge has made no transaction.
                    session.SeedDeposit(ctx, batchUid, partyUid, typeUid, "CK-200", 25m);
                    ctx.SaveChanges();
                }
                // The allocation runs in a second context over the deposit already saved, found
                // again by its uid.
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    // Allocating turns the CK-100 deposit into a transaction; CK-200 is never
                    // allocated and so must stay out of the list.
                    new DepositFactory(ctx).FindObject(depositUid).AutoAllocate(false, null);
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                // Item1 of the returned pair is the search form itself, used at the end to close
                // it.
                var transactions = session.OpenSearch("billingPaymentsTrackTransaction", "Transactions");
                // Assert.Single fails on zero rows or on more than one, so this also proves the
                // unapplied CK-200 payment is absent.
                AR_ViewTransactions listed = Assert.Single(session.Listed<AR_ViewTransactions>(transactions));
                Assert.Equal(depositUid, listed.DepositUids);
                // The party is self-pay, so all 40 of the deposit counts as the patient's share.
                Assert.Equal(40m, listed.PatientDistribution);
                // The predicate accepts any row, and only one is listed.
                string[] row = session.RowText(transactions, t => true);
                // StartsWith only requires the cell to begin with the check number, not to equal
                // it.
                Assert.Contains(row, text => text.StartsWith("CK-100"));
                Assert.Contains("Doe, Jane", row);
                transactions.Item1.Invoke(new Action(transactions.Item1.Close));
            }
        }

        /// <summary>
        /// Of two financial centers, only the active one appears; its summary carries the 40
        /// received today and not yet applied.
        /// </summary>
        [Fact]
        public void UpdateClosingDateShowsTheFinancialCentersClosingSummary()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, centerUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedClerk(ctx, "monthendclose");
                    FinancialCenter center = new FinancialCenterFactory(ctx).CreateObject(Guid.NewGuid());
                    center.Name = "Main Office";
                    centerUid = center.FinancialCenterUid;
                    // The second center is created, found again by name and made inactive, so the
                    // single row asserted below shows inactive centers are left out.
                    new FinancialCenterFactory(ctx).CreateObject(Guid.NewGuid()).Name = "Closed Office";
                    new FinancialCenterFactory(ctx).FindFirst("Name = {0}", "Closed Office").Inactive = true;
                    Guid batchUid = session.SeedBatch(ctx, "Front desk");
                    Guid patientUid = session.SeedPatient(ctx, "Doe", "Jane");
                    // The party and payment type are seeded inline; the deposit is then loaded by
                    // the uid SeedDeposit returns so its center can be set.
                    Deposit deposit = new DepositFactory(ctx).FindObject(session.SeedDeposit(ctx, batchUid, session.SeedSelfPay(ctx, patientUid), session.SeedPaymentType(ctx, "Check"), "CK-100", 40m));
                    // Pointing the deposit at the first center is what gives that center's summary
                    // its 40 balance.
                    deposit.TargetFinancialCenterUid = centerUid;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                // A window, not a search: the edit form is recognised by the user control it
                // hosts.
                session.OpenWindow("billingUpdateClosingDate");
                FormEdit closing = session.WaitForForm<FormEdit>(f => f.PrmDOUserControl is ControlUpdateClosingDate);
                // The grid is looked up by control name on the form's own thread, since the form
                // belongs to the client's UI thread.
                PrmSpreadSingleSheetNeo grid = (PrmSpreadSingleSheetNeo)closing.Invoke(new Func<PrmSpreadSingleSheetNeo>(() =>
                    closing.Controls.Find("_financialCenterSpread", true).OfType<PrmSpreadSingleSheetNeo>().Single()));
                // The grid fills after the form shows, so the test polls until at least one row
                // exists before reading it.
                session.WaitFor(() => (bool)closing.Invoke(new Func<bool>(() => grid.RowCount > 0)));
                ClientSession.AssertNoError();
                // Every row's data object is collected, and Assert.Single proves only the active
                // center is listed.
                AR_ViewFinancialCenterClosingSummary summary = (AR_ViewFinancialCenterClosingSummary)closing.Invoke(new Func<object>(() =>
                    Assert.Single(Enumerable.Range(0, grid.RowCount).Select(r => grid.GetDataObjectForRow(r)))));
                Assert.Equal(centerUid, summary.FinancialCenterUid);
                // Today's unapplied payment holds the close back to yesterday.
                Assert.Equal(40m, summary.TotalDepositReceiptBalance);
                // Both sides are dates at midnight, so the comparison is on the day alone: today
                // minus one.
                Assert.Equal(DateTime.Today.AddDays(-1), summary.ARCanCloseThroughDate.DateTime);
                // The text of each cell of the first row, read on the UI thread.
                string[] row = (string[])closing.Invoke(new Func<string[]>(() => Enumerable.Range(0, grid.ColumnCount).Select(c => grid.Sheet.Cells[0, c].Text).ToArray()));
                Assert.Contains("Main Office", row);
                Assert.Contains("$40.00", row);
                closing.Invoke(new Action(closing.Close));
            }
        }

        /// <summary>
        /// The transaction set is reached through a chain: set to functional group to interchange,
        /// each linked by the parent's uid.
        /// </summary>
        [Fact]
        public void EdiResponsesListTheReceivedRemittance()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, setUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedClerk(ctx);
                    ERAInterchangeControl interchange = new ERAInterchangeControlFactory(ctx).CreateObject(Guid.NewGuid());
                    // Fields are assigned by name through SetProperty; the raw message string is
                    // checked again, unchanged, on the listed row.
                    interchange.SetProperty("RawMessage", "ISA*00*...~");
                    interchange.SetProperty("SenderID", "ACME");
                    interchange.SetProperty("ReceiverID", "PRACTICE");
                    interchange.SetProperty("DateTime", DateTime.Today);
                    interchange.SetProperty("UsageIndicator", "P");
                    ERAFunctionalGroup group = new ERAFunctionalGroupFactory(ctx).CreateObject(Guid.NewGuid());
                    // Without this link, and the set's link to its group, the set would have no
                    // interchange to take its raw message from.
                    group.ERAInterchangeControlUid = interchange.ERAInterchangeControlUid;
                    group.SetProperty("SenderCode", "ACME");
                    group.SetProperty("ReceiverCode", "PRACTICE");
                    group.SetProperty("DateTime", DateTime.Today);
                    group.SetProperty("ControlNumber", "1");
                    ERATransactionSet set = new ERATransactionSetFactory(ctx).CreateObject(Guid.NewGuid());
                    set.ERAFunctionalGroupUid = group.ERAFunctionalGroupUid;
                    set.PayerName = "Acme Health";
                    set.ReferenceID = "EFT-7788";
                    set.TotalMonetaryAmount = 125m;
                    // A table of name and string value pairs, applied in one loop to the set.
                    foreach (string[] value in new[] { new[] { "ControlNumber", "0001" }, new[] { "TransactionHandlingCode", "I" }, new[] { "CreditDebitFlagCode", "C" },
                        new[] { "PaymentMethodCode", "ACH" }, new[] { "TraceTypeCode", "1" }, new[] { "OriginatingCompanyIdentifier", "1512345678" } })
                        set.SetProperty(value[0], value[1]);
                    set.SetProperty("CheckIssueDate", DateTime.Today);
                    setUid = set.ERATransactionSetUid;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var responses = session.OpenSearch("billingPaymentsEDIResponses", "EDI Responses");
                ViewERATransactionSet listed = Assert.Single(session.Listed<ViewERATransactionSet>(responses));
                Assert.Equal(setUid, listed.ERATransactionSetUid);
                // The raw message stored on the interchange is read back through the set's listed
                // row, two links away.
                Assert.Equal("ISA*00*...~", listed.RawMessage);
                string[] row = session.RowText(responses, r => true);
                Assert.Contains("Acme Health", row);
                Assert.Contains("EFT-7788", row);
                // The set's 125 total, as the grid shows it.
                Assert.Contains("$125.00", row);
                responses.Item1.Invoke(new Action(responses.Item1.Close));
            }
        }

        /// <summary>
        /// The view's rows are written directly, with no batch process run to produce them.
        /// </summary>
        [Fact]
        public void CardConsentBatchesListTheirPayments()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, detailUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedClerk(ctx);
                    // The view's rows, as the card consent batch's handler (not in the tree) would leave them.
                    ViewBatchProcessDetailCreditCardConsents detail = new ViewBatchProcessDetailCreditCardConsentsFactory(ctx).CreateObject(Guid.NewGuid());
                    // Fresh uids serve for the batch process and the party; nothing else in the
                    // test refers to them.
                    detail.SetProperty("BatchProcessUid", Guid.NewGuid());
                    detail.SetProperty("AccountResponsiblePartyUid", Guid.NewGuid());
                    // The flags are set as the integers 0 and 1.
                    detail.SetProperty("HasError", 0);
                    detail.SetProperty("Generated", 1);
                    detail.SetProperty("AccountResponsiblePartyFullName", "Doe, Jane");
                    detail.SetProperty("PaymentAmount", 60m);
                    detail.SetProperty("Status", "Approved");
                    detailUid = detail.BatchProcessDetailUid;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var consents = session.OpenSearch("billingCreditCardBatchProcOfCCConsent", "Batch Processing of Credit Card Consents");
                // Comparing with a one-element array proves the search lists exactly the seeded
                // row and nothing else.
                Assert.Equal(new[] { detailUid }, session.Listed<ViewBatchProcessDetailCreditCardConsents>(consents).Select(d => d.BatchProcessDetailUid));
                string[] row = session.RowText(consents, d => true);
                Assert.Contains("Doe, Jane", row);
                Assert.Contains("$60.00", row);
                consents.Item1.Invoke(new Action(consents.Item1.Close));
            }
        }
    }
}
