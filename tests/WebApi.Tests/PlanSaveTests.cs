/*
 * Seeds a provider whose clinic center has a charge ticket and one visit for the fixture patient,
 * then checks the plan PUT route and the plan-defaults repository against the database. Each test
 * instance seeds its own visit under a fresh _visitUid, so tests never share a visit.
 * SeedPlanGroup saves plan groups in a separate context before use, PlanJson builds the request
 * body the route expects, and Send asserts a 200 answer.
 */
using System;
using System.Net;
using System.Net.Http;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// The note's plan as its plan tab saves it (a plan with its recall) and the plan defaults kept for a plan group, on a
    /// seeded visit of a provider whose clinic center has a charge ticket; on a database of its own, apart from the plan
    /// tab's list (NoteContextPlanTests), which a stored plan would change.
    /// </summary>
    public class PlanSaveTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;
        /// <summary>
        /// Initialised per instance, and xUnit makes one instance per test, so every test gets a
        /// new visit Guid.
        /// </summary>
        private readonly Guid _visitUid = Guid.NewGuid();

        public PlanSaveTests(ApiHost api)
        {
            _api = api;
            ClinicalSeed.Grant(_api, "LogInEmr");
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var doctor = ClinicalSeed.Provider(ctx, "Ann", "Lee");
                var clinic = new ListClinicCenterFactory(ctx).CreateObject();
                clinic.Name = "Family practice";
                var ticket = new ListChargeTicketSPFactory(ctx).CreateObject();
                ticket.Name = "Office";
                // The clinic points to the ticket and the provider to the clinic, the chain the
                // visit's provider is seeded with.
                clinic.ChargeTicketSPUid = ticket.ChargeTicketSPUid;
                doctor.ClinicCenterUid = clinic.ClinicCenterUid;
                var center = new FinancialCenterFactory(ctx).CreateObject();
                center.Name = "Main";
                var visit = new VisitFactory(ctx).CreateObject(_visitUid);
                visit.PatientUid = _api.PatientUid;
                visit.ProviderUid = doctor.PersonUid;
                visit.FinancialCenterUid = center.FinancialCenterUid;
                visit.VisitDate = DateTime.Today.AddHours(9);
                ctx.SaveChanges();
            }
            _api.AdmitUser(_api.UserUid);
        }

        [Fact]
        public void SavingAPlanThatIsNoLongerStoredFails()
        {
            // The plan id is a fresh Guid that no stored plan has, so the route answers 400.
            var response = _api.Send(HttpMethod.Put, $"api/v1/patients/{_api.PatientUid}/fnc/{_visitUid}/plan", _api.StaffToken(),
                PlanJson(Guid.NewGuid(), SeedPlanGroup(), null));

            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        }

        [Fact]
        public void SavingAPlanKeepsTheNotesAndAppointmentOfItsRecall()
        {
            // Fixed Guids let the recall, appointment and plan refer to one another before
            // anything is saved.
            Guid planUid = Guid.NewGuid(), recallUid = Guid.NewGuid(), appointmentUid = Guid.NewGuid();
            Guid planGroupUid = SeedPlanGroup();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var recallType = new ListRecallTypeFactory(ctx).CreateObject();
                recallType.Name = "Return Visit";
                var appointment = new AppointmentFactory(ctx).CreateObject(appointmentUid);
                appointment.PatientUid = _api.PatientUid;
                // The appointment gets a calendar of its own with a 15-minute interval, matching
                // its 15-minute length.
                var calendar = new ListCalendarFactory(ctx).CreateObject();
                calendar.Name = "Dr. Lee";
                calendar.DisplayInterval = 15;
                appointment.CalendarUid = calendar.CalendarUid;
                appointment.FinancialCenterUid = Guid.NewGuid();
                appointment.StartDateTime = new DateTime(2030, 2, 1, 9, 0, 0);
                appointment.EndDateTime = new DateTime(2030, 2, 1, 9, 15, 0);
                var recall = new PatientRecallFactory(ctx).CreateObject(recallUid);
                recall.PatientUid = _api.PatientUid;
                recall.RecallTypeUid = recallType.RecallTypeUid;
                // The stored due date differs from the date in the plan body, so the later
                // assertion on DateDue shows the save wrote the chosen date.
                recall.DateDue = new NeoDate(new DateTime(2030, 1, 15));
                recall.Notes = "Call before booking";
                recall.AppointmentUid = appointmentUid;
                var plan = new VisitPlanDiagnosisFactory(ctx).CreateObject(planUid);
                plan.VisitUid = _visitUid;
                plan.DpnGroupUid = planGroupUid;
                // The stored plan points at the recall, which the request then names again through
                // recallUid.
                plan.RecallUid = recallUid;
                ctx.SaveChanges();
            }

            // The body selects the recall option with a specific date; the save must move the due
            // date to it while leaving the notes and appointment link alone.
            Send(HttpMethod.Put, $"api/v1/patients/{_api.PatientUid}/fnc/{_visitUid}/plan", PlanJson(planUid, planGroupUid, recallUid));

            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var recall = new PatientRecallFactory(ctx).FindObject(recallUid);
                // The due date now equals the date the recall option carried in PlanJson.
                Assert.Equal(new DateTime(2030, 2, 1), recall.DateDue.DateTime);
                Assert.Equal("Call before booking", recall.Notes);
                Assert.Equal(appointmentUid, recall.AppointmentUid);
            }
        }

        [Fact]
        public void ThePlanDefaultsCommentsOutlastALoadAndSave()
        {
            Guid defaultsUid = Guid.NewGuid();
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var defaults = new ListPlanDefaultsFactory(ctx).CreateObject(defaultsUid);
                defaults.Name = "Diabetes follow-up";
                defaults.PlanGroupUid = SeedPlanGroup();
                defaults.PatientInstruction = "Check your feet daily";
                defaults.PhysicianComment = "Stable";
                defaults.PlanComment = "Recheck A1c";
                ctx.SaveChanges();
            }

            // The repository is called directly instead of through a route, so the request scope
            // is built by hand in a nested container.
            using (var request = _api.Container.GetNestedContainer())
            {
                // The staff user and the test database are put on the context first; the
                // repository is resolved from the same nested container after that.
                var context = request.GetInstance<AppService.Core.Services.Users.ICurrentUserContext>();
                context.CurrentUser = request.GetInstance<AppService.WebApi.Core.Interfaces.IJsonWebTokenHandler>().ValidateAndExtractToken(_api.StaffToken()).Result.User;
                context.SetServerDatabaseConfig(new AppService.Core.Models.Configuration.CustomerDatabaseConfig { DatabaseServerName = _api.Db.Server, DatabaseName = _api.Db.Database }, false);
                var repository = request.GetInstance<AppService.DomainLayer.FNC.Interfaces.IPlanConfigurationDefaultsEntityRepository>();
                // Loads the defaults and saves them back unchanged; the reads below show the three
                // comment fields survive the round trip.
                Assert.True(repository.SaveEntity(repository.Get(defaultsUid)).IsSuccess);
            }

            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var defaults = new ListPlanDefaultsFactory(ctx).FindObject(defaultsUid);
                Assert.Equal("Check your feet daily", defaults.PatientInstruction);
                Assert.Equal("Stable", defaults.PhysicianComment);
                Assert.Equal("Recheck A1c", defaults.PlanComment);
            }
        }

        private Guid SeedPlanGroup()
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Each call creates and saves a new plan group in its own context, so the returned
                // Guid is already stored when a test uses it.
                var group = new ListDpnGroupFactory(ctx).CreateObject();
                group.Name = "Diabetes";
                ctx.SaveChanges();
                return group.DpnGroupUid;
            }
        }

        /// <summary>A plan as the note's plan tab saves it; with a recall, its recall option is chosen for a date.</summary>
        private string PlanJson(Guid planUid, Guid planGroupUid, Guid? recallUid)
        {
            // Without a recall the options array stays empty and recallUid is written as null.
            var options = new JArray();
            if (recallUid != null)
                options.Add(new JObject
                {
                    ["id"] = Guid.NewGuid(), ["name"] = "Recall", ["nodeType"] = SystemGuid.DpnNodeTypePlanRecallUid, ["isSelected"] = true,
                    ["selectionValue"] = new JObject { ["Date"] = "2030-02-01", ["DateType"] = "specific" }.ToString(Newtonsoft.Json.Formatting.None),
                    ["options"] = new JArray()
                });
            // The configuration names the plan group and carries the options, next to the plan id,
            // the visit and the recall.
            return new JObject
            {
                ["id"] = planUid, ["visitUid"] = _visitUid, ["recallUid"] = recallUid,
                ["configuration"] = new JObject { ["id"] = planGroupUid, ["options"] = options }
            }.ToString();
        }

        /// <summary>
        /// Sends with the staff token, asserts 200 with the body in the failure message, and
        /// returns the body.
        /// </summary>
        private string Send(HttpMethod method, string url, string json = null)
        {
            var response = _api.Send(method, url, _api.StaffToken(), json);
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            return body;
        }
    }
}
