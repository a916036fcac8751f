using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: batch payments (the batchpayments command: FormSearch with ControlDepositFilter over ViewDeposit) and the
    // responsible party payment editor (ControlDepositARP), on the batch process endpoint and 049's deposit procedures.
    public class DepositTests
    {
        [Fact]
        public void BatchPaymentsListsTheBatchsDeposit()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, batchUid, depositUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    Person clerk = new PersonFactory(ctx).CreateObject();
                    clerk.LastName = "Keller";
                    clerk.FirstName = "Ann";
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

                var payments = session.OpenBatchPayments(batchUid);

                ViewDeposit listed = null;
                string[] row = (string[])payments.Item1.Invoke(new Func<string[]>(() =>
                {
                    listed = payments.Item2.RowCount == 1 ? (ViewDeposit)payments.Item2.GetDataObjectForRow(0) : null;
                    return Enumerable.Range(0, payments.Item2.ColumnCount).Select(c => payments.Item2.Sheet.Cells[0, c].Text).ToArray();
                }));
                Assert.Equal(depositUid, listed?.DepositUid);
                Assert.Contains("CK-100", row);
                Assert.Contains("Doe, Jane", row);
                Assert.Equal(40m, listed.UnallocatedAmountInverse);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToArray(), f => f.GetType().Name == "ExceptionUI");
                payments.Item1.Invoke(new Action(payments.Item1.Close));
            }
        }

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

                session.WaitFor(() => (bool)payments.Item1.Invoke(new Func<bool>(() => payments.Item2.RowCount == 2)));
                using (ObjectContext ctx = session.OpenDatabase())
                {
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
    }
}
