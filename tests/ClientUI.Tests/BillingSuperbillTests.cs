/*
 * Checks the superbill searches of the running client. Each test seeds patients with self-pay
 * parties, superbills in one batch, and sometimes visits or appointments. It starts the client as
 * a clerk given the search, opens the search by its navigation key, and compares the uids listed
 * with those expected. Two tests narrow a search by typing an external id into the filter's text
 * box. They then pass the open search back to OpenSearch, which runs it again and returns the new
 * pair. One test also clicks the listed id to open the superbill editor.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the superbill searches of the side navigation: track superbills and the patient's superbills
    // (ControlSuperbillFilter over ViewSuperbill), and the visits without a superbill (ControlTrackVisitsWithoutSuperbill
    // over ViewVisitsWithoutSuperbill), each a FormSearch over 049's view.
    public class BillingSuperbillTests
    {
        /// <summary>
        /// Both superbills are listed unfiltered, then only SB-100 after filtering on its id;
        /// clicking that id opens its superbill in the editor.
        /// </summary>
        [Fact]
        public void TrackSuperbillsListsTheSuperbillOfItsIdAndOpensIt()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, wantedUid, otherUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedClerk(ctx, "tracksuperbills", "ViewSuperbill");
                    Guid batchUid = session.SeedBatch(ctx, "Front desk");
                    Guid janeUid = session.SeedPatient(ctx, "Doe", "Jane");
                    // SeedSuperbill returns the superbill itself, so its external id can be set
                    // before the save.
                    Superbill wanted = session.SeedSuperbill(ctx, janeUid, session.SeedSelfPay(ctx, janeUid), batchUid, 100m);
                    wanted.ExternalID = "SB-100";
                    wantedUid = wanted.SuperbillUid;
                    Guid johnUid = session.SeedPatient(ctx, "Roe", "John");
                    Superbill other = session.SeedSuperbill(ctx, johnUid, session.SeedSelfPay(ctx, johnUid), batchUid, 50m);
                    other.ExternalID = "SB-200";
                    otherUid = other.SuperbillUid;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var superbills = session.OpenSearch("billingTrackSuperbills", "Track Superbills");
                // Both sides are sorted by uid, so only the set of rows is checked, not the order
                // the search lists them in.
                Assert.Equal(new[] { otherUid, wantedUid }.OrderBy(u => u), session.Listed<ViewSuperbill>(superbills).Select(s => s.SuperbillUid).OrderBy(u => u));
                // The clerk looks for one superbill by its id.
                superbills.Item1.Invoke(new Action(() => superbills.Item1.Controls.Find("_txtExternalID", true).Single().Text = "SB-100"));
                // The search is run again with the filter text just typed, and the refreshed pair
                // replaces the old one.
                superbills = session.OpenSearch(superbills);
                Assert.Equal(new[] { wantedUid }, session.Listed<ViewSuperbill>(superbills).Select(s => s.SuperbillUid));
                string[] row = session.RowText(superbills, s => true);
                Assert.Contains("Doe, Jane", row);
                Assert.Contains("$100.00", row);

                // A click on the ExternalID cell of the first, and now only, row.
                session.ClickCell(superbills, "ExternalID", 0);
                // Any superbill editor will do, since only one is opened.
                FormSuperbill editor = session.WaitForForm<FormSuperbill>(f => true);
                // The editor's data object wraps the superbill it shows, read on the editor's
                // thread.
                Assert.Equal(wantedUid, (Guid)editor.Invoke(new Func<Guid>(() => ((Superbill)editor.DataObject.GO).SuperbillUid)));
                // Shown before its load has read the superbill; the caption names its patient once it has.
                session.WaitFor(() => ((string)editor.Invoke(new Func<string>(() => editor.Text))).Contains("Doe, Jane"));
                editor.Invoke(new Action(editor.Close));
                superbills.Item1.Invoke(new Action(superbills.Item1.Close));
            }
        }

        /// <summary>
        /// Opened for one patient, the search lists only that patient's superbill of the two
        /// seeded.
        /// </summary>
        [Fact]
        public void ThePatientsSuperbillsAreListed()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, janeUid, wantedUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedClerk(ctx, "tracksuperbills", "ViewSuperbill");
                    Guid batchUid = session.SeedBatch(ctx, "Front desk");
                    janeUid = session.SeedPatient(ctx, "Doe", "Jane");
                    wantedUid = session.SeedSuperbill(ctx, janeUid, session.SeedSelfPay(ctx, janeUid), batchUid, 100m).SuperbillUid;
                    Guid johnUid = session.SeedPatient(ctx, "Roe", "John");
                    session.SeedSuperbill(ctx, johnUid, session.SeedSelfPay(ctx, johnUid), batchUid, 50m);
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                // The parameters choose the superbill list for billingPatient and limit it to
                // Jane's uid; the caption carries the patient's name.
                var superbills = session.OpenSearch("billingPatient", "Track Superbills - Doe, Jane", new JObject { ["BillingType"] = "Superbills", ["PatientId"] = janeUid });
                Assert.Equal(new[] { wantedUid }, session.Listed<ViewSuperbill>(superbills).Select(s => s.SuperbillUid));
            }
        }

        /// <summary>
        /// Three visits: completed without a superbill (listed), incomplete (excluded by the
        /// default filter), and completed with a superbill (excluded).
        /// </summary>
        [Fact]
        public void VisitsWithoutSuperbillListAVisitThatHasNone()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, unbilledUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedClerk(ctx, "trackvisitswithoutsuperbill");
                    Guid batchUid = session.SeedBatch(ctx, "Front desk");
                    Guid janeUid = session.SeedPatient(ctx, "Doe", "Jane");
                    Visit unbilled = session.SeedVisit(ctx, janeUid);
                    unbilled.IsCompleted = true;
                    unbilledUid = unbilled.VisitUid;
                    // The search's default: completed visits only.
                    session.SeedVisit(ctx, janeUid).IsCompleted = false;
                    Guid johnUid = session.SeedPatient(ctx, "Roe", "John");
                    Visit billed = session.SeedVisit(ctx, johnUid);
                    billed.IsCompleted = true;
                    // Setting the superbill's VisitUid gives the visit a superbill, which is what
                    // removes it from the list.
                    session.SeedSuperbill(ctx, johnUid, session.SeedSelfPay(ctx, johnUid), batchUid, 50m).VisitUid = billed.VisitUid;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var visits = session.OpenSearch("billingTrackSuperbillsVisitWithoutSB", "Visits Without Superbill");
                Assert.Equal(new[] { unbilledUid }, session.Listed<ViewVisitsWithoutSuperbill>(visits).Select(v => v.VisitUid));
                Assert.Contains("Doe, Jane", session.RowText(visits, v => true));
                visits.Item1.Invoke(new Action(visits.Item1.Close));
            }
        }

        /// <summary>
        /// Unfiltered, the two superbills give two procedure rows; filtering on SB-100 leaves only
        /// its charge.
        /// </summary>
        [Fact]
        public void TrackSuperbillProceduresListTheChargesOfTheSuperbill()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, chargeUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedClerk(ctx, "tracksuperbills", "ViewSuperbill");
                    Guid batchUid = session.SeedBatch(ctx, "Front desk");
                    Guid janeUid = session.SeedPatient(ctx, "Doe", "Jane");
                    Superbill wanted = session.SeedSuperbill(ctx, janeUid, session.SeedSelfPay(ctx, janeUid), batchUid, 100m);
                    wanted.ExternalID = "SB-100";
                    // The charge SeedSuperbill created for this superbill, found by the
                    // superbill's uid.
                    chargeUid = new SuperbillProcedureFactory(ctx).FindFirst("SuperbillUid = {0}", wanted.SuperbillUid).SuperbillProcedureUid;
                    Guid johnUid = session.SeedPatient(ctx, "Roe", "John");
                    session.SeedSuperbill(ctx, johnUid, session.SeedSelfPay(ctx, johnUid), batchUid, 50m).ExternalID = "SB-200";
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var charges = session.OpenSearch("billingTrackSuperbillsTrackSBProcedures", "Track Superbill Procedures");
                Assert.Equal(2, session.Listed<ViewSuperbillProcedureScrub>(charges).Count);
                charges.Item1.Invoke(new Action(() => charges.Item1.Controls.Find("_txtExternalID", true).Single().Text = "SB-100"));
                charges = session.OpenSearch(charges);
                Assert.Equal(new[] { chargeUid }, session.Listed<ViewSuperbillProcedureScrub>(charges).Select(c => c.SuperbillProcedureUid));
                string[] row = session.RowText(charges, c => true);
                // The procedure code and the batch name seeded by the helpers, both shown in the
                // row.
                Assert.Contains("99213", row);
                Assert.Contains("Front desk", row);
                charges.Item1.Invoke(new Action(charges.Item1.Close));
            }
        }

        /// <summary>
        /// Only today's discharged appointment is listed; the one from thirty days back falls
        /// outside the default span.
        /// </summary>
        [Fact]
        public void AppointmentsWithoutSuperbillListADischargedAppointment()
        {
            using (ClientSession session = new ClientSession())
            {
                ClientSession.AppointmentPractice practice;
                Guid dischargedUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    // The practice record carries the user, who is then given the search on their
                    // desktop.
                    practice = session.SeedAppointmentPractice(ctx);
                    session.SeedDesktop(ctx, practice.UserUid, "trackappointmentswithoutsuperbill");
                    dischargedUid = session.SeedAppointment(ctx, practice, DateTime.Today.AddHours(9));
                    // The status is looked up by its name, Discharged.
                    new AppointmentFactory(ctx).FindObject(dischargedUid).AppointmentStatusUid = new ListAppointmentStatusFactory(ctx).FindFirst("Name = {0}", "Discharged").AppointmentStatusUid;
                    // One of a month ago, before the search's default span (the last two weeks).
                    session.SeedAppointment(ctx, practice, DateTime.Today.AddDays(-30).AddHours(10));
                    ctx.SaveChanges();
                }
                session.Start(practice.UserUid, false);
                session.OpenDesktop();

                var appointments = session.OpenSearch("billingTrackSuperbillsApptWithoutSB", "Appointments Without Superbill");
                Assert.Equal(new[] { dischargedUid }, session.Listed<ViewAppointmentsWithoutSuperbill>(appointments).Select(a => a.AppointmentUid));
                string[] row = session.RowText(appointments, a => true);
                Assert.Contains("Whitfield, Nora", row);
                Assert.Contains("Dr. Lee", row);
                Assert.Contains("Discharged", row);
                appointments.Item1.Invoke(new Action(appointments.Item1.Close));
            }
        }
    }
}
