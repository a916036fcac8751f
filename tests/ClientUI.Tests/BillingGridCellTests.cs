using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 053: the grids' date cells (PrmDateTimeCellType, a painted date picker) as the billing searches show them.
    public class BillingGridCellTests
    {
        [Fact]
        public void FinancialBatchesShowTheBatchsGLDate()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedClerk(ctx, "ARBatch");
                    session.SeedBatch(ctx, "Front desk");
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var batches = session.OpenSearch("billingFinancialBatch", "Batches");
                Assert.Contains(DateTime.Today.ToString("MM/dd/yyyy"), session.RowText(batches, b => true));
                // The cell paints its date, not the empty picker panel.
                Assert.True(session.CellInk(batches.Item2, "GLDate", 0) > 0.02);
                batches.Item1.Invoke(new Action(batches.Item1.Close));
            }
        }
    }
}
