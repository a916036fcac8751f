using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PaymentEntry;
using Neo.Core;
using Newtonsoft.Json.Linq;

namespace ClientUI.Tests
{
    // The deposits' part of the session: an open batch, a patient who pays his own account with a superbill charged
    // to it, a responsible party payment as payment entry posts it, and the batch payments window (the side
    // navigation's batchpayments command: FormSearch with ControlDepositFilter and its ViewDepositFilter grid).
    internal partial class ClientSession
    {
        public Guid SeedBatch(ObjectContext ctx, string name)
        {
            return ARBatch.CreateBatch(ctx, name, false, NeoDate.Today, null, Guid.Empty).ARBatchUid;
        }

        /// <summary>The patient's main account, whose responsible party is the patient; answers the responsible party.</summary>
        public Guid SeedSelfPay(ObjectContext ctx, Guid patientUid)
        {
            AccountResponsibleParty party = new AccountResponsiblePartyFactory(ctx).CreateObject(Guid.NewGuid());
            party.PersonUid = patientUid;
            Account account = new AccountFactory(ctx).CreateObject(Guid.NewGuid());
            account.PersonUid = patientUid;
            account.AccountResponsiblePartyUid = party.AccountResponsiblePartyUid;
            account.IsMain = true;
            return party.AccountResponsiblePartyUid;
        }

        /// <summary>A superbill of the patient's account the party pays with one procedure charged in the batch (as a migration brings it), the patient liable.</summary>
        public Superbill SeedSuperbill(ObjectContext ctx, Guid patientUid, Guid responsiblePartyUid, Guid batchUid, decimal charge)
        {
            Superbill sb = new SuperbillFactory(ctx).CreateObject(Guid.NewGuid());
            sb.AccountUid = new AccountFactory(ctx).FindFirst("PersonUid = {0} AND AccountResponsiblePartyUid = {1}", patientUid, responsiblePartyUid).AccountUid;
            sb.PatientUid = patientUid;
            sb.ARBatchUid = batchUid;
            sb.ServiceDateStart = sb.ServiceDateEnd = DateTime.Today.AddDays(-7);
            sb.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Preliminary;
            new SuperbillAggregateFactory(ctx).CreateObject(sb.SuperbillUid).CurrentLiabilityOwner = 0;
            // The charge takes its liability owner from the superbill's stored aggregate.
            ctx.SaveChanges();
            ListProcedure code = new ListProcedureFactory(ctx).CreateObject(Guid.NewGuid());
            code.Code = "99213";
            code.ShortDescription = code.LongDescription = "Office visit";
            SuperbillProcedure procedure = new SuperbillProcedureFactory(ctx).CreateObject(Guid.NewGuid());
            procedure.SuperbillUid = sb.SuperbillUid;
            procedure.SetArBatchForMigration("seed", new ARBatchFactory(ctx).FindObject(batchUid));
            procedure.ManuallySetFeeAllowed = true;
            procedure.ProcedureUid = code.ProcedureUid;
            procedure.ProcedureServiceDateStart = procedure.ProcedureServiceDateEnd = sb.ServiceDateStart;
            procedure.TotalCharge = charge;
            return sb;
        }

        public Guid SeedPaymentType(ObjectContext ctx, string name)
        {
            ListPaymentType type = new ListPaymentTypeFactory(ctx).CreateObject(Guid.NewGuid());
            type.Name = name;
            return type.PaymentTypeUid;
        }

        /// <summary>A responsible party payment posted as payment entry posts it.</summary>
        public Guid SeedDeposit(ObjectContext ctx, Guid batchUid, Guid responsiblePartyUid, Guid paymentTypeUid, string reference, decimal amount)
        {
            Deposit deposit = new DepositFactory(ctx).CreateObject();
            deposit.ARBatchUid = batchUid;
            deposit.ResponsiblePartyUid = responsiblePartyUid;
            deposit.PaymentTypeUid = paymentTypeUid;
            deposit.ReferenceNumber = reference;
            deposit.DepositDate = NeoDate.Today;
            deposit.Amount = amount;
            AR_Ledger.SyncPayment(deposit);
            return deposit.DepositUid;
        }

        /// <summary>
        /// The side navigation's batchpayments command for the batch; answers the window and its grid once the grid
        /// lists the batch's deposits.
        /// </summary>
        public Tuple<FormSearch, PrmSpreadSingleSheetNeo> OpenBatchPayments(Guid batchUid)
        {
            OpenWindow("batchpayments", new JObject { ["ARBatchUid"] = batchUid });
            FormSearch payments = WaitForForm<FormSearch>(f => f.Text == "Batch Payments");
            PrmSpreadSingleSheetNeo grid = (PrmSpreadSingleSheetNeo)payments.Invoke(new Func<PrmSpreadSingleSheetNeo>(() =>
                payments.Controls.Find("spread", true).OfType<PrmSpreadSingleSheetNeo>().Single()));
            WaitFor(() => (bool)payments.Invoke(new Func<bool>(() => grid.RowCount > 0)));
            return Tuple.Create(payments, grid);
        }
    
