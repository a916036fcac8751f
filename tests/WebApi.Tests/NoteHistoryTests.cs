/*
 * Covers the history, macro, demographics, appointment history, default SIG, HCC report and
 * history comment endpoints. Each test seeds its own rows through an ObjectContext before calling
 * the API. The constructor seeds nothing. Visits come from SeedVisit, which saves a fresh provider
 * and a visit for the fixture's patient on a given date, and history groups come from SeedGroup,
 * which only adds the group to an open context. Send admits the user again before each request,
 * sends the staff token and fails on any non-OK status; the one test expecting BadRequest calls
 * _api.Send directly.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using AppService.Core.Services.Security;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// The note's history tile (medical, procedure, family and immunization history), macros, demographics, appointment
    /// history and default SIGs, on the rows the desktop's note writes.
    /// </summary>
    public class NoteHistoryTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;

        public NoteHistoryTests(ApiHost api)
        {
            _api = api;
        }

        [Fact]
        public void AMedicalHistoryItemIsAddedAndReadBack()
        {
            // The visit is saved at once by SeedVisit; the other uids become keys for the rows
            // created below.
            Guid visitUid = SeedVisit(DateTime.Today), groupUid = Guid.NewGuid(), questionUid = Guid.NewGuid(), answerUid = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                SeedGroup(ctx, groupUid, "Medical History", ListHistoryGroup.ClassType.MedicalHistory);
                // The answer reaches the question through an answer group: the Rel row joins Yes
                // to the Yes/No group and the question points at that group, which is how the
                // configuration lists Yes under Asthma.
                var answerGroup = new ListAnswerGroupFactory(ctx).CreateObject(Guid.NewGuid());
                answerGroup.Name = "Yes/No";
                var answer = new ListAnswerFactory(ctx).CreateObject(answerUid);
                answer.Name = "Yes";
                var rel = new RelAnswerGroupAnswerFactory(ctx).CreateObject(Guid.NewGuid());
                rel.AnswerGroupUid = answerGroup.AnswerGroupUid;
                rel.AnswerUid = answerUid;
                var question = new ListQuestionFactory(ctx).CreateObject(questionUid);
                question.HistoryGroupUid = groupUid;
                question.Name = "Asthma";
                question.AnswerGroupUid = answerGroup.AnswerGroupUid;
                ctx.SaveChanges();
            }
            string route = $"api/v1/patients/{_api.PatientUid}/visit/{visitUid}/fnd/history/{groupUid}";

            var config = Json(HttpMethod.Get, route + "/configuration");
            Assert.Equal("Yes", (string)config["questions"][0]["answers"][0]["name"]);
            // Saves one detail answering Asthma with Yes through the linear-tabular route; it is
            // read back from the linear route.
            Json(HttpMethod.Post, route + "/linear-tabular", "{\"historyGroupId\":\"" + groupUid + "\",\"details\":[{\"questionId\":\"" + questionUid + "\",\"answerId\":\"" + answerUid + "\"}]}");
            var item = Assert.Single((JArray)Json(HttpMethod.Get, route + "/linear")["items"]);

            Assert.Equal("Yes", (string)item["answer"]);
            Assert.Equal("Asthma", (string)item["details"][0]["questionName"]);
            // The saved PatientHistory row records the visit it was written on.
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
                Assert.Equal(visitUid, new PatientHistoryFactory(ctx).FindFirst("PatientUid = {0} AND HistoryGroupUid = {1}", _api.PatientUid, groupUid).VisitUid);
        }

        [Fact]
        public void AnItemOfAnEarlierVisitChangedOnALaterOneIsEndedAndReplaced()
        {
            // The existing item belongs to the earlier visit, two months back, and the change is
            // posted from the later visit, dated today.
            Guid earlier = SeedVisit(DateTime.Today.AddMonths(-2)), later = SeedVisit(DateTime.Today), groupUid = Guid.NewGuid(), itemUid = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                SeedGroup(ctx, groupUid, "Social History", ListHistoryGroup.ClassType.SocialHistory);
                var history = new PatientHistoryFactory(ctx).CreateObject(itemUid);
                history.PatientUid = _api.PatientUid;
                history.HistoryGroupUid = groupUid;
                history.VisitUid = earlier;
                history.ActiveDate = DateTime.Today.AddMonths(-2);
                history.Notes = "Smokes";
                ctx.SaveChanges();
            }

            // Posting an existing patientHistoryId from a different visit does not edit the row in
            // place. The response reports the old id as replaced and returns a new row with
            // another id.
            var result = Json(HttpMethod.Post, $"api/v1/patients/{_api.PatientUid}/visit/{later}/fnd/history/{groupUid}/linear-tabular",
                "{\"patientHistoryId\":\"" + itemUid + "\",\"historyGroupId\":\"" + groupUid + "\",\"notes\":\"Quit\"}");

            Assert.Equal(itemUid, (Guid)result["replacedPatientHistoryId"]);
            Assert.NotEqual(itemUid, (Guid)result["patientHistory"]["patientHistoryId"]);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
                Assert.Equal(DateTime.Today, (DateTime)new PatientHistoryFactory(ctx).FindObject(itemUid).InactiveDate);
            var current = Assert.Single((JArray)Json(HttpMethod.Get, $"api/v1/patients/{_api.PatientUid}/visit/{later}/fnd/history/{groupUid}/linear")["items"]);
            Assert.Equal("Quit", (string)current["notes"]);
        }

        [Fact]
        public void AnItemOfARestrictedVisitIsNotDeletedFromTheTable()
        {
            // A separate patient keeps the deny row off the fixture's patient, which the other
            // tests read.
            Guid patientUid = Guid.NewGuid(), visitUid = Guid.NewGuid(), itemUid = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                new PersonFactory(ctx).CreateObject(patientUid).LastName = "Ames";
                new PatientFactory(ctx).CreateObject(patientUid);
                // As the demographics' "Deny Chart Access" list stores the user: each visit of the chart is restricted.
                var deny = new ChartAccessDenyFactory(ctx).CreateObject();
                deny.PatientUid = patientUid;
                deny.UserUid = deny.LastModifiedByUid = _api.UserUid;
                deny.LastModifiedDate = DateTime.Now;
                var visit = new VisitFactory(ctx).CreateObject(visitUid);
                visit.PatientUid = patientUid;
                visit.VisitDate = DateTime.Today;
                visit.FinancialCenterUid = Guid.NewGuid();
                visit.ProviderUid = new ProviderFactory(ctx).CreateObject(new PersonFactory(ctx).CreateObject().PersonUid).PersonUid;
                var history = new PatientHistoryFactory(ctx).CreateObject(itemUid);
                history.PatientUid = patientUid;
                history.HistoryGroupUid = Guid.NewGuid();
                history.VisitUid = visitUid;
                history.ActiveDate = DateTime.Today;
                ctx.SaveChanges();
            }

            // AdmitUser is called here because this test bypasses Send in order to inspect a
            // non-OK response.
            _api.AdmitUser(_api.UserUid);
            var response = _api.Send(HttpMethod.Post, $"api/v1/patients/{patientUid}/visit/{visitUid}/fnd/history/tabular/delete", _api.StaffToken(),
                "{\"patientHistoryId\":\"" + itemUid + "\",\"visitId\":\"" + visitUid + "\"}");

            // The delete is refused with 400, and the row is still found afterwards.
            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
                Assert.NotNull(new PatientHistoryFactory(ctx).FindObject(itemUid));
        }

        [Fact]
        public void AProcedureHistoryTermIsAddedAndListed()
        {
            Guid visitUid = SeedVisit(DateTime.Today), groupUid = Guid.NewGuid(), termUid = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                SeedGroup(ctx, groupUid, "Surgical History", ListHistoryGroup.ClassType.ProcedureHistory);
                var term = new ListProcedureHistoryTermFactory(ctx).CreateObject(termUid);
                term.Name = "Appendectomy";
                term.HistoryGroupUid = groupUid;
                ctx.SaveChanges();
            }
            string route = $"api/v1/patients/{_api.PatientUid}/visit/{visitUid}/fnd/history/{groupUid}/procedure";

            // The term is referenced by id. The list read back names it as termName, together with
            // the notes sent.
            Send(HttpMethod.Post, route, "{\"historyGroupId\":\"" + groupUid + "\",\"procedureHistoryTermId\":\"" + termUid + "\",\"notes\":\"2010\"}");
            var row = Assert.Single((JArray)JToken.Parse(Send(HttpMethod.Get, route)));

            Assert.Equal("Appendectomy", (string)row["termName"]);
            Assert.Equal("2010", (string)row["notes"]);
        }

        [Fact]
        public void ARelativeWithADiseaseIsAddedToTheFamilyHistory()
        {
            Guid visitUid = SeedVisit(DateTime.Today), relationshipUid = Guid.NewGuid(), diseaseUid = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Only the relationship and disease lookups are seeded; the family history entry
                // itself is created by the post.
                new ListHxRelationshipFactory(ctx).CreateObject(relationshipUid).Name = "Mother";
                new ListDiseaseFactory(ctx).CreateObject(diseaseUid).Name = "Diabetes";
                ctx.SaveChanges();
            }
            string route = $"api/v1/patients/{_api.PatientUid}/visit/{visitUid}/fnd/history/family";

            // The body is an array of relatives, each with its own list of diseases.
            Send(HttpMethod.Post, route, "[{\"hxRelationshipId\":\"" + relationshipUid + "\",\"diseases\":[{\"diseaseId\":\"" + diseaseUid + "\"}]}]");
            // The diseaseId query narrows the list, and Single requires exactly one relative to
            // come back.
            var relative = Assert.Single((JArray)JToken.Parse(Send(HttpMethod.Get, route + "?diseaseId=" + diseaseUid)));

            Assert.Equal("Mother", (string)relative["relationship"]);
            Assert.Equal("Diabetes", (string)relative["diseases"][0]["name"]);
        }

        [Fact]
        public void AnImmunizationIsRecordedAndShowsOnTheVaccineCard()
        {
            Guid visitUid = SeedVisit(DateTime.Today), vaccineUid = Guid.NewGuid(), adminUid = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var vaccine = new ListVaccineFactory(ctx).CreateObject(vaccineUid);
                vaccine.Name = "MMR";
                vaccine.RoutineDoses = 2;
                new ListVaccineAdminFactory(ctx).CreateObject(adminUid).Name = "Adult card";
                var item = new VaccineAdminItemFactory(ctx).CreateObject(Guid.NewGuid());
                item.VaccineAdminUid = adminUid;
                item.VaccineUid = vaccineUid;
                ctx.SaveChanges();
            }
            string route = $"api/v1/patients/{_api.PatientUid}/visit/{visitUid}/fnd/history/immunization";
            // The same admin card uid is passed as both the pediatric and the adult card, so
            // whichever card the patient's age selects, the MMR row appears.
            string query = $"?maxPediatricAge=18&pediatricVaccAdminId={adminUid}&adultVaccAdminId={adminUid}";

            // administeredDate is today's date formatted as yyyy-MM-dd.
            Json(HttpMethod.Post, route, "{\"vaccineId\":\"" + vaccineUid + "\",\"administeredDate\":\"" + DateTime.Today.ToString("yyyy-MM-dd") + "\",\"lotNumber\":\"L1\"}");
            var row = (JObject)Assert.Single((JArray)Json(HttpMethod.Get, route + query)["rows"]);

            Assert.Equal("MMR", (string)row["vaccineName"]);
            Assert.Equal("L1", (string)Assert.Single((JArray)row["immunizations"])["lotNumber"]);
            // One of two routine doses given: the vaccine is incomplete.
            Assert.Single((JArray)Json(HttpMethod.Get, route + "/incomplete" + query)["rows"]);
        }

        [Fact]
        public void TheUsersMacrosAreListed()
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var group = new ListMacroGroupFactory(ctx).CreateObject(Guid.NewGuid());
                group.Name = "Exam";
                var macro = new ListMacroFactory(ctx).CreateObject(Guid.NewGuid());
                macro.Name = ".lungs";
                macro.Text = "Lungs clear to auscultation.";
                macro.MacroGroupUid = group.MacroGroupUid;
                macro.DataSource = ListMacroBase.DataSources.Client;
                macro.DataContext = ListMacroBase.DataContexts.None;
                ctx.SaveChanges();
            }

            // The macro list is fetched with a POST of an empty object; the list only has to
            // include the seeded macro.
            var macros = (JArray)JToken.Parse(Send(HttpMethod.Post, $"api/v1/patients/{_api.PatientUid}/macro/list", "{}"));

            Assert.Contains(macros, m => (string)m["name"] == ".lungs" && (string)m["text"] == "Lungs clear to auscultation.");
        }

        [Fact]
        public void ThePatientsDemographicsAreRead()
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Before reading, the user is granted cnPageDemographics with MASK_ALL. Both Id
                // and Name hold that string, and ObjectUid repeats SecurityUid.
                var security = new ListSecurityFactory(ctx).CreateObject(Guid.NewGuid());
                security.Id = security.Name = "cnPageDemographics";
                security.SecurityGroupUid = Guid.NewGuid();
                var grant = new SecurityUserGroupFactory(ctx).CreateObject(Guid.NewGuid());
                grant.SecurityUid = grant.ObjectUid = security.SecurityUid;
                grant.ObjectName = security.Id;
                grant.UserPRMUid = _api.UserUid;
                grant.Permission = new SecurityMask(SecurityMask.MASK_ALL);
                ctx.SaveChanges();
            }

            var demographics = Json(HttpMethod.Get, $"api/v1/patients/{_api.PatientUid}/fnd/demographics");

            // "Pat" and "Test" are the fixture patient's names, not seeded here.
            Assert.Equal("Pat", (string)demographics["firstName"]);
            Assert.Equal("Test", (string)demographics["lastName"]);
        }

        [Fact]
        public void TheAppointmentHistoryLeavesOutTheCancelledOnesWhenAsked()
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var calendar = new ListCalendarFactory(ctx).CreateObject(Guid.NewGuid());
                calendar.Name = "Dr. Lee";
                calendar.DisplayInterval = 15;
                // One appointment is discharged seven days ago and one cancelled three days ago.
                // The day offset goes into the reason, e.g. "Follow-up -7", and each runs from
                // 9:00 to 9:30.
                foreach (var (status, days) in new[] { (SystemGuid.DischargedAppointmentStatusUid, -7), (SystemGuid.CancelledAppointmentStatusUid, -3) })
                {
                    var appointment = new AppointmentFactory(ctx).CreateObject(Guid.NewGuid());
                    appointment.PatientUid = _api.PatientUid;
                    appointment.CalendarUid = calendar.CalendarUid;
                    appointment.FinancialCenterUid = Guid.NewGuid();
                    appointment.AppointmentStatusUid = status;
                    appointment.Reason = "Follow-up " + days;
                    appointment.StartDateTime = DateTime.Today.AddDays(days).AddHours(9);
                    appointment.EndDateTime = DateTime.Today.AddDays(days).AddHours(9.5);
                }
                ctx.SaveChanges();
            }
            // Guid.Empty fills the id segment of the route; the last segment is the flag that
            // leaves out cancelled appointments.
            string route = $"api/v1/patients/{_api.PatientUid}/appointment-history/{Guid.Empty}/";

            // Only reasons starting with "Follow-up" are counted, so other appointments of the
            // fixture patient do not change the counts: with false both come back, with true only
            // the discharged one.
            Assert.Equal(2, ((JArray)Json(HttpMethod.Get, route + "false")["appointments"]).Count(a => ((string)a["reason"]).StartsWith("Follow-up")));
            var kept = Assert.Single((JArray)Json(HttpMethod.Get, route + "true")["appointments"], a => ((string)a["reason"]).StartsWith("Follow-up"));
            // Duration comes back as a string of minutes: 9:00 to 9:30 gives "30".
            Assert.Equal("30", (string)kept["duration"]);
        }

        [Fact]
        public void TheDefaultSigsOfTheUsersConfigurationAreListed()
        {
            Guid kdb = Guid.NewGuid();
            // The user's provider row is found or created and pointed at kdb. Two SIGs are then
            // saved, one under kdb and one under an unrelated configuration, each with its own
            // MedicationSIG.
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                (new ProviderFactory(ctx).FindObject(_api.UserUid) ?? new ProviderFactory(ctx).CreateObject(_api.UserUid)).KdbConfigurationUid = kdb;
                foreach (var (name, config) in new[] { ("Amoxicillin 500 mg tid", kdb), ("Someone else's", Guid.NewGuid()) })
                {
                    var sig = new ProviderDefaultSIGFactory(ctx).CreateObject(Guid.NewGuid());
                    sig.Name = name;
                    sig.KdbConfigurationUid = config;
                    var medication = new MedicationSIGFactory(ctx).CreateObject(Guid.NewGuid());
                    medication.DispenseAsWritten = medication.IsSampleGiven = medication.IsMaintenanceDrug = medication.IsAdministered = medication.IsRefill = false;
                    medication.IsRevised = medication.IsBRIRIREN = medication.IsHighRiskDrug = medication.BrandMedicallyNecessary = false;
                    medication.LastModifiedDate = DateTime.Now;
                    medication.Name = medication.DrugName = name;
                    medication.FDB_MEDID = 1;
                    medication.UserDefined = 0;
                    sig.MedicationSIGUid = medication.MedicationSIGUid;
                }
                ctx.SaveChanges();
            }

            // Only the SIG under the user's configuration is listed, so Single sees just
            // "Amoxicillin 500 mg tid".
            var sigs = (JArray)JToken.Parse(Send(HttpMethod.Get, $"api/v1/users/{_api.UserUid}/fnd/defaultsig/list"));

            Assert.Equal("Amoxicillin 500 mg tid", (string)Assert.Single(sigs)["name"]);
        }

        [Fact]
        public void TheHccTotalsCountEachCategoryOnceWithItsHighestFactor()
        {
            Guid visitUid = SeedVisit(DateTime.Today);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Three active problems: category 19 twice, with factors 0.1 and 0.3, and category
                // 85 with 0.2. Counting each category once at its highest factor gives 2
                // categories and 0.3 + 0.2 = 0.5, rather than 0.6 for all three.
                foreach (var (category, factor) in new[] { (19, 0.1m), (19, 0.3m), (85, 0.2m) })
                {
                    var problem = new PatientProblemDiagnosisHistoryFactory(ctx).CreateObject();
                    // Each problem is its own grouping and is marked as the current history row.
                    problem.GroupingUid = problem.PatientProblemDiagnosisHistoryUid;
                    problem.PatientUid = _api.PatientUid;
                    problem.IsCurrentHistoryRow = true;
                    problem.ProblemStatusUid = SystemGuid.ProblemStatus_Active;
                    problem.ActiveDate = DateTime.Today.AddYears(-1);
                    problem.Sequence = DateTime.UtcNow;
                    problem.HccModelCat = category;
                    problem.HccCommunityFactors = factor;
                }
                // The single category 19 diagnosis on today's visit is what gives currentYear a
                // count of 1.
                var dx = new VisitDiagnosisFactory(ctx).CreateObject(Guid.NewGuid());
                dx.VisitUid = visitUid;
                dx.HccModelCat = 19;
                dx.HccCommunityFactors = 0.3m;
                ctx.SaveChanges();
            }

            var totals = Json(HttpMethod.Get, $"api/v1/patients/{_api.PatientUid}/visit/{visitUid}/hccdiseasereport")["hccDiseaseTotal"];

            Assert.Equal(2, (int)totals["activeHistory"]["hccCategoryTotal"]);
            Assert.Equal(0.5m, (decimal)totals["activeHistory"]["value"]);
            Assert.Equal(1, (int)totals["currentYear"]["hccCategoryTotal"]);
        }

        [Fact]
        public void AddingDiagnosesFromTheHccReportToAVisitThatDoesNotExistFails()
        {
            // The visit uid is new and never saved. The endpoint still answers OK, since Send
            // asserts that, and the failure shows only as isSuccess false in the body.
            var result = Json(HttpMethod.Post, $"api/v1/patients/{_api.PatientUid}/visit/{Guid.NewGuid()}/adddxfromhcc",
                "[{\"Code10\":\"E11.9\",\"CodeDescription\":\"Type 2 diabetes\"}]");

            Assert.False((bool)result["isSuccess"]);
        }

        [Fact]
        public void TheHistoryCommentIsTheNewestOfThoseActiveAtTheVisit()
        {
            Guid visitUid = SeedVisit(DateTime.Today.AddMonths(-1));
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Two comments start six and three months ago and both end today. The visit, a
                // month ago, falls inside both, and the newer one, started three months ago, is
                // returned.
                foreach (var (months, text) in new[] { (-6, "Lives alone"), (-3, "Lives with her daughter") })
                {
                    var comment = new PatientHistoryCommentFactory(ctx).CreateObject();
                    comment.PatientUid = _api.PatientUid;
                    comment.ActiveDate = DateTime.Today.AddMonths(months);
                    comment.InactiveDate = DateTime.Today;
                    comment.CommentHTML = text;
                }
                ctx.SaveChanges();
            }

            var read = Json(HttpMethod.Get, $"api/v1/patients/{_api.PatientUid}/visit/{visitUid}/fnd/history/get-comment");

            Assert.Equal("Lives with her daughter", (string)read["comment"]);
        }

        private JObject Json(HttpMethod method, string url, string body = null) => JObject.Parse(Send(method, url, body));

        private string Send(HttpMethod method, string url, string body = null)
        {
            // The user is admitted again before every request, so tests need no separate admission
            // step.
            _api.AdmitUser(_api.UserUid);
            var response = _api.Send(method, url, _api.StaffToken(), body);
            string text = response.Content.ReadAsStringAsync().Result;
            // The message includes the url, which tells which of a test's several calls failed.
            Assert.True(response.StatusCode == HttpStatusCode.OK, url + ": " + response.StatusCode + " " + text);
            return text;
        }

        /// <summary>
        /// Adds the group to the caller's context without saving, so the caller's SaveChanges
        /// writes it together with the rows that refer to it. Each group is a History group shown
        /// as Linear; only the class type varies.
        /// </summary>
        private static void SeedGroup(ObjectContext ctx, Guid groupUid, string name, ListHistoryGroup.ClassType classType)
        {
            var group = new ListHistoryGroupFactory(ctx).CreateObject(groupUid);
            group.Name = name;
            group.GroupTypeID = (short)ListHistoryGroup.GroupType.History;
            group.ClassTypeID = (short)classType;
            group.DisplayTypeID = (short)ListHistoryGroup.DisplayType.Linear;
        }

        /// <summary>
        /// Uses its own context and saves at once, so the visit exists before the caller opens
        /// another context. Each call creates a new doctor person and provider, and a financial
        /// center uid with no row behind it.
        /// </summary>
        private Guid SeedVisit(DateTime date)
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var doctor = new PersonFactory(ctx).CreateObject();
                doctor.LastName = "Lee";
                var visit = new VisitFactory(ctx).CreateObject();
                visit.PatientUid = _api.PatientUid;
                visit.VisitDate = date;
                visit.FinancialCenterUid = Guid.NewGuid();
                visit.ProviderUid = new ProviderFactory(ctx).CreateObject(doctor.PersonUid).PersonUid;
                ctx.SaveChanges();
                return visit.VisitUid;
            }
        }
    }
}
