/*
 * Seeds a user, a patient, an eRx message type and two outbound requests, one failed and one
 * successful. It then opens an eRx tracking screen from the side navigation as that user and
 * searches with the Failed filter applied. Each test expects back only the failed request's uid,
 * and the first row must show its send response. MessageType creates the type row under a fixed
 * SystemGuid, so the requests' eRxMessageTypeUid points at it. MedicationHistory and Eligibility
 * create a request and return its uid without saving, and Failed is handed to Search to set the
 * form's filter.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the eRx tracking screens of the side navigation: e-Med Hx (ControlRxMedicationHistoryDownloadTrackingFilter over
    // the view VieweRxMedicationHistoryOutbound) and Rx benefits (ControlRxEligibilityDownloadTrackingFilter over
    // VieweRxEligibilityOutbound), each searched for the requests whose sending failed.
    public class TrackingRxTests
    {
        /// <summary>
        /// Set as the clearinghouse of every request that MedicationHistory and Eligibility create,
        /// so all seeded requests share this one clearinghouse uid.
        /// </summary>
        private static readonly Guid Surescripts = new Guid("26afc337-4160-5763-a975-43aca11b00bb");

        [Fact]
        public void TrackEMedHxListsTheFailedRequest()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, failedUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedUser(ctx, "trackemedhx", "trackrx");
                    Guid patientUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    // The requests refer to this message type by the same SystemGuid, so it is
                    // created in the same context before they are saved.
                    MessageType(ctx, SystemGuid.eRxMessageType_rx_history_request, "RXHREQ", "Medication History Request");
                    // Processed but not successful, with a send response: the case the Failed
                    // filter should list.
                    failedUid = MedicationHistory(ctx, patientUid, userUid, false, "Clearinghouse not reachable");
                    // Processed and successful with no response, which the Failed filter must
                    // leave out.
                    MedicationHistory(ctx, patientUid, userUid, true, null);
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var search = session.OpenSearch("trackingDataDocumentseMedHx", null, "Track e-Med Hx");
                var listed = session.Search<VieweRxMedicationHistoryOutbound>(search, Failed);

                // Comparing the whole uid sequence proves the successful request was not listed
                // alongside the failed one.
                Assert.Equal(new[] { failedUid }, listed.Select(o => o.eRxMedicationHistoryOutboundUid));
                string[] row = session.RowTexts(search, 0);
                Assert.Contains("Whitfield, Nora", row);
                Assert.Contains("Clearinghouse not reachable", row);
                Assert.True(session.ShownErrors.Length == 0, session.Errors());
                ClientSession.Close(search.Item1);
            }
        }

        [Fact]
        public void TrackRxBenefitsListsTheFailedRequest()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, failedUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedUser(ctx, "trackrx");
                    Guid patientUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    MessageType(ctx, SystemGuid.eRxMessageType_eligibity, "E1", "Eligibility Request");
                    // The last argument sets both OrderNumber and MessageId, so the two requests
                    // differ in them, with 1 here and 2 below.
                    failedUid = Eligibility(ctx, patientUid, userUid, false, "Clearinghouse not reachable", 1);
                    Eligibility(ctx, patientUid, userUid, true, null, 2);
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var search = session.OpenSearch("trackingDataDocumentsRXBenefits", null, "Track Rx Benefits");
                var listed = session.Search<VieweRxEligibilityOutbound>(search, Failed);

                Assert.Equal(new[] { failedUid }, listed.Select(o => o.eRxEligibilityOutboundUid));
                Assert.Contains("Clearinghouse not reachable", session.RowTexts(search, 0));
                Assert.True(session.ShownErrors.Length == 0, session.Errors());
                ClientSession.Close(search.Item1);
            }
        }

        /// <summary>
        /// The user picks the status Failed and empties the sent dates (the filter opens on today's, and the requests,
        /// sent just before, are yesterday's once midnight passes).
        /// </summary>
        private static void Failed(FormSearch search)
        {
            // Descendants walks the form's control tree, and Single fails the test if no radio
            // button, or more than one, has this name.
            ClientSession.Descendants(search).OfType<RadioButton>().Single(r => r.Name == "radioRxFailed").Checked = true;
            ClientSession.Descendants(search).OfType<ControlTimespan>().Single(t => t.Name == "_timespanSentDate").ClearSelection();
        }

        /// <summary>The eRx message type of the request, as the database lists it.</summary>
        private static void MessageType(ObjectContext ctx, Guid uid, string externalId, string name)
        {
            // CreateObject(uid) gives the row the caller's fixed uid rather than a new one, which
            // is the uid the request rows reference.
            ListeRxMessageType type = new ListeRxMessageTypeFactory(ctx).CreateObject(uid);
            // ExternalID and Tag both take the same value, for example "E1" for the eligibility
            // request type.
            type.ExternalID = type.Tag = externalId;
            type.Name = name;
            type.TransactionType = "SCRIPT";
        }

        /// <summary>
        /// Builds one medication history request covering the year up to today, marked processed.
        /// successful and response set the outcome the tracking filter reads.
        /// </summary>
        private static Guid MedicationHistory(ObjectContext ctx, Guid patientUid, Guid providerUid, bool successful, string response)
        {
            eRxMedicationHistoryOutbound outbound = new eRxMedicationHistoryOutboundFactory(ctx).CreateObject();
            outbound.PatientUid = patientUid;
            outbound.ProviderUid = providerUid;
            outbound.PharmacyClearinghouseUid = Surescripts;
            outbound.eRxMessageTypeUid = SystemGuid.eRxMessageType_rx_history_request;
            outbound.MessageXML = "<Message/>";
            outbound.OrderNumber = "1";
            outbound.eMedHxSource = "P";
            // The request range runs from one year before today to today, both taken from the
            // local date.
            outbound.RequestDateFrom = DateTime.Today.AddYears(-1);
            outbound.RequestDateTo = DateTime.Today;
            outbound.Processed = true;
            outbound.Successful = successful;
            outbound.SendResponse = response;
            return outbound.eRxMedicationHistoryOutboundUid;
        }

        /// <summary>
        /// Like MedicationHistory, but for an eligibility request. messageId gives each request a
        /// distinct MessageId and OrderNumber, for example 1 becomes "1".
        /// </summary>
        private static Guid Eligibility(ObjectContext ctx, Guid patientUid, Guid providerUid, bool successful, string response, int messageId)
        {
            eRxEligibilityOutbound outbound = new eRxEligibilityOutboundFactory(ctx).CreateObject();
            outbound.PatientUid = patientUid;
            outbound.ProviderUid = providerUid;
            outbound.PharmacyClearinghouseUid = Surescripts;
            outbound.eRxMessageTypeUid = SystemGuid.eRxMessageType_eligibity;
            outbound.MessageXML = "<Message/>";
            outbound.OrderNumber = messageId.ToString();
            // OrderDateTime takes the current time, while RequestDate takes only today's date.
            outbound.OrderDateTime = DateTime.Now;
            outbound.MessageId = messageId;
            outbound.RequestDate = DateTime.Today;
            outbound.Processed = true;
            outbound.Successful = successful;
            outbound.SendResponse = response;
            return outbound.eRxEligibilityOutboundUid;
        }
    }
}
