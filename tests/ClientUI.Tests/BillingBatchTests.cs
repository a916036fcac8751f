/*
 * Seeds data for the side navigation's batch searches, starts the client as the seeded clerk and
 * opens each search through the session helper. Each search's listed uids are compared with what
 * was seeded. The financial batches search must drop an inactive batch, and its Name link must
 * open the active one in an editor. The statements search must keep only the batch process of the
 * statements type, while document batch processing lists both. A separate test drives the GL date
 * cell type's shared editor directly, without a session.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the batch searches of the side navigation: financial batches (ControlARBatchFilter over ViewARBatch, grid
    // ViewARBatchFilter, a batch opening in its editor through LoadARBatch), and the batch processes of the statements
    // and of document batch processing (ControlFilterBatchProcess over ViewBatchProcess).
    public class BillingBatchTests
    {
        [Fact]
        public void FinancialBatchesListTheOpenBatchAndOpenIt()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, openUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedClerk(ctx, "ARBatch");
                    openUid = session.SeedBatch(ctx, "Front desk");
                    // A second batch is created and made inactive in the same step. Because only
                    // openUid may be listed, the search must leave inactive batches out.
                    new ARBatchFactory(ctx).FindObject(session.SeedBatch(ctx, "Old desk")).Inactive = true;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var batches = session.OpenSearch("billingFinancialBatch", "Batches");
                Assert.Equal(new[] { openUid }, session.Listed<ViewARBatch>(batches).Select(b => b.ARBatchUid));
                Assert.Contains("Front desk", session.RowText(batches, b => true));
                Assert.Contains(DateTime.Today.ToString("MM/dd/yyyy"), session.RowText(batches, b => true));
                // The GL date cell (053's PrmDateTimeCellType, a painted date picker) paints its date, not the empty picker panel.
                Assert.True(session.CellInk(batches.Item2, "GLDate", 0) > 0.02);

                // Clicking row 0's Name cell opens the batch in a FormEdit titled "Modify
                // Batch...", which appears on its own thread and is waited for.
                session.ClickCell(batches, "Name", 0);
                FormEdit editor = session.WaitForForm<FormEdit>(f => f.Text.StartsWith("Modify Batch"));
                // The name box is polled until it reads "Front desk". This waits for the batch's
                // fields to fill and checks that the clicked row's batch was opened.
                session.WaitFor(() => (bool)editor.Invoke(new Func<bool>(() => editor.Controls.Find("prmTextBoxName", true).Single().Text == "Front desk")));
                ClientSession.AssertNoError();
                editor.Invoke(new Action(editor.Close));
                batches.Item1.Invoke(new Action(batches.Item1.Close));
            }
        }

        [Fact]
        public void TheStatementsBatchListListsTheStatementBatches()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, statementsUid, claimsUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedClerk(ctx, "batchprocess");
                    statementsUid = SeedBatchProcess(ctx, SystemGuid.StatementsBatchProcessTypeUid, "Statements", "May statements");
                    // The claims process gets a fresh type uid, so it is the one the statements
                    // search must exclude.
                    claimsUid = SeedBatchProcess(ctx, Guid.NewGuid(), "Claims", "May claims");
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var statements = session.OpenSearch("billingAccountReceivableStatement", "Batch Process");
                // Only the statements process is expected, so this search filters on the
                // statements type uid.
                Assert.Equal(new[] { statementsUid }, session.Listed<ViewBatchProcess>(statements).Select(b => b.BatchProcessUid));
                Assert.Contains("May statements", session.RowText(statements, b => true));
                statements.Item1.Invoke(new Action(statements.Item1.Close));
            }
        }

        [Fact]
        public void DocumentBatchProcessingListsEveryBatchProcess()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, statementsUid, claimsUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedClerk(ctx, "batchprocess");
                    statementsUid = SeedBatchProcess(ctx, SystemGuid.StatementsBatchProcessTypeUid, "Statements", "May statements");
                    claimsUid = SeedBatchProcess(ctx, Guid.NewGuid(), "Claims", "May claims");
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var batches = session.OpenSearch("documentBatchProcessing", "Batch Process");
                // Both sides are sorted by uid, so the grid's row order does not matter.
                Assert.Equal(new[] { statementsUid, claimsUid }.OrderBy(u => u), session.Listed<ViewBatchProcess>(batches).Select(b => b.BatchProcessUid).OrderBy(u => u));
                // The row is picked by the claims uid, and its text must include the type name
                // "Claims" given in SeedBatchProcess.
                Assert.Contains("Claims", session.RowText(batches, b => ((ViewBatchProcess)b).BatchProcessUid == claimsUid));
                batches.Item1.Invoke(new Action(batches.Item1.Close));
            }
        }

        // The GL date cell's editor (053's PrmDateTimeCellType, one picker for all the cells of its column) gives an
        // empty cell no date after a cell with a date was edited.
        [Fact]
        public void AnEmptyDateCellIsEditedWithoutTheDateOfTheCellBefore()
        {
            PrmDateTimeCellType dates = new PrmDateTimeCellType();
            // A null grid and a default appearance at zoom 1 are enough to get the picker-hosting
            // control the cell type builds.
            Control editor = dates.GetEditorControl(null, new FarPoint.Win.Spread.Appearance(), 1f);
            // The user picks a date in one cell, then edits an empty one.
            editor.Controls.OfType<DateTimePicker>().Single().Value = new DateTime(2020, 3, 4);
            // The date set on the picker reads back through the cell type as 2020-03-04.
            Assert.Equal(new DateTime(2020, 3, 4), dates.GetEditorValue());
            // Setting null stands for opening an empty cell. GetEditorValue must then be null, not
            // the 2020-03-04 left in the shared picker.
            dates.SetEditorValue(null);
            Assert.Null(dates.GetEditorValue());
        }

        /// <summary>
        /// Finds the batch process type by uid or creates it under that uid, then names it. It adds
        /// a not-started batch process of that type, created now in UTC, and returns the process's
        /// uid for comparison with listed rows.
        /// </summary>
        private static Guid SeedBatchProcess(ObjectContext ctx, Guid typeUid, string typeName, string name)
        {
            // The statements type ships with a new database.
            ListBatchProcessType type = new ListBatchProcessTypeFactory(ctx).FindObject(typeUid) ?? new ListBatchProcessTypeFactory(ctx).CreateObject(typeUid);
            // Also renames the statements type when it already exists, so its row shows the name
            // given here.
            type.Name = typeName;
            BatchProcess batch = new BatchProcessFactory(ctx).CreateObject(Guid.NewGuid());
            batch.BatchProcessTypeUid = typeUid;
            batch.Name = name;
            batch.Status = BatchProcess.Statuss.NotStarted;
            batch.CreatedDateTime = DateTime.UtcNow;
            return batch.BatchProcessUid;
        }
    }
}
