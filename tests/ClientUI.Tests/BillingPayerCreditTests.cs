/*
 * Seeds batches, a self-paying party, a payment type, financial centers and payer credits, then
 * checks two ways into the payer credits search. In the first test, one credit's batch is locked
 * afterwards, and the default search must list only the credit of the open batch. In the second
 * test, the update closing date screen shows one summary row per center. A simulated click on the
 * main center's payer credit count opens the search on that center, which must list only its
 * credit.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Billing;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the payer credits: track payer credits of the side navigation (ControlPayerCreditFilter over 049's view
    // ViewPayerCredit, grid ViewPayerCreditFilter), and the update closing date screen's drill-downs
    // (ControlUpdateClosingDate over AR_FinancialCenterClosingSummary_LoadObjectLinks), which open it on a financial
    // center's payer credits.
    public class BillingPayerCreditTests
    {
        [Fact]
        public void TrackPayerCreditsListsTheCreditOfAnOpenBatch()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, openBatchUid, completeBatchUid, partyUid, typeUid, centerUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedClerk(ctx);
                    openBatchUid = session.SeedBatch(ctx, "Front desk");
                    completeBatchUid = session.SeedBatch(ctx, "Old desk");
                    partyUid = session.SeedSelfPay(ctx, session.SeedPatient(ctx, "Doe", "Jane"));
                    typeUid = session.SeedPaymentType(ctx, "Check");
                    FinancialCenter center = new FinancialCenterFactory(ctx).CreateObject(Guid.NewGuid());
                    center.Name = "Main Office";
                    centerUid = center.FinancialCenterUid;
                    ctx.SaveChanges();
                }
                // SeedPayerCredit takes uids, not a context, so it runs after the batches, party,
                // type and center are saved. Its returned uid is the one expected in the list.
                Guid openUid = session.SeedPayerCredit(openBatchUid, partyUid, typeUid, centerUid, "CK-100", 40m);
                session.SeedPayerCredit(completeBatchUid, partyUid, typeUid, centerUid, "CK-200", 25m);
                // The lock is written to the batch's raw IsLocked column in a later context, after
                // both credits exist.
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    // The old batch was completed since (a batch's Complete locks it).
                    new ARBatchFactory(ctx).FindObject(completeBatchUid).Row["IsLocked"] = true;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                // By default the search lists the credits of open batches.
                var credits = session.OpenSearch("billingPaymentsTrackPayerCredit", "Payer Credits");
                // Only the open batch's credit is expected, so CK-200 in the locked batch is left
                // out.
                Assert.Equal(new[] { openUid }, session.Listed<ViewPayerCredit>(credits).Select(c => c.PayerCreditUid));
                string[] row = session.RowText(credits, c => true);
                Assert.Contains("CK-100", row);
                // The 40m amount shows as "$40.00".
                Assert.Contains("$40.00", row);
                Assert.Contains("Main Office", row);
                credits.Item1.Invoke(new Action(credits.Item1.Close));
            }
        }

        [Fact]
        public void TheClosingSummaryDrillsDownToTheCentersPayerCredits()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, batchUid, partyUid, typeUid, mainUid, northUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedClerk(ctx, "monthendclose");
                    batchUid = session.SeedBatch(ctx, "Front desk");
                    partyUid = session.SeedSelfPay(ctx, session.SeedPatient(ctx, "Doe", "Jane"));
                    typeUid = session.SeedPaymentType(ctx, "Check");
                    FinancialCenter main = new FinancialCenterFactory(ctx).CreateObject(Guid.NewGuid());
                    main.Name = "Main Office";
                    mainUid = main.FinancialCenterUid;
                    FinancialCenter north = new FinancialCenterFactory(ctx).CreateObject(Guid.NewGuid());
                    north.Name = "North Office";
                    northUid = north.FinancialCenterUid;
                    ctx.SaveChanges();
                }
                // One credit per center. Main's count must be 1, and the drill-down must not bring
                // in North's CK-200.
                Guid mainCreditUid = session.SeedPayerCredit(batchUid, partyUid, typeUid, mainUid, "CK-100", 40m);
                session.SeedPayerCredit(batchUid, partyUid, typeUid, northUid, "CK-200", 25m);
                session.Start(userUid, false);
                session.OpenDesktop();

                session.OpenWindow("billingUpdateClosingDate");
                FormEdit closing = session.WaitForForm<FormEdit>(f => f.PrmDOUserControl is ControlUpdateClosingDate);
                PrmSpreadSingleSheetNeo grid = (PrmSpreadSingleSheetNeo)closing.Invoke(new Func<PrmSpreadSingleSheetNeo>(() =>
                    closing.Controls.Find("_financialCenterSpread", true).OfType<PrmSpreadSingleSheetNeo>().Single()));
                // The check waits until two grid rows carry data objects, one per seeded center.
                // Rows without a data object are not counted.
                session.WaitFor(() => (bool)closing.Invoke(new Func<bool>(() => Enumerable.Range(0, grid.RowCount).Count(r => grid.GetDataObjectForRow(r) != null) == 2)));
                ClientSession.AssertNoError();
                // Main's row is found by its center uid rather than by position, so the row order
                // of the summary does not matter.
                int mainRow = (int)closing.Invoke(new Func<int>(() => Enumerable.Range(0, grid.RowCount)
                    .Single(r => ((AR_ViewFinancialCenterClosingSummary)grid.GetDataObjectForRow(r)).FinancialCenterUid == mainUid)));
                Assert.Equal(1, ((AR_ViewFinancialCenterClosingSummary)closing.Invoke(new Func<object>(() => grid.GetDataObjectForRow(mainRow)))).PayerCreditCount);

                // The clerk follows the center's payer credit count.
                closing.BeginInvoke(new Action(() =>
                {
                    // The column is found by its bound property name, not by a fixed index.
                    int col = Enumerable.Range(0, grid.ColumnCount).First(c => grid.GetColumnPropertyName(c) == "PayerCreditCount");
                    // Scrolling the cell into view first gives CellRect a rectangle inside the
                    // visible layout.
                    grid.Spread.ShowCell(0, 0, mainRow, col, FarPoint.Win.Spread.VerticalPosition.Nearest, FarPoint.Win.Spread.HorizontalPosition.Nearest);
                    System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                    // GetLayout and CellRect are non-public FpSpread methods reached by
                    // reflection. If either is missing, GetMethod returns null and Invoke throws.
                    object layout = typeof(FarPoint.Win.Spread.FpSpread).GetMethod("GetLayout", flags).Invoke(grid.Spread, null);
                    System.Drawing.Rectangle cell = (System.Drawing.Rectangle)typeof(FarPoint.Win.Spread.FpSpread).GetMethod("CellRect", flags).Invoke(grid.Spread, new object[] { layout, mainRow, col });
                    // A left-button mouse-down at the cell's centre stands for the clerk's click,
                    // which triggers the drill-down.
                    typeof(System.Windows.Forms.Control).GetMethod("OnMouseDown", flags).Invoke(grid.Spread, new object[] { new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });
                }));
                // The drill-down opens a FormSearch titled "Payer Credits".
                FormSearch credits = session.WaitForForm<FormSearch>(f => f.Text == "Payer Credits");
                PrmSpreadSingleSheetNeo list = (PrmSpreadSingleSheetNeo)credits.Invoke(new Func<PrmSpreadSingleSheetNeo>(() =>
                    credits.Controls.Find("spread", true).OfType<PrmSpreadSingleSheetNeo>().Single()));
                // Opened on the center's credits, the window searches them at once.
                session.WaitFor(() => (bool)credits.Invoke(new Func<bool>(() => list.RowCount > 0)));
                ClientSession.AssertNoError();
                // Tuple.Create builds the window/grid pair Listed expects, the shape OpenSearch
                // returns.
                Assert.Equal(new[] { mainCreditUid }, session.Listed<ViewPayerCredit>(Tuple.Create(credits, list)).Select(c => c.PayerCreditUid));
                // The search is closed before the closing screen that opened it.
                credits.Invoke(new Action(credits.Close));
                closing.Invoke(new Action(closing.Close));
            }
        }
    }
}
