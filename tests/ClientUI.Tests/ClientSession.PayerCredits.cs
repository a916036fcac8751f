using System;
using System.Drawing;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace ClientUI.Tests
{
    // The payer credits' part of the session: a responsible party payment whose remainder is kept as a payer credit of
    // a financial center, and a grid cell as the clerk sees it on the screen.
    internal partial class ClientSession
    {
        /// <summary>
        /// A payment of the party in the batch, all of it kept for the party as a payer credit of the financial center
        /// (payment entry's apply-remainder-to-account); answers the payer credit's uid.
        /// </summary>
        public Guid SeedPayerCredit(Guid batchUid, Guid responsiblePartyUid, Guid paymentTypeUid, Guid financialCenterUid, string reference, decimal amount)
        {
            Guid depositUid;
            using (ObjectContext ctx = OpenDatabase())
            {
                depositUid = SeedDeposit(ctx, batchUid, responsiblePartyUid, paymentTypeUid, reference, amount);
                new DepositFactory(ctx).FindObject(depositUid).TargetFinancialCenterUid = financialCenterUid;
                ctx.SaveChanges();
            }
            using (ObjectContext ctx = OpenDatabase())
            {
                new DepositFactory(ctx).FindObject(depositUid).ApplyRemainderToAccount(batchUid, financialCenterUid, Guid.Empty, Guid.Empty, null);
                ctx.SaveChanges();
                return new AR_PayerCreditFactory(ctx).FindFirst("DepositUid = {0}", depositUid).PayerCreditUid;
            }
        }

        /// <summary>
        /// The share of dark (text) pixels in the grid's cell (row, column named by its property) as the screen shows
        /// it, the screen's resolution taken from the grid as the logon dialog takes it from its own window.
        /// </summary>
        public double CellInk(PrmSpreadSingleSheetNeo grid, string column, int row)
        {
            return (double)grid.Invoke(new Func<double>(() =>
            {
                PrmApplication.SetDpi(grid);
                int col = Enumerable.Range(0, grid.ColumnCount).First(c => grid.GetColumnPropertyName(c) == column);
                grid.Spread.ShowCell(0, 0, row, col, FarPoint.Win.Spread.VerticalPosition.Nearest, FarPoint.Win.Spread.HorizontalPosition.Nearest);
                grid.Spread.Refresh();
                System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                object layout = typeof(FarPoint.Win.Spread.FpSpread).GetMethod("GetLayout", flags).Invoke(grid.Spread, null);
                Rectangle cell = (Rectangle)typeof(FarPoint.Win.Spread.FpSpread).GetMethod("CellRect", flags).Invoke(grid.Spread, new object[] { layout, row, col });
                cell.Inflate(-2, -2);
                using (Bitmap shot = new Bitmap(cell.Width, cell.Height))
                {
                    using (Graphics g = Graphics.FromImage(shot))
                        g.CopyFromScreen(grid.Spread.PointToScreen(cell.Location), Point.Empty, cell.Size);
                    int dark = 0;
                    for (int x = 0; x < shot.Width; x++)
                        for (int y = 0; y < shot.Height; y++)
                            if (shot.GetPixel(x, y).GetBrightness() < 0.4f)
                                dark++;
                    return (double)dark / (shot.Width * shot.Height);
                }
            }));
        }
    }
}
