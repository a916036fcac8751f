/*
 * Seeds a user, a patient and rows straight into the database, then starts the client as that
 * user, opens a tracking search from the side navigation and checks which seeded rows it lists.
 * Each test builds its data in one context and saves it once before Start, so the client reads
 * committed rows. The helpers Order and Message create their objects in the given context and
 * return the new uid without saving, leaving the save to the caller. The second test also clicks a
 * listed row, waits for the editor it opens, and checks that no error was shown along the way.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.EDI;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the tracking screens of clinical orders: outstanding orders (ControlFilterOutstandingOrders over the view
    // ViewOutstandingOrders) and the interface data center (ControlEDIErrorFilter over ViewMessages, the HL7
    // messages that carry an error, a row opening in the message editor).
    public class TrackingOrdersTests
    {
        [Fact]
        public void OutstandingOrdersListAnOpenOrderAndNotAResultedOne()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, openUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedUser(ctx);
                    Guid patientUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    // The returned uid is the only one the search should list. The resulted order
                    // seeded next is there to prove the filter leaves it out.
                    openUid = Order(ctx, patientUid, userUid, "Lipid panel", ObservationValue.RESULTSTATUSID_ORDERED);
                    Order(ctx, patientUid, userUid, "Complete blood count", ObservationValue.RESULTSTATUSID_RESULTED);
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var search = session.OpenSearch("trackingClinicalOrdersOutstandingOrders", null, "Outstanding Orders");
                var listed = session.Search<ViewOutstandingOrders>(search);

                // Comparing the whole sequence of uids checks both that the open order is listed
                // and that nothing else is, the resulted order included.
                Assert.Equal(new[] { openUid }, listed.Select(o => o.Uid));
                string[] row = session.RowTexts(search, 0);
                Assert.Contains("Lipid panel", row);
                Assert.Contains("Ordered", row);
                // session.Errors() is passed as the failure message, so a failing check reports
                // what the client showed.
                Assert.True(session.ShownErrors.Length == 0, session.Errors());
                ClientSession.Close(search.Item1);
            }
        }

        [Fact]
        public void TheInterfaceDataCenterListsAMessageInErrorAndOpensIt()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, failedUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedUser(ctx, "hl7errormessage");
                    Guid patientUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    // Only this message gets an HL7MessageError row, so it alone is expected in
                    // the list of messages in error. The next message is seeded without one.
                    failedUid = Message(ctx, patientUid, "MSH|^~\\&|LAB||PRM||20240101||ORU^R01|17|P|2.3", "Unknown provider LEE");
                    Message(ctx, patientUid, "MSH|^~\\&|LAB||PRM||20240101||ORU^R01|18|P|2.3", null);
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var search = session.OpenSearch("trackingClinicalOrdersInterfaceDataDetail", null, "Interface Data Center");
                var listed = session.Search<ViewMessages>(search);

                Assert.Equal(new[] { failedUid }, listed.Select(m => m.Uid));
                Assert.Contains("Unknown provider LEE", session.RowTexts(search, 0));
                // Forms already open before the click are captured, so the wait below matches only
                // the editor the click opens and not an earlier form with the same title.
                Form[] open = Application.OpenForms.Cast<Form>().ToArray();
                session.ClickCell(search, 0, "LastModifiedDate");
                FormEdit editor = session.WaitForForm<FormEdit>(f => f.Text.StartsWith("Interface Message") && !open.Contains(f));
                // The editor shows the message with its error once it has loaded.
                session.WaitFor(() => session.ShownErrors.Length > 0
                    || ClientSession.OnWindow(editor, () => ClientSession.Descendants(editor).Single(c => c.Name == "txtError").Text) == "Unknown provider LEE");
                Assert.True(session.ShownErrors.Length == 0, session.Errors());
                ClientSession.Close(editor);
                ClientSession.Close(search.Item1);
            }
        }

        private static Guid Order(ObjectContext ctx, Guid patientUid, Guid providerUid, string test, short resultStatus)
        {
            // Each order gets its own observation list entry, whose name is the test text the row
            // is expected to show.
            ListObservation observation = new ListObservationFactory(ctx).CreateObject();
            observation.Name = test;
            ObservationOrder order = new ObservationOrderFactory(ctx).CreateObject();
            order.PatientUid = patientUid;
            order.OrderProviderUid = providerUid;
            order.ObservationUid = observation.ObservationUid;
            order.OrderDate = NeoDate.Today;
            // The result status is what the outstanding orders view is expected to tell apart.
            order.ResultStatusID = resultStatus;
            // Nothing is saved here; the caller saves the context once after seeding everything.
            return order.ObservationOrderUid;
        }

        private static Guid Message(ObjectContext ctx, Guid patientUid, string raw, string error)
        {
            HL7Message message = new HL7MessageFactory(ctx).CreateObject();
            message.RawMessage = raw;
            message.PatientUid = patientUid;
            // A null error leaves the message without an error row, which keeps it out of the
            // interface data center's list.
            if (error != null)
            {
                HL7MessageError messageError = new HL7MessageErrorFactory(ctx).CreateObject();
                messageError.HL7MessageUid = message.HL7MessageUid;
                messageError.Error = error;
            }
            return message.HL7MessageUid;
        }
    }
}
