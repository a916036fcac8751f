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
        [Fact]
        public void TrackTransactionsListsAPostedPayment()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, depositUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedClerk(ctx);
                    Guid batchUid = session.SeedBatch(ctx, "Front desk");
                    Guid patientUid = session.SeedPatient(ctx, "Doe", "Jane");
                    Guid partyUid = session.SeedSelfPay(ctx, patientUid);
                    Guid typeUid = session.SeedPaymentType(ctx, "Check");
                    session.SeedSuperbill(ctx, patientUid, partyUid, batchUid, 100m);
                    depositUid = session.SeedDeposit(ctx, batchUid, partyUid, typeUid, "CK-100", 40m);
                    // A payment not yet applied to a charge has made no transaction.
                    session.SeedDeposit(ctx, batchUid, partyUid, typeUid, "CK-200", 25m);
                    ctx.SaveChanges();
                }
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    new DepositFactory(ctx).FindObject(depositUid).AutoAllocate(false, null);
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var transactions = session.OpenSearch("billingPaymentsTrackTransaction", "Transactions");
                AR_ViewTransactions listed = Assert.Single(session.Listed<AR_ViewTransactions>(transactions));
                Assert.Equal(depositUid, listed.DepositUids);
                Assert.Equal(40m, listed.PatientDistribution);
                string[] row = session.RowText(transactions, t => true);
                Assert.Contains(row, text => text.StartsWith("CK-100"));
                Assert.Contains("Doe, Jane", row);
                transactions.Item1.Invoke(new Action(transactions.Item1.Close));
            }
        }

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
                    new FinancialCenterFactory(ctx).CreateObject(Guid.NewGuid()).Name = "Closed Office";
                    new FinancialCenterFactory(ctx).FindFirst("Name = {0}", "Closed Office").Inactive = true;
                    Guid batchUid = session.SeedBatch(ctx, "Front desk");
                    Guid patientUid = session.SeedPatient(ctx, "Doe", "Jane");
                    Deposit deposit = new DepositFactory(ctx).FindObject(session.SeedDeposit(ctx, batchUid, session.SeedSelfPay(ctx, patientUid), session.SeedPaymentType(ctx, "Check"), "CK-100", 40m));
                    deposit.TargetFinancialCenterUid = centerUid;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                session.OpenWindow("billingUpdateClosingDate");
                FormEdit closing = session.WaitForForm<FormEdit>(f => f.PrmDOUserControl is ControlUpdateClosingDate);
                PrmSpreadSingleSheetNeo grid = (PrmSpreadSingleSheetNeo)closing.Invoke(new Func<PrmSpreadSingleSheetNeo>(() =>
                    closing.Controls.Find("_financialCenterSpread", true).OfType<PrmSpreadSingleSheetNeo>().Single()));
                session.WaitFor(() => (bool)closing.Invoke(new Func<bool>(() => grid.RowCount > 0)));
                ClientSession.AssertNoError();
                AR_ViewFinancialCenterClosingSummary summary = (AR_ViewFinancialCenterClosingSummary)closing.Invoke(new Func<object>(() =>
                    Assert.Single(Enumerable.Range(0, grid.RowCount).Select(r => grid.GetDataObjectForRow(r)))));
                Assert.Equal(centerUid, summary.FinancialCenterUid);
                // Today's unapplied payment holds the close back to yesterday.
                Assert.Equal(40m, summary.TotalDepositReceiptBalance);
                Assert.Equal(DateTime.Today.AddDays(-1), summary.ARCanCloseThroughDate.DateTime);
                string[] row = (string[])closing.Invoke(new Func<string[]>(() => Enumerable.Range(0, grid.ColumnCount).Select(c => grid.Sheet.Cells[0, c].Text).ToArray()));
                Assert.Contains("Main Office", row);
                Assert.Contains("$40.00", row);
                closing.Invoke(new Action(closing.Close));
            }
        }
    }
}
