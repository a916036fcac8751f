using System;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: fax tracking (the side navigation's trackingDataDocumentsFax: FormSearch with ControlFaxTrackingFilter over the
    // view ViewFaxQueue).
    public class TrackingFaxTests
    {
        // A visit's document queued for the referring provider's fax (as FNCUtilities queues one) is listed with its
        // recipient, patient and status.
        [Fact]
        public void FaxTrackingListsAQueuedFax()
        {
            using (var session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid();
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid, "trackfax");
                    FaxQueue fax = new FaxQueueFactory(ctx).CreateObject();
                    fax.PatientUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    fax.FaxNumber = "15551234567";
                    fax.FaxType = "Document";
                    fax.FaxSubType = "ReferralProvider";
                    fax.FaxReceipientName = "Dr. Ortiz";
                    fax.StatusID = -1;
                    fax.SubmitTime = DateTime.Now;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var faxes = session.Search("trackingDataDocumentsFax", "Track Fax");

                string[] row = Assert.Single(ClientSession.Rows(faxes));
                Assert.Contains("Dr. Ortiz", row);
                Assert.Contains("15551234567", row);
                Assert.Contains("Whitfield, Nora", row);
                Assert.Contains("sending", row);
                faxes.Item1.Invoke(new Action(faxes.Item1.Close));
            }
        }
    }
}
