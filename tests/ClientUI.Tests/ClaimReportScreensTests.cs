/*
 * Checks the Superbill Reports search window of the side navigation against claim report rows
 * seeded straight into the database. Each test seeds a clerk, a patient and superbills in one
 * context and saves them. It then starts the client as that clerk, opens the desktop and runs the
 * search by command and caption. Finally it compares the uids of the listed ViewClaimReport rows
 * with the seeded ones, and closes the window on its own thread.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the superbill claim reports of the side navigation (ControlTrackClaimReportsFilter over 049's view
    // ViewClaimReport, grid ViewClaimReport).
    public class ClaimReportScreensTests
    {
        [Fact]
        public void SuperbillReportsListTheNewReportOfASuperbill()
        {
            using (ClientSession session = new ClientSession())
            {
                // Declared outside the context's using so the uids stay readable after the context
                // is disposed and the client is running.
                Guid userUid, newUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    // The clerk holds only the ViewSuperbill security, which is enough to open and
                    // search this window.
                    userUid = session.SeedClerk(ctx, "trackclaimreports", "ViewSuperbill");
                    Guid janeUid = session.SeedPatient(ctx, "Doe", "Jane");
                    Superbill superbill = session.SeedSuperbill(ctx, janeUid, session.SeedSelfPay(ctx, janeUid), session.SeedBatch(ctx, "Front desk"), 100m);
                    superbill.ExternalID = "SB-100";
                    eReportDetails report = new eReportDetailsFactory(ctx).CreateObject();
                    report.importDate = DateTime.Today;
                    report.reportNumber = "R-7";
                    eReportRows rejected = new eReportRowsFactory(ctx).CreateObject();
                    rejected.eReportDetailUid = report.eReportDetailUid;
                    rejected.superbillUid = superbill.SuperbillUid;
                    // Two rows on one superbill differ in status: only this New one is expected in
                    // the list, and the Reviewed one below is not.
                    rejected.ClaimReportStatusUid = SystemGuid.ClaimReportStatusNewUid;
                    rejected.errorFlag = "E";
                    rejected.errorDescription = "Billing provider NPI missing";
                    // The uid is read while the context is still open, so the assertions can use
                    // it later.
                    newUid = rejected.eReportRowUid;
                    eReportRows seen = new eReportRowsFactory(ctx).CreateObject();
                    seen.eReportDetailUid = report.eReportDetailUid;
                    seen.superbillUid = superbill.SuperbillUid;
                    seen.ClaimReportStatusUid = SystemGuid.ClaimReportStatusReviewedUid;
                    seen.errorFlag = "I";
                    seen.errorDescription = "Claim accepted";
                    // Everything is saved in one call before the context closes, so the client
                    // started afterwards finds every seeded row.
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                // The window opens on the new reports.
                var reports = session.OpenSearch("billingClaimsSuperbillReports", "Superbill Reports");
                // A one-element array: the new row must be listed exactly once, and the reviewed
                // row of the same superbill not at all.
                Assert.Equal(new[] { newUid }, session.Listed<ViewClaimReport>(reports).Select(r => r.eReportRowUid));
                // Matching every row picks the first one, which the assertion above proves is the
                // only one.
                string[] row = session.RowText(reports, r => true);
                Assert.Contains("SB-100", row);
                Assert.Contains("Doe, Jane", row);
                Assert.Contains("Billing provider NPI missing", row);
                // The form belongs to its own UI thread, so Close is run there through Invoke.
                reports.Item1.Invoke(new Action(reports.Item1.Close));
            }
        }

        // The provider picked in the Billing Providers box lists the reports of the superbills it claims, not of those
        // it renders.
        [Fact]
        public void SuperbillReportsListTheReportsOfTheBillingProviderPicked()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, kimUid, claimedUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedClerk(ctx, "trackclaimreports", "ViewSuperbill");
                    Guid janeUid = session.SeedPatient(ctx, "Doe", "Jane");
                    Guid partyUid = session.SeedSelfPay(ctx, janeUid), batchUid = session.SeedBatch(ctx, "Front desk");
                    // Creates a person and a provider over that person, and answers the provider's
                    // uid, which is the person's uid.
                    Guid Doctor(string lastName)
                    {
                        Person person = new PersonFactory(ctx).CreateObject();
                        person.LastName = lastName;
                        return new ProviderFactory(ctx).CreateObject(person.PersonUid).PersonUid;
                    }
                    Guid leeUid = Doctor("Lee");
                    kimUid = Doctor("Kim");
                    Guid[] reportUids = new Guid[2];
                    for (int i = 0; i < 2; i++)
                    {
                        Superbill superbill = session.SeedSuperbill(ctx, janeUid, partyUid, batchUid, 100m);
                        // Superbill 0 is rendered by Lee and claimed by Kim, and superbill 1 the
                        // reverse, so Kim is on both but claims only the first.
                        superbill.DefaultRenderingProviderUid = i == 0 ? leeUid : kimUid;
                        superbill.DefaultClaimingProviderUid = i == 0 ? kimUid : leeUid;
                        eReportRows row = new eReportRowsFactory(ctx).CreateObject();
                        row.superbillUid = superbill.SuperbillUid;
                        row.ClaimReportStatusUid = SystemGuid.ClaimReportStatusNewUid;
                        row.errorFlag = "E";
                        reportUids[i] = row.eReportRowUid;
                    }
                    // Row 0 belongs to the superbill Kim claims.
                    claimedUid = reportUids[0];
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                // The callback loads Kim into the window's findTextControl1 box so the search is
                // limited to that provider.
                var reports = session.Search("billingClaimsSuperbillReports", "Superbill Reports", window =>
                    ((FindTextControl)window.Controls.Find("findTextControl1", true).Single()).LoadData(kimUid));
                // Row 1's superbill names Kim only as its rendering provider, so it must not be
                // listed.
                Assert.Equal(new[] { claimedUid }, session.Listed<ViewClaimReport>(reports).Select(r => r.eReportRowUid));
                reports.Item1.Invoke(new Action(reports.Item1.Close));
            }
        }
    }
}
