/*
 * Seeds records for one patient and for a second patient, signs a user on, opens one patient
 * record screen by its name with the first patient's id as the argument, and checks that the grid
 * lists only the first patient's rows. Each test follows the same order: seed and save in a
 * context that is disposed before Start, then OpenDesktop, OpenSearch, Search and RowTexts on the
 * open search, and at the end a check that no error was shown before the search form is closed.
 * The private helpers at the end each create one business object, and the callers' SaveChanges
 * stores it.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the patient's record screens of the side navigation, each a FormSearch over a view of 049
    // StoredProcedures/Views (or a table) with its grid definition in the system data: the patient's appointments,
    // record disclosure history, recalls and provider relationships, and the care management review.
    public class ClinicalPatientRecordTests
    {
        /// <summary>
        /// Two appointments of the seeded patient, one a week ago and one three days ahead, must be
        /// listed, and a third, of another patient, must be left out.
        /// </summary>
        [Fact]
        public void ThePatientsAppointmentsListHisAppointmentsOnly()
        {
            using (ClientSession session = new ClientSession())
            {
                ClientSession.AppointmentPractice practice;
                Guid first, second, other;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    practice = session.SeedAppointmentPractice(ctx);
                    first = session.SeedAppointment(ctx, practice, DateTime.Today.AddDays(-7).AddHours(9));
                    second = session.SeedAppointment(ctx, practice, DateTime.Today.AddDays(3).AddHours(10));
                    // The practice's patient is swapped for a new patient only while the third
                    // appointment is seeded and then restored, so SeedAppointment books that one
                    // for the other patient and the search below still filters on the first.
                    Guid patientUid = practice.PatientUid;
                    practice.PatientUid = session.SeedPatient(ctx, "Doe", "Jane");
                    other = session.SeedAppointment(ctx, practice, DateTime.Today.AddHours(11));
                    practice.PatientUid = patientUid;
                }
                session.Start(practice.UserUid, false);
                session.OpenDesktop();

                // The returned tuple holds the search form in Item1, which is closed at the end of
                // the test.
                var search = session.OpenSearch("patientAppointments", new JObject { ["PatientId"] = practice.PatientUid }, "Patient Appointments");
                var listed = session.Search<ViewPatientAppointments>(search);

                // Both sides are sorted by Guid, so the check does not depend on the order in
                // which the grid lists the rows.
                Assert.Equal(new[] { first, second }.OrderBy(g => g), listed.Select(a => a.AppointmentUid).OrderBy(g => g));
                Assert.Contains("Office Visit", session.RowTexts(search, 0));
                // The second argument is the failure message, so a failing run reports the errors
                // that were shown.
                Assert.True(session.ShownErrors.Length == 0, session.Errors());
                ClientSession.Close(search.Item1);
            }
        }

        /// <summary>
        /// Disclosures are seeded for two patients; the history, opened with the first patient's
        /// id, must list only that patient's disclosure.
        /// </summary>
        [Fact]
        public void TheRecordDisclosureHistoryListsThePatientsDisclosure()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, patientUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedUser(ctx);
                    patientUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    // Both disclosures are made by the same user and differ only in patient and
                    // recipient, so the recipient text tells the rows apart.
                    Disclose(ctx, userUid, patientUid, "Dr. Hart, cardiology");
                    Disclose(ctx, userUid, session.SeedPatient(ctx, "Doe", "Jane"), "Mercy Hospital");
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                // The history is opened through the shared documents and reports screen name, and
                // the report type in the argument picks this report.
                var search = session.OpenSearch("documentsAndReports", new JObject { ["DocumentReportType"] = "PatientRecordDisclosureHx", ["PatientId"] = patientUid },
                    "Patient Record Disclosure History");
                var listed = session.Search<RecordDisclosureAudit>(search);

                Assert.Equal(new[] { "Dr. Hart, cardiology" }, listed.Select(d => d.DisclosedTo));
                Assert.Contains("Dr. Hart, cardiology", session.RowTexts(search, 0));
                Assert.True(session.ShownErrors.Length == 0, session.Errors());
                ClientSession.Close(search.Item1);
            }
        }

        [Fact]
        public void ThePatientsRecallsListHisDueRecall()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, patientUid, recallUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedUser(ctx, "ClinicalInformation", "FNC");
                    patientUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    // One recall type serves both patients' recalls, so only the patient can
                    // decide which recall is listed.
                    ListRecallType type = new ListRecallTypeFactory(ctx).CreateObject();
                    type.Name = "Annual physical";
                    // Both recalls are three days overdue, so the due date does not separate them
                    // either.
                    recallUid = Recall(ctx, patientUid, type, DateTime.Today.AddDays(-3));
                    Recall(ctx, session.SeedPatient(ctx, "Doe", "Jane"), type, DateTime.Today.AddDays(-3));
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var search = session.OpenSearch("patientRecalls", new JObject { ["PatientId"] = patientUid }, "Patient Recalls");
                var listed = session.Search<ViewPatientRecall>(search);

                Assert.Equal(new[] { recallUid }, listed.Select(r => r.PatientRecallUid));
                // The first row must show the patient's name as last name, comma, first name, and
                // the recall type's name.
                string[] row = session.RowTexts(search, 0);
                Assert.Contains("Whitfield, Nora", row);
                Assert.Contains("Annual physical", row);
                Assert.True(session.ShownErrors.Length == 0, session.Errors());
                ClientSession.Close(search.Item1);
            }
        }

        /// <summary>
        /// Two relationships to the same provider are seeded, and only the first patient's carries
        /// a referral, which the view reports through HasReferrals.
        /// </summary>
        [Fact]
        public void PatientProviderTrackingListsThePatientsRelationships()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, patientUid, relationshipUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedUser(ctx, "ClinicalInformation", "FNC");
                    patientUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    Person cardiologist = new PersonFactory(ctx).CreateObject();
                    cardiologist.LastName = "Hart";
                    cardiologist.FirstName = "Sam";
                    // The provider is created from the new person's PersonUid, and the provider's
                    // own PersonUid is what the relationships store as ProviderUid.
                    Guid providerUid = new ProviderFactory(ctx).CreateObject(cardiologist.PersonUid).PersonUid;
                    relationshipUid = Relate(ctx, patientUid, providerUid);
                    Relate(ctx, session.SeedPatient(ctx, "Doe", "Jane"), providerUid);
                    // The referral gets a tracking status named Requested and points at the first
                    // patient's relationship by its uid.
                    ListReferralTrackingStatus requested = new ListReferralTrackingStatusFactory(ctx).CreateObject();
                    requested.Name = "Requested";
                    PatientReferral referral = new PatientReferralFactory(ctx).CreateObject();
                    referral.PatientProviderRelationshipUid = relationshipUid;
                    referral.ReferralTrackingStatusUid = requested.ReferralTrackingStatusUid;
                    referral.OwnerUserUid = userUid;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var search = session.OpenSearch("patientProviderTracking", new JObject { ["PatientId"] = patientUid }, "Patient Provider Relationships");
                var listed = session.Search<ViewPatientProviderRelationship>(search);

                Assert.Equal(new[] { relationshipUid }, listed.Select(r => r.PatientProviderRelationshipUid));
                // The single seeded referral on the listed relationship makes HasReferrals equal
                // 1.
                Assert.Equal(1, listed[0].HasReferrals);
                string[] row = session.RowTexts(search, 0);
                Assert.Contains("Hart, Sam", row);
                Assert.Contains("Keller, Ann", row);
                Assert.True(session.ShownErrors.Length == 0, session.Errors());
                ClientSession.Close(search.Item1);
            }
        }

        /// <summary>
        /// Care management cases are seeded for two patients, but minutes are logged only for the
        /// first, so the review lists exactly one row.
        /// </summary>
        [Fact]
        public void TheCareManagementReviewListsTheMonthsOfLoggedMinutes()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, patientUid;
                // The first day of the current month; the logs on it and on the day after both
                // fall in that month, whatever today is.
                DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedUser(ctx, "ViewHospitalRound");
                    // A misc list entry with name and value CCM, in the care management type list,
                    // serves as the cases' care type.
                    ListMisc ccm = new ListMiscFactory(ctx).CreateObject();
                    ccm.Name = ccm.Val = "CCM";
                    ccm.ListType = "Care Management Type";
                    patientUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    // The case takes effect two months before the month in which the minutes are
                    // logged.
                    CareManagement(ctx, patientUid, ccm, month.AddMonths(-2));
                    // One approved log of 20 minutes and one unapproved log of 15 minutes in the
                    // same month give the review row 20 approved and 15 unapproved minutes.
                    Log(ctx, patientUid, userUid, month, 20, true);
                    Log(ctx, patientUid, userUid, month.AddDays(1), 15, false);
                    // A case of another patient with no minutes logged has no month to review.
                    CareManagement(ctx, session.SeedPatient(ctx, "Doe", "Jane"), ccm, month.AddMonths(-2));
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                // The review is opened with no argument, so no patient id narrows it; the other
                // patient's absence comes only from having no logged minutes.
                var search = session.OpenSearch("managePatientsCareManagementReview", null, "Care Management Review");
                var listed = session.Search<ViewPatientCareManagementReview>(search);

                // Assert.Single fails unless exactly one row is listed, and it returns that row
                // for the checks below.
                ViewPatientCareManagementReview review = Assert.Single(listed);
                Assert.Equal(patientUid, review.PatientUid);
                Assert.Equal(20, review.ApprovedMinutes);
                Assert.Equal(15, review.UnapprovedMinutes);
                Assert.Contains("Whitfield, Nora", session.RowTexts(search, 0));
                Assert.True(session.ShownErrors.Length == 0, session.Errors());
                ClientSession.Close(search.Item1);
            }
        }

        /// <summary>
        /// Adds a disclosure dated today with a fixed description, purpose, method, type, recipient
        /// type and status, so only the user, the patient and the recipient text vary between
        /// calls.
        /// </summary>
        private static void Disclose(ObjectContext ctx, Guid userUid, Guid patientUid, string to)
        {
            RecordDisclosureAudit audit = new RecordDisclosureAuditFactory(ctx).CreateObject();
            audit.DisclosureDate = NeoDate.Today;
            audit.RequestedDate = NeoDate.Today;
            audit.UserUid = userUid;
            audit.PatientUid = patientUid;
            audit.DisclosedBy = "Keller, Ann";
            audit.DisclosedTo = to;
            audit.DisclosedToDescription = to;
            audit.DisclosureDescription = "Complete chart";
            audit.DisclosurePurpose = "Referral";
            audit.IsPortal = RecordDisclosureAudit.IsPortals.No;
            audit.DisclosureMethod = RecordDisclosureAudit.DisclosureMethods.Print;
            audit.DisclosureType = RecordDisclosureAudit.DisclosureTypes.CompleteChart;
            audit.RecipientType = RecordDisclosureAudit.RecipientTypes.Provider;
            audit.Status = RecordDisclosureAudit.Statuss.Sent;
        }

        /// <summary>
        /// Creates a recall of the given type due on the given day and returns its uid for the
        /// assertions.
        /// </summary>
        private static Guid Recall(ObjectContext ctx, Guid patientUid, ListRecallType type, DateTime due)
        {
            PatientRecall recall = new PatientRecallFactory(ctx).CreateObject();
            recall.PatientUid = patientUid;
            recall.RecallTypeUid = type.RecallTypeUid;
            recall.DateDue = due;
            return recall.PatientRecallUid;
        }

        /// <summary>
        /// Links a patient to a provider and returns the new relationship's uid, which a referral
        /// can then point to.
        /// </summary>
        private static Guid Relate(ObjectContext ctx, Guid patientUid, Guid providerUid)
        {
            PatientProviderRelationship relationship = new PatientProviderRelationshipFactory(ctx).CreateObject();
            relationship.PatientUid = patientUid;
            relationship.ProviderUid = providerUid;
            return relationship.PatientProviderRelationshipUid;
        }

        /// <summary>
        /// Opens a care management case of the given care type from the effective date; logging
        /// minutes against it is left to Log.
        /// </summary>
        private static void CareManagement(ObjectContext ctx, Guid patientUid, ListMisc careType, DateTime effective)
        {
            PatientCareManagement careManagement = new PatientCareManagementFactory(ctx).CreateObject();
            careManagement.PatientUid = patientUid;
            careManagement.CareTypeUid = careType.MiscUid;
            careManagement.EffectiveDate = effective;
        }

        /// <summary>
        /// Adds minutes logged on one day; the review test passes the seeded user's uid as
        /// providerUid, and approved decides which of the review's two sums the minutes count
        /// toward.
        /// </summary>
        private static void Log(ObjectContext ctx, Guid patientUid, Guid providerUid, DateTime day, int minutes, bool approved)
        {
            PatientCareManagementLog log = new PatientCareManagementLogFactory(ctx).CreateObject();
            log.PatientUid = patientUid;
            log.ProviderUid = providerUid;
            log.LogDate = day;
            log.LogMinutes = minutes;
            log.IsApproved = approved;
        }
    }
}