        /// <summary>Clicks the window's tool strip button, on the window's thread without waiting for it.</summary>
        public void ClickToolButton(FormSearch form, string text)
        {
            form.BeginInvoke(new Action(() => form.ToolStripButtons.First(b => b != null && b.Text == text).PerformClick()));
        }

        /// <summary>
        /// Fills the responsible party payment editor as a clerk does (payer, reference number, amount, payment type
        /// and batch; the date is today) and clicks OK.
        /// </summary>
        public void EnterPayment(Guid responsiblePartyUid, string reference, decimal amount, Guid paymentTypeUid, Guid batchUid)
        {
            FormAsync editor = WaitForForm<FormAsync>(f => f.MainControl is ControlDepositARP);
            // The form loads its fields once it shows: the clerk types after that.
            WaitFor(() => (bool)editor.Invoke(new Func<bool>(() => Descendants(editor).Any(c => c.Name == "buttonNew"))));
            editor.Invoke(new Action(() =>
            {
                Control[] fields = Descendants(editor.MainControl).ToArray();
                // A pick in a find box selects the item and marks the box changed.
                void Pick(string column, Guid uid)
                {
                    FindTextControl find = fields.OfType<FindTextControl>().First(c => c.ColumnName == column);
                    find.LoadData(uid);
                    find.Modified = true;
                }
                Pick("ResponsiblePartyUid", responsiblePartyUid);
                Pick("PaymentTypeUid", paymentTypeUid);
                Pick("ARBatchUid", batchUid);
                // Typing marks a box changed.
                void Type(string column, string text)
                {
                    PrmTextBox box = fields.OfType<PrmTextBox>().First(c => c.ColumnName == column);
                    box.Text = text;
                    box.Modified = true;
                }
                Type("ReferenceNumber", reference);
                Type("AmountInverse", amount.ToString("0.00"));
            }));
            editor.BeginInvoke(new Action(() => ((Button)editor.AcceptButton).PerformClick()));
            WaitFor(() => !editor.Visible);
        }

        /// <summary>
        /// Checks the grid's row of the deposit (its Selected box) once the window handled what was posted to it (the
        /// searches a saved deposit's notice asks for).
        /// </summary>
        public void SelectDeposit(Tuple<FormSearch, PrmSpreadSingleSheetNeo> payments, Guid depositUid)
        {
            for (int i = 0; i < 3; i++)
            {
                payments.Item1.Invoke(new Action(() => { }));
                System.Threading.Thread.Sleep(300);
            }
            payments.Item1.Invoke(new Action(() =>
            {
                PrmSpreadSingleSheetNeo grid = payments.Item2;
                int row = Enumerable.Range(0, grid.RowCount).First(r => ((ViewDeposit)grid.GetDataObjectForRow(r)).DepositUid == depositUid);
                // As the clerk does: the row's Selected cell made active, and the space bar ticks it.
                grid.Sheet.SetActiveCell(row, grid.GetFirstCheckColumn());
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(grid.Spread, new object[] { new KeyEventArgs(Keys.Space) });
            }));
        }

        /// <summary>
        /// Clicks the deposit's cell of the grid's column (named by its property or its datatype) as the clerk
        /// does, a mouse press in its middle, on the window's thread without waiting for it.
        /// </summary>
        public void ClickCell(Tuple<FormSearch, PrmSpreadSingleSheetNeo> payments, Guid depositUid, string column)
        {
            payments.Item1.BeginInvoke(new Action(() =>
            {
                PrmSpreadSingleSheetNeo grid = payments.Item2;
                int row = Enumerable.Range(0, grid.RowCount).First(r => ((ViewDeposit)grid.GetDataObjectForRow(r)).DepositUid == depositUid);
                int col = Enumerable.Range(0, grid.ColumnCount).First(c => grid.GetColumnPropertyName(c) == column || (string)grid.GetColumnProperties(c).Attribute("datatype") == column);
                grid.Spread.ShowCell(0, 0, row, col, FarPoint.Win.Spread.VerticalPosition.Nearest, FarPoint.Win.Spread.HorizontalPosition.Nearest);
                // Where the cell lies on the screen is the spread's own layout.
                BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                object layout = typeof(FarPoint.Win.Spread.FpSpread).GetMethod("GetLayout", flags).Invoke(grid.Spread, null);
                Rectangle cell = (Rectangle)typeof(FarPoint.Win.Spread.FpSpread).GetMethod("CellRect", flags).Invoke(grid.Spread, new[] { layout, row, col });
                typeof(Control).GetMethod("OnMouseDown", flags).Invoke(grid.Spread, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });
            }));
        }

        /// <summary>
        /// Watches for a message box with the caption (it blocks the thread that shows it): within a minute,
        /// clicks its button of the text.
        /// </summary>
        public void AnswerMessageBox(string caption, string button)
        {
            new System.Threading.Thread(() =>
            {
                for (int i = 0; i < 600; i++)
                {
                    Form box = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.Visible && f.Text == caption);
                    if (box != null)
                    {
                        box.BeginInvoke(new Action(() => Descendants(box).OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick()));
                        return;
                    }
                    System.Threading.Thread.Sleep(100);
                }
            }) { IsBackground = true }.Start();
        }

        internal static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                    yield return grandChild;
            }
        }
    }
}
