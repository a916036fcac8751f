/*
 * Exercises, over HTTP against the shared ApiHost fixture, the routes that save a visit's
 * diagnoses and read a patient's active problems and care plan. Each test first writes its rows
 * straight into the database through ObjectContext factories. It then calls the route with a staff
 * token, after AdmitUser or a permission grant where the route needs one. Where the route writes,
 * the test checks the stored rows through a new context. Every test works on the fixture's single
 * patient, so assertions look for specific codes, or for single items only where the seeded rows
 * are the only ones of their kind.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// The visit-note types many routes share: the server's note (INoteBusinessObjectServer), the IMO settings cache,
    /// the patient's active problems and the care plan services.
    /// </summary>
    public class NoteSharedTests : IClassFixture<ApiHost>
    {
        /// <summary>
        /// Shared by every test of the class through xUnit's class fixture, so each test uses the
        /// same patient, user and database.
        /// </summary>
        private readonly ApiHost _api;

        public NoteSharedTests(ApiHost api)
        {
            _api = api;
        }

        [Fact]
        public void ADiagnosisAddedToAVisitIsReadBackOnceAndGoesIntoThePatientsHistory()
        {
            // A new visit for this test, so the GET below sees only the diagnoses posted here.
            Guid visitUid = SeedVisit();
            _api.AdmitUser(_api.UserUid);
            string token = _api.StaffToken();
            // The same route takes the POST of diagnoses and the GET that reads them back.
            string route = $"api/v1/patients/{_api.PatientUid}/fnc/{visitUid}/dx";

            // Saved twice: a diagnosis the visit has already is not added again.
            foreach (int _ in new[] { 1, 2 })
            {
                // The body is a JSON array holding one diagnosis, given by Code10 and
                // CodeDescription.
                var saved = _api.Send(HttpMethod.Post, route, token, "[{\"Code10\":\"E11.9\",\"CodeDescription\":\"Type 2 diabetes mellitus without complications\"}]");
                // The failure message carries the status and the body, so a server error can be
                // read in the test output.
                Assert.True(saved.StatusCode == HttpStatusCode.OK, saved.StatusCode + " " + saved.Content.ReadAsStringAsync().Result);
            }
            var read = _api.Send(HttpMethod.Get, route, token);
            string body = read.Content.ReadAsStringAsync().Result;

            Assert.True(read.StatusCode == HttpStatusCode.OK, read.StatusCode + " " + body);
            // Two posts of the same code must leave one row: Assert.Single fails if the second
            // post added a duplicate.
            var dx = Assert.Single(JArray.Parse(body));
            // The property name is matched ignoring case, so the check holds whether the server
            // writes code10 or Code10.
            Assert.Equal("E11.9", (string)((JObject)dx).GetValue("code10", StringComparison.OrdinalIgnoreCase));
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Saving the diagnosis must also have created a problem history row for the
                // patient with the same code.
                var history = new PatientProblemDiagnosisHistoryFactory(ctx).FindFirst("PatientUid = {0} AND Code10 = {1}", _api.PatientUid, "E11.9");
                Assert.NotNull(history);
                // The visit's diagnosis row points at that history row, tying the visit entry to
                // the patient's history.
                Assert.Equal(history.PatientProblemDiagnosisHistoryUid, new VisitDiagnosisFactory(ctx).FindFirst("VisitUid = {0}", visitUid).PatientProblemDiagnosisHistoryUid);
            }
        }

        [Fact]
        public void ThePatientsActiveProblemsListTheCurrentActiveOnes()
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // One active and one resolved problem, so the status filter is checked from both
                // sides.
                SeedProblem(ctx, "I10", "Essential hypertension", SystemGuid.ProblemStatus_Active);
                SeedProblem(ctx, "J45.909", "Asthma", SystemGuid.ProblemStatus_Resolved);
                // Nothing reaches the database until SaveChanges, and the request below can see
                // only saved rows.
                ctx.SaveChanges();
            }
            _api.AdmitUser(_api.UserUid);

            var response = _api.Send(HttpMethod.Get, $"api/v1/patients/{_api.PatientUid}/hd/active-problems", _api.StaffToken());
            string body = response.Content.ReadAsStringAsync().Result;

            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            // Unlike the route below, this one wraps its problems in an items array of a JSON
            // object.
            var items = (JArray)JObject.Parse(body).GetValue("items", StringComparison.OrdinalIgnoreCase);
            Assert.Contains(items, i => (string)((JObject)i).GetValue("code10", StringComparison.OrdinalIgnoreCase) == "I10");
            Assert.DoesNotContain(items, i => (string)((JObject)i).GetValue("code10", StringComparison.OrdinalIgnoreCase) == "J45.909");
        }

        [Fact]
        public void TheProblemsAskedForActiveOnlyLeaveOutTheResolvedOnes()
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                SeedProblem(ctx, "K21.9", "Gastro-esophageal reflux disease", SystemGuid.ProblemStatus_Active);
                SeedProblem(ctx, "S93.401A", "Sprain of ankle", SystemGuid.ProblemStatus_Resolved);
                ctx.SaveChanges();
            }
            // The problems route is called only after AccessEclipseRx is granted through
            // ClinicalSeed.
            ClinicalSeed.Grant(_api, "AccessEclipseRx");

            // ActiveOnly=true is the filter under test, and PatientId repeats the route's patient
            // in the query.
            var response = _api.Send(HttpMethod.Get, $"api/v1/patients/{_api.PatientUid}/problems/MedicationSig?ActiveOnly=true&PatientId={_api.PatientUid}", _api.StaffToken());
            string body = response.Content.ReadAsStringAsync().Result;

            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            // Here the response is a bare array, and the code is read from icd10Code rather than
            // code10.
            var codes = JArray.Parse(body).Select(p => (string)((JObject)p).GetValue("icd10Code", StringComparison.OrdinalIgnoreCase)).ToList();
            Assert.Contains("K21.9", codes);
            Assert.DoesNotContain("S93.401A", codes);
        }

        [Fact]
        public void ThePatientsCarePlanIsReadWithItsCurrentConcernsAndGoals()
        {
            // Chosen up front so the history rows can point at the plan before anything is saved.
            Guid carePlanUid = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var carePlan = new PatientCP_CarePlanFactory(ctx).CreateObject(carePlanUid);
                carePlan.PatientUid = _api.PatientUid;
                carePlan.Name = "Diabetes care";
                var concern = new PatientCP_HealthConcernHistoryFactory(ctx).CreateObject();
                SeedHistoryRow(concern, carePlanUid);
                concern.Concern = "Poor glucose control";
                var goal = new PatientCP_GoalHistoryFactory(ctx).CreateObject();
                SeedHistoryRow(goal, carePlanUid);
                goal.Name = "HbA1c below 7";
                // An older version of the goal: it shares the goal's GroupingUid but is not
                // current, so the plan must leave it out.
                var oldGoal = new PatientCP_GoalHistoryFactory(ctx).CreateObject();
                SeedHistoryRow(oldGoal, carePlanUid);
                oldGoal.GroupingUid = goal.GroupingUid;
                oldGoal.IsCurrentHistoryRow = false;
                oldGoal.Name = "HbA1c below 8";
                ctx.SaveChanges();
            }

            var response = _api.Send(HttpMethod.Get, $"api/v1/patients/{_api.PatientUid}/careplanlist", _api.StaffToken());
            string body = response.Content.ReadAsStringAsync().Result;

            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            // Assert.Single needs this patient to have only this care plan; no other test in the
            // class seeds one.
            var plan = (JObject)Assert.Single((JArray)JObject.Parse(body).GetValue("carePlans", StringComparison.OrdinalIgnoreCase));
            Assert.Equal("Diabetes care", (string)plan.GetValue("name", StringComparison.OrdinalIgnoreCase));
            // One goal named "HbA1c below 7": the non-current "HbA1c below 8" row must not appear.
            var goalDto = (JObject)Assert.Single((JArray)plan.GetValue("goals", StringComparison.OrdinalIgnoreCase));
            Assert.Equal("HbA1c below 7", (string)goalDto.GetValue("name", StringComparison.OrdinalIgnoreCase));
            var concernDto = (JObject)Assert.Single((JArray)plan.GetValue("healthConcerns", StringComparison.OrdinalIgnoreCase));
            Assert.Equal("Poor glucose control", (string)concernDto.GetValue("concern", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Fills the fields shared by grouped history rows. The row belongs to the plan through
        /// GroupedHistoryUid, starts a group of its own by taking its own PK as GroupingUid, and is
        /// current and active from a month ago. Callers change GroupingUid or IsCurrentHistoryRow
        /// afterwards to turn a row into an older version.
        /// </summary>
        private static void SeedHistoryRow(cyviRix.Prm.BusinessObject.Interfaces.IGroupedHistoryItem row, Guid carePlanUid)
        {
            row.GroupedHistoryUid = carePlanUid;
            row.GroupingUid = row.PK;
            row.IsCurrentHistoryRow = true;
            row.ActiveDate = DateTime.Today.AddMonths(-1);
            row.Sequence = DateTime.UtcNow;
            row.CreatedDateTime = DateTime.UtcNow;
        }

        /// <summary>
        /// Adds, without saving, a current problem history row for the fixture's patient that forms
        /// its own group and has been active for a year. The caller saves it, and statusUid decides
        /// whether the row counts as active.
        /// </summary>
        private void SeedProblem(ObjectContext ctx, string code10, string name, Guid statusUid)
        {
            var problem = new PatientProblemDiagnosisHistoryFactory(ctx).CreateObject();
            problem.GroupingUid = problem.PatientProblemDiagnosisHistoryUid;
            problem.PatientUid = _api.PatientUid;
            problem.IsCurrentHistoryRow = true;
            problem.Code10 = code10;
            problem.Name = name;
            problem.ProblemStatusUid = statusUid;
            problem.ActiveDate = DateTime.Today.AddYears(-1);
            problem.Sequence = DateTime.UtcNow;
        }

        /// <summary>
        /// Saves a visit for today for the fixture's patient, with a random financial center and a
        /// new provider, and returns the visit's Guid.
        /// </summary>
        private Guid SeedVisit()
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var doctor = new PersonFactory(ctx).CreateObject();
                doctor.LastName = "Lee";
                var visit = new VisitFactory(ctx).CreateObject();
                visit.PatientUid = _api.PatientUid;
                visit.VisitDate = DateTime.Today;
                visit.FinancialCenterUid = Guid.NewGuid();
                // The provider row is keyed by the new person's Guid, and the visit takes that
                // Guid as ProviderUid.
                visit.ProviderUid = new ProviderFactory(ctx).CreateObject(doctor.PersonUid).PersonUid;
                ctx.SaveChanges();
                return visit.VisitUid;
            }
        }
    }
}
