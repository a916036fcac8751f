/*
 * Drives the batch payments window and its related editors through a running client. Each test
 * seeds its rows through one ObjectContext and saves them, then starts the client as the seeded
 * user, opens the desktop and then the window under test. Grid and control reads go through
 * Invoke, because the controls belong to the thread that created them. Database checks open a
 * fresh context after the UI has acted, and WaitFor polls wherever the client finishes its work
 * later. Most tests also assert that no form of type ExceptionUI opened, and every test closes the
 * windows it opened.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PaymentEntry;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: batch payments (the batchpayments command: FormSearch with ControlDepositFilter over ViewDeposit) and the
    // responsible party payment editor (ControlDepositARP), on the batch process endpoint and 049's deposit procedures.
    public class DepositTests
    {
        /// <summary>
        /// One seeded deposit of 40 in the batch must be the window's only row. No superbill is
        /// seeded, so the unallocated amount asserted is the whole 40.
        /// </summary>
        [Fact]
        public void BatchPaymentsListsTheBatchsDeposit()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, batchUid, depositUid;
                // Seeding runs in its own context and is saved before Start, so the client reads
                // these rows from the database rather than from this context.
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    Person clerk = new PersonFactory(ctx).CreateObject();
                    clerk.LastName = "Keller";
                    clerk.FirstName = "Ann";
                    // The user row is created with the clerk's PersonUid, so userUid is the
                    // clerk's person uid.
                    userUid = new UserPRMFactory(ctx).CreateObject(clerk.PersonUid).PersonUid;
                    session.SeedDesktop(ctx, userUid, "batchpayments");
                    batchUid = session.SeedBatch(ctx, "Front desk");
                    Guid patientUid = session.SeedPatient(ctx, "Doe", "Jane");
                    Guid partyUid = session.SeedSelfPay(ctx, patientUid);
                    depositUid = session.SeedDeposit(ctx, batchUid, partyUid, session.SeedPaymentType(ctx, "Check"), "CK-100", 40m);
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                // Item1 is the window, used for Invoke and Close; Item2 is its grid, read through
                // RowCount, GetDataObjectForRow and Sheet.Cells.
                var payments = session.OpenBatchPayments(batchUid);

                ViewDeposit listed = null;
                // Runs on the window's thread. The row's data object is captured only when exactly
                // one row shows, otherwise listed stays null. The row's text is gathered from
                // every column of row 0.
                string[] row = (string[])payments.Item1.Invoke(new Func<string[]>(() =>
                {
                    listed = payments.Item2.RowCount == 1 ? (ViewDeposit)payments.Item2.GetDataObjectForRow(0) : null;
                    return Enumerable.Range(0, payments.Item2.ColumnCount).Select(c => payments.Item2.Sheet.Cells[0, c].Text).ToArray();
                }));
                // Comparing listed?.DepositUid turns a wrong row count into an assertion failure
                // here, before the dereference of listed a few lines below.
                Assert.Equal(depositUid, listed?.DepositUid);
                Assert.Contains("CK-100", row);
                // The payer's name appears in the row as "Last, First".
                Assert.Contains("Doe, Jane", row);
                Assert.Equal(40m, listed.UnallocatedAmountInverse);
                // Error forms are matched by type name, so any open ExceptionUI fails the test
                // even if the asserts above passed.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToArray(), f => f.GetType().Name == "ExceptionUI");
                payments.Item1.Invoke(new Action(payments.Item1.Close));
            }
        }

        /// <summary>
        /// A payment of 30, reference CK-200, is entered through the toolbar's "New Responsible
        /// Party Payment" and posted. The grid then grows from the seeded row to two. With no
        /// superbill to apply it to, the stored view shows the payer, the batch, and 30 both as the
        /// amount and as unallocated.
        /// </summary>
        [Fact]
        public void ANewResponsiblePartyPaymentIsPostedAndListed()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, batchUid, partyUid, typeUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    Person clerk = new PersonFactory(ctx).CreateObject();
                    clerk.LastName = "Keller";
                    userUid = new UserPRMFactory(ctx).CreateObject(clerk.PersonUid).PersonUid;
                    session.SeedDesktop(ctx, userUid, "batchpayments");
                    batchUid = session.SeedBatch(ctx, "Front desk");
                    Guid patientUid = session.SeedPatient(ctx, "Doe", "Jane");
                    partyUid = session.SeedSelfPay(ctx, patientUid);
                    typeUid = session.SeedPaymentType(ctx, "Check");
                    session.SeedDeposit(ctx, batchUid, partyUid, typeUid, "CK-100", 40m);
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();
                var payments = session.OpenBatchPayments(batchUid);

                session.ClickToolButton(payments.Item1, "New Responsible Party Payment");
                session.EnterPayment(partyUid, "CK-200", 30m, typeUid, batchUid);

                // The post completes later, so the grid is polled until the second row appears
                // before the database is read.
                session.WaitFor(() => (bool)payments.Item1.Invoke(new Func<bool>(() => payments.Item2.RowCount == 2)));
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    // Looked up by reference number. posted?. makes a missing row fail as an
                    // unequal value instead of a null reference.
                    ViewDeposit posted = new ViewDepositFactory(ctx).FindFirst("ReferenceNumber = {0}", "CK-200");
                    Assert.Equal(partyUid, posted?.WhoPaidPersonUid);
                    Assert.Equal(batchUid, posted.ARBatchUid);
                    Assert.Equal(30m, posted.AmountInverse);
                    Assert.Equal(30m, posted.UnallocatedAmountInverse);
                }
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToArray(), f => f.GetType().Name == "ExceptionUI");
                payments.Item1.Invoke(new Action(payments.Item1.Close));
            }
        }

        /// <summary>
        /// A 30 payment is entered against a superbill of 100 and allocated. Afterwards the deposit
        /// has nothing undistributed, the superbill's patient balances sum to 100 - 30 = 70, and
        /// the grid row for CK-200 shows $0.00 left.
        /// </summary>
        [Fact]
        public void ANewPaymentIsAllocatedAndTheSuperbillsBalanceFallsByIt()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, batchUid, partyUid, typeUid, superbillUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    Person clerk = new PersonFactory(ctx).CreateObject();
                    clerk.LastName = "Keller";
                    userUid = new UserPRMFactory(ctx).CreateObject(clerk.PersonUid).PersonUid;
                    session.SeedDesktop(ctx, userUid, "batchpayments");
                    batchUid = session.SeedBatch(ctx, "Front desk");
                    Guid patientUid = session.SeedPatient(ctx, "Doe", "Jane");
                    partyUid = session.SeedSelfPay(ctx, patientUid);
                    typeUid = session.SeedPaymentType(ctx, "Check");
                    session.SeedDeposit(ctx, batchUid, partyUid, typeUid, "CK-100", 40m);
                    // SeedSuperbill returns the superbill object; only its uid is kept, for the
                    // balance check.
                    superbillUid = session.SeedSuperbill(ctx, patientUid, partyUid, batchUid, 100m).SuperbillUid;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();
                var payments = session.OpenBatchPayments(batchUid);
                session.ClickToolButton(payments.Item1, "New Responsible Party Payment");
                session.EnterPayment(partyUid, "CK-200", 30m, typeUid, batchUid);
                session.WaitFor(() => (bool)payments.Item1.Invoke(new Func<bool>(() => payments.Item2.RowCount == 2)));
                Guid depositUid;
                // The new deposit is only known by its reference, so its uid is read back from the
                // database to select its row.
                using (ObjectContext ctx = session.OpenDatabase())
                    depositUid = new DepositFactory(ctx).FindFirst("ReferenceNumber = {0}", "CK-200").DepositUid;

                session.SelectDeposit(payments, depositUid);
                // The answer is arranged before the click that raises the prompt.
                session.AnswerMessageBox("Apply unallocated patient payments", "Yes");
                session.ClickToolButton(payments.Item1, "Allocate");

                // Each poll opens its own context and reads the deposit anew, until its
                // undistributed balance reaches 0.
                session.WaitFor(() =>
                {
                    using (ObjectContext ctx = session.OpenDatabase())
                        return new DepositFactory(ctx).FindObject(depositUid).UndistributedBalance == 0m;
                });
                using (ObjectContext ctx = session.OpenDatabase())
                    Assert.Equal(70m, new SuperbillProcedureFactory(ctx).Find("SuperbillUid = {0}", superbillUid).Cast<SuperbillProcedure>().Sum(p => p.PatientBalance));
                // The click's end enables the search again; the row shows what is left of the payment.
                session.WaitFor(() => (bool)payments.Item1.Invoke(new Func<bool>(() => payments.Item1.Controls.Find("buttonSearch", true).Single().Enabled)));
                // Columns are addressed by index: 1 holds the reference and 7 the remaining
                // amount. Only the first two rows are scanned, so a change in column order or row
                // count breaks this check.
                payments.Item1.Invoke(new Action(() => Assert.Contains(Enumerable.Range(0, 2), r => payments.Item2.Sheet.Cells[r, 1].Text == "CK-200" && payments.Item2.Sheet.Cells[r, 7].Text == "$0.00")));
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToArray(), f => f.GetType().Name == "ExceptionUI");
                payments.Item1.Invoke(new Action(payments.Item1.Close));
            }
        }

        /// <summary>
        /// The deposit is allocated to the superbill before the client starts. Clicking its
        /// reference cell then opens a FormAsync whose main control is ControlDepositARP. The
        /// editor must show that deposit and exactly one transaction, naming the patient.
        /// </summary>
        [Fact]
        public void ADepositOpensAgainWithItsDetails()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, batchUid, depositUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    Person clerk = new PersonFactory(ctx).CreateObject();
                    clerk.LastName = "Keller";
                    userUid = new UserPRMFactory(ctx).CreateObject(clerk.PersonUid).PersonUid;
                    session.SeedDesktop(ctx, userUid, "batchpayments");
                    batchUid = session.SeedBatch(ctx, "Front desk");
                    Guid patientUid = session.SeedPatient(ctx, "Doe", "Jane");
                    Guid partyUid = session.SeedSelfPay(ctx, patientUid);
                    session.SeedSuperbill(ctx, patientUid, partyUid, batchUid, 100m);
                    depositUid = session.SeedDeposit(ctx, batchUid, partyUid, session.SeedPaymentType(ctx, "Check"), "CK-100", 40m);
                    ctx.SaveChanges();
                }
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    // AutoAllocate runs against the database directly and is saved in its own
                    // context, so the client finds the allocation already made.
                    new DepositFactory(ctx).FindObject(depositUid).AutoAllocate(false, null);
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();
                var payments = session.OpenBatchPayments(batchUid);

                // The cell is found by the deposit's row and the column named
                // ReferenceNumberForSpread.
                session.ClickCell(payments, depositUid, "ReferenceNumberForSpread");

                FormAsync editor = session.WaitForForm<FormAsync>(f => f.MainControl is ControlDepositARP);
                // Its details: the transaction the allocation made, for the superbill's patient.
                ListView details = null;
                session.WaitFor(() => (bool)editor.Invoke(new Func<bool>(() =>
                {
                    // The ListView is searched inside ControlDepositTransactions only;
                    // SingleOrDefault throws if several match. details?.Items.Count > 0 is false
                    // while details is null, so the poll keeps waiting until the list has filled.
                    details = ClientSession.Descendants(editor).OfType<ControlDepositTransactions>().SelectMany(ClientSession.Descendants).OfType<ListView>().SingleOrDefault();
                    return details?.Items.Count > 0;
                })));
                editor.Invoke(new Action(() =>
                {
                    // The editor's data object wraps the Deposit in GO, which is compared with the
                    // seeded uid.
                    Assert.Equal(depositUid, ((Deposit)((ControlDepositARP)editor.MainControl).DataObject.GO).DepositUid);
                    // Assert.Single requires exactly one transaction; its third subitem (index 2)
                    // holds the patient as "Last, First".
                    Assert.Equal("Doe, Jane", Assert.Single(details.Items.Cast<ListViewItem>()).SubItems[2].Text);
                }));
                editor.Invoke(new Action(editor.Close));
                payments.Item1.Invoke(new Action(payments.Item1.Close));
            }
        }

        /// <summary>
        /// The user is also given the deletedeposit command. The deposit is allocated to the
        /// superbill before the client starts, and its row's delete button voids it. Afterwards the
        /// list is empty, the superbill's patient balance is back to the full 100, and the
        /// deposit's Void flag is 1.
        /// </summary>
        [Fact]
        public void ADepositIsVoidedFromTheList()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, batchUid, depositUid, superbillUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    Person clerk = new PersonFactory(ctx).CreateObject();
                    clerk.LastName = "Keller";
                    userUid = new UserPRMFactory(ctx).CreateObject(clerk.PersonUid).PersonUid;
                    session.SeedDesktop(ctx, userUid, "batchpayments", "deletedeposit");
                    batchUid = session.SeedBatch(ctx, "Front desk");
                    Guid patientUid = session.SeedPatient(ctx, "Doe", "Jane");
                    Guid partyUid = session.SeedSelfPay(ctx, patientUid);
                    superbillUid = session.SeedSuperbill(ctx, patientUid, partyUid, batchUid, 100m).SuperbillUid;
                    depositUid = session.SeedDeposit(ctx, batchUid, partyUid, session.SeedPaymentType(ctx, "Check"), "CK-100", 40m);
                    ctx.SaveChanges();
                }
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    new DepositFactory(ctx).FindObject(depositUid).AutoAllocate(false, null);
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();
                // The clerk's default batch, as the batch picker sets it.
                PrmApplication.ApplicationContext.CurrentUser.SetARBatch(batchUid);
                var payments = session.OpenBatchPayments(batchUid);

                // The prompt's caption carries the deposit's reference. Its answer is arranged
                // before the click that shows it.
                session.AnswerMessageBox("Delete payment(CK-100)", "Yes");
                session.ClickCell(payments, depositUid, "deletebutton");

                // The voided deposit drops out of the list, so the poll waits for zero rows.
                session.WaitFor(() => (bool)payments.Item1.Invoke(new Func<bool>(() => payments.Item2.RowCount == 0)));
                // The payment's entries are reversed: the superbill owes its charge again and the deposit is void.
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    Assert.Equal(100m, new SuperbillProcedureFactory(ctx).Find("SuperbillUid = {0}", superbillUid).Cast<SuperbillProcedure>().Sum(p => p.PatientBalance));
                    // Void is read from ViewDeposit and compared with the integer 1.
                    Assert.Equal(1, new ViewDepositFactory(ctx).FindFirst("DepositUid = {0}", depositUid).Void);
                }
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToArray(), f => f.GetType().Name == "ExceptionUI");
                payments.Item1.Invoke(new Action(payments.Item1.Close));
            }
        }

        /// <summary>
        /// With only the trackclaims command, the billingClaimsProcessClaims window must open as a
        /// FormSearch titled "Process Claims…". It must hold exactly one control named
        /// ControlTrackClaimsFilter at any depth, since Controls.Find is told to search all
        /// children.
        /// </summary>
        [Fact]
        public void TrackClaimsOpens()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    Person clerk = new PersonFactory(ctx).CreateObject();
                    clerk.LastName = "Keller";
                    userUid = new UserPRMFactory(ctx).CreateObject(clerk.PersonUid).PersonUid;
                    session.SeedDesktop(ctx, userUid, "trackclaims");
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                session.OpenWindow("billingClaimsProcessClaims");

                FormSearch claims = session.WaitForForm<FormSearch>(f => f.Text.StartsWith("Process Claims"));
                claims.Invoke(new Action(() => Assert.Single(claims.Controls.Find("ControlTrackClaimsFilter", true))));
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToArray(), f => f.GetType().Name == "ExceptionUI");
                claims.Invoke(new Action(claims.Close));
            }
        }

        /// <summary>
        /// The seeded batch is NotStarted but has a run start time and RunMode Summary. The editor
        /// must load its name, offer Apply labelled "Reset", and hide OK.
        /// </summary>
        [Fact]
        public void TheBatchEditorOpensARunningBatch()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, batchUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    Person clerk = new PersonFactory(ctx).CreateObject();
                    clerk.LastName = "Keller";
                    userUid = new UserPRMFactory(ctx).CreateObject(clerk.PersonUid).PersonUid;
                    // No commands are seeded, because the editor is opened directly rather than
                    // from the desktop.
                    session.SeedDesktop(ctx, userUid);
                    ListBatchProcessType type = new ListBatchProcessTypeFactory(ctx).CreateObject(Guid.NewGuid());
                    type.Name = "Claims";
                    BatchProcess batch = new BatchProcessFactory(ctx).CreateObject(Guid.NewGuid());
                    batch.BatchProcessTypeUid = type.BatchProcessTypeUid;
                    batch.Name = "March claims";
                    batch.Status = BatchProcess.Statuss.NotStarted;
                    batch.CreatedDateTime = DateTime.UtcNow;
                    // Its summary is running, as the service records a run.
                    batch.RunStartDateTime = DateTime.UtcNow;
                    batch.RunMode = BatchProcess.RunModes.Summary;
                    batchUid = batch.BatchProcessUid;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                // As FormEdit.ShowModal opens an edit control over a stored row.
                new System.Threading.Thread(() =>
                {
                    // The application's default context is used, not the seeding one, so the batch
                    // is read from what was saved.
                    ObjectContext ctx = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
                    PrmDataObject batch = new PrmDataObject(new BatchProcessFactory(ctx).FindObject(batchUid));
                    using (FormEdit form = new FormEdit("Modify Batch Process", batch, new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlEditBatchProcess(Guid.Empty)))
                        form.ShowDialog();
                }) { IsBackground = true }.Start();

                FormEdit editor = session.WaitForForm<FormEdit>(f => f.PrmDOUserControl is cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlEditBatchProcess);
                // The name box showing the seeded name is taken as the sign that the row has
                // loaded.
                session.WaitFor(() => (bool)editor.Invoke(new Func<bool>(() => editor.Controls.Find("textName", true).Single().Text == "March claims")));
                // The batch process endpoint answers the batch running: it can be reset, not saved.
                session.WaitFor(() => (bool)editor.Invoke(new Func<bool>(() => editor.ApplyButton.Visible && editor.ApplyButton.Text == "Reset")));
                // Read through Invoke, as every control of this dialog belongs to the background
                // thread.
                editor.Invoke(new Action(() => Assert.False(editor.OKButton.Visible)));
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToArray(), f => f.GetType().Name == "ExceptionUI");
                // Invoke runs Close on the dialog's own thread. That ends ShowDialog there, and
                // the using block then disposes the form.
                editor.Invoke(new Action(editor.Close));
            }
        }
    }
}
