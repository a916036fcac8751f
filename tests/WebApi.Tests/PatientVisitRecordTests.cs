/*
 * Seeds a provider, two visits of the fixture patient and a due health-maintenance reminder, then
 * reads the visit, E/M visit and reminder routes with a staff token and checks the JSON. The
 * constructor runs before each test; when the patient already has exactly two visits it reuses
 * them, taking the later one as the E/M visit, so the seed is written only once for the shared
 * fixture. Get asserts a 200 answer and returns its body.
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
    /// A patient's visits and reminders: a visit read by id, the E/M visits (the visit with an E/M procedure, not the
    /// one without) and the health maintenance reminders.
    /// </summary>
    public class PatientVisitRecordTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;
        /// <summary>
        /// The visit that carries an E/M procedure; _otherVisitUid holds the one without.
        /// </summary>
        private readonly Guid _emVisitUid;
        private readonly Guid _otherVisitUid;

        public PatientVisitRecordTests(ApiHost api)
        {
            _api = api;
            ClinicalSeed.Grant(_api, "AccessEclipseRx", "PrmAdministration");
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Sorted by visit date, oldest first, so index 1 is the visit from 2 days ago and
                // index 0 the one from 30 days ago.
                var visits = new VisitFactory(ctx).Find("PatientUid = {0}", _api.PatientUid).Cast<Visit>().OrderBy(v => (DateTime)v.VisitDate).ToList();
                // Two visits mean an earlier test's constructor already seeded them; the readonly
                // fields can still be set here before returning.
                if (visits.Count == 2)
                {
                    _emVisitUid = visits[1].VisitUid;
                    _otherVisitUid = visits[0].VisitUid;
                    return;
                }
                var doctor = ClinicalSeed.Provider(ctx, "Ann", "Lee");
                var noteType = new ListClinicalNoteTypeFactory(ctx).CreateObject();
                noteType.Name = "Office Note";
                var center = new FinancialCenterFactory(ctx).CreateObject();
                center.Name = "Main";
                var officeVisit = new ListProcedureFactory(ctx).CreateObject();
                officeVisit.Code = "99213";
                officeVisit.ShortDescription = officeVisit.LongDescription = "Office visit, established patient";
                // Flagged as E/M on the list entry as well as on the visit procedure below.
                officeVisit.IsEM = true;
                // Visits 30 and 2 days ago; only the newer one gets the procedure, which matches
                // the reuse branch above taking the later visit as the E/M one.
                foreach (int daysAgo in new[] { 30, 2 })
                {
                    var visit = new VisitFactory(ctx).CreateObject();
                    visit.PatientUid = _api.PatientUid;
                    visit.ProviderUid = doctor.PersonUid;
                    visit.ClinicalNoteTypeUid = noteType.ClinicalNoteTypeUid;
                    visit.FinancialCenterUid = center.FinancialCenterUid;
                    visit.VisitDate = DateTime.Today.AddDays(-daysAgo);
                    if (daysAgo == 2)
                    {
                        _emVisitUid = visit.VisitUid;
                        var procedure = new VisitProcedureFactory(ctx).CreateObject();
                        procedure.VisitUid = visit.VisitUid;
                        procedure.ProcedureUid = officeVisit.ProcedureUid;
                        procedure.IsEM = true;
                    }
                    else
                        _otherVisitUid = visit.VisitUid;
                }
                var rule = new ListHMRuleFactory(ctx).CreateObject();
                rule.Name = "Colonoscopy";
                var reminder = new PatientHMRuleFactory(ctx).CreateObject();
                reminder.HMRuleUid = rule.HMRuleUid;
                reminder.PatientUid = _api.PatientUid;
                reminder.IsDue = true;
                // Due in 10 days; the reminder test compares only the date part of the returned
                // dueDate.
                reminder.DueDate = DateTime.Today.AddDays(10);
                ctx.SaveChanges();
            }
        }

        [Fact]
        public void APatientsVisitIsReadById()
        {
            var visit = JObject.Parse(Get($"api/v1/patients/{_api.PatientUid}/visits/{_otherVisitUid}"));

            Assert.Equal(_otherVisitUid, (Guid)visit["visitId"]);
            // The billing provider comes back as the seeded provider's last name, a comma, then
            // the first name.
            Assert.Equal("Lee, Ann", (string)visit["billingProvider"]);
        }

        [Fact]
        public void TheEmVisitsListTheVisitWithAnEmProcedureOnly()
        {
            // Assert.Single fails if the visit without a procedure is listed too.
            var visit = Assert.Single(JArray.Parse(Get($"api/v1/patients/{_api.PatientUid}/em-visits")));

            Assert.Equal(_emVisitUid, (Guid)visit["visitId"]);
        }

        [Fact]
        public void TheHealthMaintenanceRemindersListThePatientsRules()
        {
            var reminder = Assert.Single(JArray.Parse(Get($"api/v1/patients/{_api.PatientUid}/healthmaintenancereminders")));

            Assert.Equal("Colonoscopy", (string)reminder["name"]);
            Assert.Equal(DateTime.Today.AddDays(10), ((DateTime)reminder["dueDate"]).Date);
        }

        private string Get(string route)
        {
            var response = _api.Send(HttpMethod.Get, route, _api.StaffToken());
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            return body;
        }
    }
}
