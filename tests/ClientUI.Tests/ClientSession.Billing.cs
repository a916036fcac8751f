using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientUI.Tests
{
    // The billing searches' part of the session: a clerk granted the screens' securities, and the side navigation's
    // billing commands, each a search window (FormSearch) whose filter lists the rows of its view.
    internal partial class ClientSession
    {
        /// <summary>A clerk of the practice granted the securities named; answers the clerk's uid.</summary>
        public Guid SeedClerk(ObjectContext ctx, params string[] securityIds)
        {
            Person clerk = new PersonFactory(ctx).CreateObject();
            clerk.LastName = "Keller";
            clerk.FirstName = "Ann";
            Guid userUid = new UserPRMFactory(ctx).CreateObject(clerk.PersonUid).PersonUid;
            SeedDesktop(ctx, userUid, securityIds);
            return userUid;
        }

        /// <summary>A visit of the patient today with a provider of the practice's financial center.</summary>
        public Visit SeedVisit(ObjectContext ctx, Guid patientUid)
        {
            Person doctor = new PersonFactory(ctx).CreateObject();
            doctor.LastName = "Lee";
            Visit visit = new VisitFactory(ctx).CreateObject();
            visit.PatientUid = patientUid;
            visit.ProviderUid = new ProviderFactory(ctx).CreateObject(doctor.PersonUid).PersonUid;
            visit.VisitDate = DateTime.Today;
            FinancialCenter center = new FinancialCenterFactory(ctx).FindFirst("Name = {0}", "Main Office");
            if (center == null)
            {
                center = new FinancialCenterFactory(ctx).CreateObject(Guid.NewGuid());
                center.Name = "Main Office";
            }
            visit.FinancialCenterUid = center.FinancialCenterUid;
            return visit;
        }

        /// <summary>
        /// Runs the side navigation's command and answers its search window (by its caption) and grid once
        /// its Search has run.
        /// </summary>
        public Tuple<FormSearch, PrmSpreadSingleSheetNeo> OpenSearch(string command, string caption, JObject data = null)
        {
            OpenWindow(command, data);
            FormSearch search = WaitForForm<FormSearch>(f => f.Text == caption);
            PrmSpreadSingleSheetNeo grid = (PrmSpreadSingleSheetNeo)search.Invoke(new Func<PrmSpreadSingleSheetNeo>(() =>
                search.Controls.Find("spread", true).OfType<PrmSpreadSingleSheetNeo>().Single()));
            return OpenSearch(Tuple.Create(search, grid));
        }

        /// <summary>Searches again with the window's criteria (its Search); answers the window and its grid.</summary>
        public Tuple<FormSearch, PrmSpreadSingleSheetNeo> OpenSearch(Tuple<FormSearch, PrmSpreadSingleSheetNeo> window)
        {
            FormSearch search = window.Item1;
            WaitFor(() => (bool)search.Invoke(new Func<bool>(() => search.Controls.Find("buttonSearch", true).Single().Enabled)));
            // An error of the search shows in a modal window, whose loop runs what is invoked after it.
            search.BeginInvoke(new Action(search.PerformSearch));
            search.Invoke(new Action(() => { }));
            // The grid loads its rows, and shows what fails in them, through messages of its own.
            for (int i = 0; i < 3; i++)
            {
                System.Threading.Thread.Sleep(200);
                search.Invoke(new Action(() => { }));
            }
            AssertNoError();
            return window;
        }

        /// <summary>Fails with the error the client shows (ExceptionUI), if it shows one.</summary>
        public static void AssertNoError()
        {
            Form error = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.GetType().Name == "ExceptionUI");
            object exception = error?.GetType().GetField("_exception", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(error);
            Assert.True(error == null, "The client shows an error: " + exception);
        }

        /// <summary>The rows the grid lists, as their data objects.</summary>
        public List<T> Listed<T>(Tuple<FormSearch, PrmSpreadSingleSheetNeo> search)
        {
            return (List<T>)search.Item1.Invoke(new Func<List<T>>(() =>
                Enumerable.Range(0, search.Item2.RowCount).Select(r => (T)(object)search.Item2.GetDataObjectForRow(r)).ToList()));
        }

        /// <summary>
        /// Clicks the cell of the grid's row and column (named by its property) as the clerk does, a mouse press in
        /// its middle, on the window's thread without waiting for it.
        /// </summary>
        public void ClickCell(Tuple<FormSearch, PrmSpreadSingleSheetNeo> search, string column, int row)
        {
            search.Item1.BeginInvoke(new Action(() =>
            {
                PrmSpreadSingleSheetNeo grid = search.Item2;
                int col = Enumerable.Range(0, grid.ColumnCount).First(c => grid.GetColumnPropertyName(c) == column);
                grid.Spread.ShowCell(0, 0, row, col, FarPoint.Win.Spread.VerticalPosition.Nearest, FarPoint.Win.Spread.HorizontalPosition.Nearest);
                System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                object layout = typeof(FarPoint.Win.Spread.FpSpread).GetMethod("GetLayout", flags).Invoke(grid.Spread, null);
                System.Drawing.Rectangle cell = (System.Drawing.Rectangle)typeof(FarPoint.Win.Spread.FpSpread).GetMethod("CellRect", flags).Invoke(grid.Spread, new object[] { layout, row, col });
                typeof(Control).GetMethod("OnMouseDown", flags).Invoke(grid.Spread, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });
            }));
        }

        /// <summary>The texts of the grid's row of the object.</summary>
        public string[] RowText(Tuple<FormSearch, PrmSpreadSingleSheetNeo> search, Func<IEntityObject, bool> match)
        {
            return (string[])search.Item1.Invoke(new Func<string[]>(() =>
            {
                PrmSpreadSingleSheetNeo grid = search.Item2;
                int row = Enumerable.Range(0, grid.RowCount).First(r => match(grid.GetDataObjectForRow(r)));
                return Enumerable.Range(0, grid.ColumnCount).Select(c => grid.Sheet.Cells[row, c].Text).ToArray();
            }));
        }
    }
}
