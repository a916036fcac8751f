/*
 * Seeds visits or hospital rounds for two patients, plus a saved filter whose one check-box
 * criterion keeps only one of them, then opens the search with that filter's uid and checks that
 * only the matching row is listed. The visit test then clicks the row's date cell and waits for
 * the note form it opens, reading the note's state through OnNote. The third test calls the filter
 * control's private save handler by reflection to check that saving a filter other than the user's
 * default leaves the default's user link in place. SavedFilter, Visit and Round each create one
 * object and return its uid, and the callers save.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the visit center (the side navigation's visit notes search, FormSearch with ControlFilterVisits over the view
    // ViewVisitFilter) and the external patients search (ControlFilterExternalPatient over ViewHospitalRound), each
    // opened with a saved filter whose criteria select the rows.
    public class ClinicalVisitTests
    {
        [Fact]
        public void TheVisitNotesSearchListsTheIncompleteVisitAndOpensItsNote()
        {
            using (ClientSession session = new ClientSession())
            {
                session.SeedNote();
                Guid visitUid, filterUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    // The incomplete visit belongs to the session's patient and appointment, and
                    // the completed one to a new patient with no appointment, so the IsCompleted
                    // false criterion keeps only the first.
                    visitUid = Visit(ctx, session, session.PatientUid, session.AppointmentUid, false);
                    Visit(ctx, session, session.SeedPatient(ctx, "Whitfield", "Nora"), Guid.Empty, true);
                    filterUid = SavedFilter(ctx, "ControlFilterVisits", "Incomplete notes", "IsCompleted", "false");
                    ctx.SaveChanges();
                }
                session.OpenDesktopAsProvider();

                var search = session.OpenSearch("visitNotesSearch", new JObject { ["VisitNotesFilterId"] = filterUid }, "Visit Notes");
                var listed = session.Search<ViewVisitFilter>(search);

                Assert.Equal(new[] { visitUid }, listed.Select(v => v.VisitUid));
                Assert.Contains("Doe, Jane", session.RowTexts(search, 0));
                // The open forms are listed before the click, so the wait below picks the note
                // form the click opens rather than one that was already open.
                Form[] open = Application.OpenForms.Cast<Form>().ToArray();
                session.ClickCell(search, 0, "VisitDate");
                FormAsync form = session.WaitForForm<FormAsync>(f => f.MainControl is ControlNoteBase && !open.Contains(f));
                ControlNoteBase note = (ControlNoteBase)form.MainControl;
                // The wait ends once the note has loaded its visit note and has no busy task; the
                // check runs through OnNote, which returns its value.
                session.WaitFor(() => session.OnNote(note, () => note.VisitNote != null && note.IsTaskBusy == null));
                Assert.Equal(visitUid, session.OnNote(note, () => note.VisitUid));
                Assert.True(session.ShownErrors.Length == 0, session.Errors());
                // OnNote needs a value back, so closing the note's form returns 0.
                session.OnNote(note, () => { note.ParentForm.Close(); return 0; });
                ClientSession.Close(search.Item1);
            }
        }

        /// <summary>
        /// Two rounds are seeded at the same site, one inactive, and the filter's Inactive false
        /// criterion keeps only the active one.
        /// </summary>
        [Fact]
        public void TheExternalPatientsSearchListsTheRoundsItsFilterSelects()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, activeUid, filterUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedUser(ctx);
                    ListServiceSite hospital = new ListServiceSiteFactory(ctx).CreateObject();
                    hospital.Name = "Mercy Hospital";
                    // The site gets a fresh Guid as its site type and a new financial center named
                    // Main.
                    hospital.ServiceSiteTypeUid = Guid.NewGuid();
                    FinancialCenter center = new FinancialCenterFactory(ctx).CreateObject();
                    center.Name = "Main";
                    hospital.FinancialCenterUid = center.FinancialCenterUid;
                    activeUid = Round(ctx, session.SeedPatient(ctx, "Whitfield", "Nora"), hospital, "4 West", false);
                    Round(ctx, session.SeedPatient(ctx, "Doe", "Jane"), hospital, "ICU", true);
                    filterUid = SavedFilter(ctx, "ControlFilterExternalPatient", "Active rounds", "Inactive", "false");
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var search = session.OpenSearch("externalPatientsSearch", new JObject { ["ExternalPatientsFilterId"] = filterUid }, "External Patients");
                var listed = session.Search<ViewHospitalRound>(search);

                Assert.Equal(new[] { activeUid }, listed.Select(r => r.HospitalRoundUid));
                string[] row = session.RowTexts(search, 0);
                Assert.Contains("Whitfield, Nora", row);
                Assert.Contains("4 West", row);
                Assert.Contains("Mercy Hospital", row);
                Assert.True(session.ShownErrors.Length == 0, session.Errors());
                ClientSession.Close(search.Item1);
            }
        }

        /// <summary>
        /// The user owns the second filter and is linked to the first as the default visit filter;
        /// saving the second from the filter control must not remove that link.
        /// </summary>
        [Fact]
        public void SavingAnotherFilterWithoutTheDefaultBoxKeepsTheUsersDefaultFilter()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, defaultUid, otherUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedUser(ctx);
                    defaultUid = SavedFilter(ctx, "ControlFilterVisits", "Incomplete notes", "IsCompleted", "false");
                    otherUid = SavedFilter(ctx, "ControlFilterVisits", "Completed notes", "IsCompleted", "true");
                    // Setting an owner makes the second filter the user's own, unlike the first,
                    // for which SavedFilter sets no user.
                    new ListFilterFactory(ctx).FindObject(otherUid).UserPRMUid = userUid;
                    // This link row, of type ControlFilterVisits, is what ties the first filter to
                    // the user as the default.
                    RelFilterUserPRM link = new RelFilterUserPRMFactory(ctx).CreateObject();
                    link.FilterUid = defaultUid;
                    link.Type = "ControlFilterVisits";
                    link.UserPrmUid = userUid;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var search = session.OpenSearch("visitNotesSearch", new JObject { ["VisitNotesFilterId"] = otherUid }, "Visit Notes");
                // The save handler is private, so it is found by reflection and called on the
                // form's thread with the filter control as sender.
                search.Item1.Invoke(new Action(() =>
                {
                    ControlFilter filter = (ControlFilter)search.Item1.Controls.Find("controlFilter", true).Single();
                    typeof(ControlFilter).GetMethod("buttonSave_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(filter, new object[] { filter, EventArgs.Empty });
                }));

                Assert.True(session.ShownErrors.Length == 0, session.Errors());
                // A new context reads the database after the save, and FindFirst yields null if no
                // link row for the default filter and the user remains.
                using (ObjectContext ctx = session.OpenDatabase())
                    Assert.NotNull(new RelFilterUserPRMFactory(ctx).FindFirst("FilterUid = {0} AND UserPrmUid = {1}", defaultUid, userUid));
                ClientSession.Close(search.Item1);
            }
        }

        /// <summary>
        /// Creates a visit dated today for the session's provider and note type at the first
        /// financial center found, so First throws if there is none. The appointment is set only
        /// for a non-empty uid, so Guid.Empty leaves the visit without one.
        /// </summary>
        private static Guid Visit(ObjectContext ctx, ClientSession session, Guid patientUid, Guid appointmentUid, bool completed)
        {
            Visit visit = new VisitFactory(ctx).CreateObject();
            visit.PatientUid = patientUid;
            visit.VisitDate = DateTime.Today;
            visit.ProviderUid = session.ProviderUid;
            visit.FinancialCenterUid = new FinancialCenterFactory(ctx).FindAllObjects().Cast<FinancialCenter>().First().FinancialCenterUid;
            visit.ClinicalNoteTypeUid = session.NoteTypeUid;
            visit.IsCompleted = completed;
            if (appointmentUid != Guid.Empty)
                visit.AppointmentUid = appointmentUid;
            return visit.VisitUid;
        }

        /// <summary>A filter saved for everyone from the filter's window, its criteria one check box of the value.</summary>
        private static Guid SavedFilter(ObjectContext ctx, string type, string name, string control, string value)
        {
            ListFilter filter = new ListFilterFactory(ctx).CreateObject();
            filter.Type = type;
            filter.Name = name;
            // With IsCompleted and false, for example, the criteria become one Control element
            // named IsCompleted with ControlType PrmCheckBox and Value false.
            filter.Criteria = "<Control Name=\"" + control + "\" ControlType=\"PrmCheckBox\" Value=\"" + value + "\"/>";
            filter.MaxRows = 100;
            return filter.FilterUid;
        }

        /// <summary>
        /// Creates a round at the site, admitted today; its Inactive value is what the external
        /// patients filter checks.
        /// </summary>
        private static Guid Round(ObjectContext ctx, Guid patientUid, ListServiceSite hospital, string location, bool inactive)
        {
            HospitalRound round = new HospitalRoundFactory(ctx).CreateObject();
            round.ServiceSiteUid = hospital.ServiceSiteUid;
            round.PatientUid = patientUid;
            round.Location = location;
            round.AdmitDate = NeoDate.Today;
            round.Inactive = inactive;
            return round.HospitalRoundUid;
        }
    }
}
