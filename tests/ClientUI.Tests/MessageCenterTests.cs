using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the desktop's Message Center (the messageCenter command: FormSearch with ControlMessageCenterFilter and
    // its MessageCenter grid) lists the refill request the eRx download processor filed for the prescriber.
    public class MessageCenterTests
    {
        [Fact]
        public void TheMessageCenterListsThePrescribersRefillRequestForThePatient()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid providerUid, patientUid, messageUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    Person doctor = new PersonFactory(ctx).CreateObject();
                    doctor.LastName = "Welby";
                    doctor.FirstName = "Marcus";
                    providerUid = new ProviderFactory(ctx).CreateObject(doctor.PersonUid).PersonUid;
                    new UserPRMFactory(ctx).CreateObject(doctor.PersonUid);
                    session.SeedDesktop(ctx, providerUid, "messagecenter");
                    patientUid = session.SeedPatient(ctx, "Doe", "Jane");
                    messageUid = session.SeedRefillRequest(ctx, providerUid, patientUid, "RX-1001");
                    session.SeedRefillRequest(ctx, providerUid, session.SeedPatient(ctx, "Abbott", "Carl"), "RX-1002");
                    ctx.SaveChanges();
                }
                session.Start(providerUid, true);
                session.OpenDesktop();

                var center = session.SearchMessageCenter(patientUid);

                ViewMessageFilter listed = null;
                string[] row = (string[])center.Item1.Invoke(new Func<string[]>(() =>
                {
                    listed = center.Item2.RowCount == 1 ? (ViewMessageFilter)center.Item2.GetDataObjectForRow(0) : null;
                    return Enumerable.Range(0, center.Item2.ColumnCount).Select(c => center.Item2.Sheet.Cells[0, c].Text).ToArray();
                }));
                Assert.Equal(messageUid, listed?.MessageUid);
                Assert.Equal(patientUid, listed.PatientUid);
                Assert.Contains("Doe, Jane", row);
                Assert.Contains("eRx Refill Request", row);
                Assert.Contains("Welby, Marcus", row);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToArray(), f => f.GetType().Name == "ExceptionUI");
                center.Item1.Invoke(new Action(center.Item1.Close));
            }
        }
    }
}
