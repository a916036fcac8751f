using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Newtonsoft.Json.Linq;

namespace ClientUI.Tests
{
    // The clinical and tracking search windows: the side navigation's command opens its FormSearch (on a thread of
    // its own), the user presses the filter's Search, and the grid's rows are read on the window's thread.
    internal partial class ClientSession
    {
        /// <summary>A user of the database (a person and a UserPRM) with the practice settings and the securities named.</summary>
        public Guid SeedUser(ObjectContext ctx, params string[] securityIds)
        {
            Person person = new PersonFactory(ctx).CreateObject();
            person.LastName = "Keller";
            person.FirstName = "Ann";
            Guid userUid = new UserPRMFactory(ctx).CreateObject(person.PersonUid).PersonUid;
            SeedDesktop(ctx, userUid, securityIds);
            return userUid;
        }

        private readonly List<Exception> shownErrors = new List<Exception>();

        /// <summary>The errors the client showed (ExceptionUI) since the window opened; each one is ignored once read.</summary>
        public Exception[] ShownErrors
        {
            get { lock (shownErrors) return shownErrors.ToArray(); }
        }

        /// <summary>Runs the command with its data on the desktop and answers the search window of the caption with its grid.</summary>
        public Tuple<FormSearch, PrmSpreadSingleSheetNeo> OpenSearch(string command, JObject data, string caption)
        {
            // An error the client shows waits for the user: its exception is kept and it is ignored, as the practice's
            // settings allow for the first errors (the client's count when the practice sets none).
            cyviRix.Prm.Client.Data.IApplicationContext app = cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext;
            app.DisableExceptionIgnoreButtonCount = 5;
            new System.Threading.Thread(() =>
            {
                // Until the next session starts.
                while (cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext == app)
                {
                    System.Threading.Thread.Sleep(200);
                    // The forms' own threads open and close forms while this one looks.
                    try
                    {
                        Form shown = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f is ExceptionUI && f.Visible && f.IsHandleCreated);
                        if (shown == null)
                            continue;
                        lock (shownErrors)
                            shownErrors.Add((Exception)typeof(ExceptionUI).GetField("_exception", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(shown));
                        shown.BeginInvoke(new Action(() => ((Button)shown.Controls.Find("buttonIgnore", true).First()).PerformClick()));
                        System.Threading.Thread.Sleep(1000);
                    }
                    catch (Exception) { }
                }
            }) { IsBackground = true }.Start();
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            OpenWindow(command, data);
            FormSearch search = WaitForForm<FormSearch>(f => !before.Contains(f) && f.Text.StartsWith(caption));
            WaitUntilShown(search);
            PrmSpreadSingleSheetNeo grid = OnWindow(search, () => search.Controls.Find("spread", true).OfType<PrmSpreadSingleSheetNeo>().Single());
            return Tuple.Create(search, grid);
        }

        /// <summary>Presses the filter's Search button, first doing what the user does on the filter; answers the rows listed.</summary>
        public List<T> Search<T>(Tuple<FormSearch, PrmSpreadSingleSheetNeo> search, Action<FormSearch> onFilter = null) where T : class
        {
            OnWindow(search.Item1, () =>
            {
                onFilter?.Invoke(search.Item1);
                Descendants(search.Item1).OfType<Button>().First(b => b.Name == "buttonSearch").PerformClick();
                return 0;
            });
            // The grid fills the rows of what the search posts to the window as well.
            for (int i = 0; i < 3; i++)
            {
                OnWindow(search.Item1, () => 0);
                System.Threading.Thread.Sleep(300);
            }
            List<T> rows = OnWindow(search.Item1, () =>
                Enumerable.Range(0, search.Item2.RowCount).Select(r => search.Item2.GetDataObjectForRow(r) as T).ToList());
            if (ShownErrors.Length > 0)
                throw new InvalidOperationException("The search showed an error: " + Errors());
            return rows;
        }

        /// <summary>The texts of the grid's row, as the window shows them.</summary>
        public string[] RowTexts(Tuple<FormSearch, PrmSpreadSingleSheetNeo> search, int row)
        {
            return OnWindow(search.Item1, () =>
                Enumerable.Range(0, search.Item2.ColumnCount).Select(c => search.Item2.Sheet.Cells[row, c].Text).ToArray());
        }

        /// <summary>
        /// Clicks the cell of the row in the grid's column of the property as the user does, a mouse press in its
        /// middle, on the window's thread without waiting for it.
        /// </summary>
        public void ClickCell(Tuple<FormSearch, PrmSpreadSingleSheetNeo> search, int row, string column)
        {
            search.Item1.BeginInvoke(new Action(() =>
            {
                PrmSpreadSingleSheetNeo grid = search.Item2;
                int col = Enumerable.Range(0, grid.ColumnCount).First(c => grid.GetColumnPropertyName(c) == column);
                grid.Spread.ShowCell(0, 0, row, col, FarPoint.Win.Spread.VerticalPosition.Nearest, FarPoint.Win.Spread.HorizontalPosition.Nearest);
                // Where the cell lies on the screen is the spread's own layout.
                BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                object layout = typeof(FarPoint.Win.Spread.FpSpread).GetMethod("GetLayout", flags).Invoke(grid.Spread, null);
                Rectangle cell = (Rectangle)typeof(FarPoint.Win.Spread.FpSpread).GetMethod("CellRect", flags).Invoke(grid.Spread, new[] { layout, row, col });
                typeof(Control).GetMethod("OnMouseDown", flags).Invoke(grid.Spread, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });
            }));
        }

        /// <summary>The errors shown, in full, for an assertion's message.</summary>
        public string Errors()
        {
            return string.Join(Environment.NewLine, ShownErrors.Select(e => e.ToString()));
        }

        /// <summary>Runs the action on the window's own thread (posted to it, as its messages are) and answers its result.</summary>
        public static TResult OnWindow<TResult>(Form form, Func<TResult> action)
        {
            IAsyncResult result = form.BeginInvoke(action);
            if (!result.AsyncWaitHandle.WaitOne(TimeSpan.FromMinutes(1)))
                throw new TimeoutException(form.Text + " did not answer within a minute");
            return (TResult)form.EndInvoke(result);
        }

        public static void Close(Form form)
        {
            OnWindow(form, () => { form.Close(); return 0; });
        }
    }
}
