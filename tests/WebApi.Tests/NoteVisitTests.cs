/*
 * Drives the note's visit routes end to end over HTTP, sending requests through the API host with
 * a staff token and checking stored rows through a new ObjectContext. xUnit builds a new instance
 * of the class for each test, so the constructor runs before each test. It seeds a full graph
 * under fresh Guids: a provider with a clinic center and charge ticket, a procedure in a ticket
 * category, the weight vital item, a financial center, a calendar, and an appointment and visit
 * tied to them. It then saves the graph and admits the user. Tests build their routes from those
 * Guids. The Send helper fails a test on any status other than OK. Several tests check that the
 * route's visit is the one read or changed, not a visit named in the body or one belonging to
 * another patient.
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
    /// The visit's own routes of the note: its information, diagnoses, procedures, vitals, charge ticket and checkout,
    /// on a seeded patient, appointment and visit of a provider whose clinic center has a charge ticket.
    /// </summary>
    public class NoteVisitTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;
        /// <summary>
        /// New Guids for each test instance, so each test gets its own provider, visit, appointment
        /// and procedure while the ApiHost and its patient stay shared.
        /// </summary>
        private readonly Guid _providerUid = Guid.NewGuid();
        private readonly Guid _appointmentUid = Guid.NewGuid();
        private readonly Guid _visitUid = Guid.NewGuid();
        private readonly Guid _procedureUid = Guid.NewGuid();
        private readonly Guid _financialCenterUid = Guid.NewGuid();
        /// <summary>
        /// The visit's fnd route; most tests append their note route to it.
        /// </summary>
        private readonly string _visitRoute;

        public NoteVisitTests(ApiHost api)
        {
            _api = api;
            // Built in the constructor because it needs the fixture's patient, which a field
            // initializer cannot reach.
            _visitRoute = $"api/v1/patients/{_api.PatientUid}/visit/{_visitUid}/fnd";
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // The person, provider and user rows for the provider all take _providerUid as
                // their key.
                var doctor = new PersonFactory(ctx).CreateObject(_providerUid);
                doctor.FirstName = "Ann";
                doctor.LastName = "Lee";
                // The clinic center points at a charge ticket, and the ticket reaches the
                // procedure through a category row and an item row. The charge ticket test reads
                // this chain back under "Injections".
                var clinic = new ListClinicCenterFactory(ctx).CreateObject();
                clinic.Name = "Family practice";
                var ticket = new ListChargeTicketSPFactory(ctx).CreateObject();
                ticket.Name = "Office";
                clinic.ChargeTicketSPUid = ticket.ChargeTicketSPUid;
                new ProviderFactory(ctx).CreateObject(_providerUid).ClinicCenterUid = clinic.ClinicCenterUid;
                new UserPRMFactory(ctx).CreateObject(_providerUid);
                var category = new ListProcedureCategoryFactory(ctx).CreateObject();
                category.Name = "Injections";
                var ticketCategory = new RelChargeTicketCategorySPFactory(ctx).CreateObject(Guid.NewGuid());
                ticketCategory.ChargeTicketSPUid = ticket.ChargeTicketSPUid;
                ticketCategory.ProcedureCategoryUid = category.ProcedureCategoryUid;
                var procedure = new ListProcedureFactory(ctx).CreateObject(_procedureUid);
                procedure.Code = "96372";
                procedure.ShortDescription = "Injection";
                procedure.LongDescription = "Therapeutic injection";
                var ticketItem = new RelChargeTicketSPFactory(ctx).CreateObject(Guid.NewGuid());
                ticketItem.RelChargeTicketCategorySPUid = ticketCategory.RelChargeTicketCategorySPUid;
                ticketItem.ProcedureUid = _procedureUid;
                // The weight item has a fixed Guid, so it is looked up first and created only when
                // no earlier test has saved it.
                var weight = new ListObservationItemFactory(ctx).FindObject(SystemGuid.Vital_MetricWeight) ?? new ListObservationItemFactory(ctx).CreateObject(SystemGuid.Vital_MetricWeight);
                weight.Name = "Weight (kg)";
                weight.IsVitals = true;
                // MetricValue is the data type set on the weight item that the vitals tests post
                // as a string value.
                weight.DataTypeID = ListObservationItem.DataTypeIDs.MetricValue;
                new FinancialCenterFactory(ctx).CreateObject(_financialCenterUid).Name = "Main";
                var calendar = new ListCalendarFactory(ctx).CreateObject();
                calendar.Name = "Dr Lee";
                var appointment = new AppointmentFactory(ctx).CreateObject(_appointmentUid);
                appointment.CalendarUid = calendar.CalendarUid;
                appointment.PatientUid = _api.PatientUid;
                appointment.ProviderUid = _providerUid;
                appointment.FinancialCenterUid = _financialCenterUid;
                appointment.StartDateTime = DateTime.Today.AddHours(9);
                appointment.EndDateTime = DateTime.Today.AddHours(9.5);
                // The visit points at the appointment, which the checkout test reads back, and
                // names the provider as both provider and rendering provider.
                var visit = new VisitFactory(ctx).CreateObject(_visitUid);
                visit.PatientUid = _api.PatientUid;
                visit.AppointmentUid = _appointmentUid;
                visit.VisitDate = DateTime.Today.AddHours(9);
                visit.FinancialCenterUid = _financialCenterUid;
                visit.ProviderUid = _providerUid;
                visit.RenderingProviderUid = _providerUid;
                var noteType = new ListClinicalNoteTypeFactory(ctx).CreateObject();
                noteType.Name = "Office visit";
                noteType.HasServicesPerformed = true;
                visit.ClinicalNoteTypeUid = noteType.ClinicalNoteTypeUid;
                ctx.SaveChanges();
            }
            // The user is admitted only after the seeded rows are saved.
            _api.AdmitUser(_api.UserUid);
        }

        [Fact]
        public void TheVisitsInformationIsReadAndAChangeSaved()
        {
            string route = $"api/v1/patients/{_api.PatientUid}/fnd/visitinformation/{_visitUid}/content";
            JObject info = Json(HttpMethod.Get, route);
            // The billing provider's full name comes back as last name, a comma and a space, then
            // first name, from the seeded person.
            Assert.Equal("Lee, Ann", (string)info["billingProvider"]["fullName"]);
            Assert.Equal(_appointmentUid, (Guid)info["appointment"]["id"]);

            // The JSON from the GET is posted back whole with one field changed, so the save route
            // gets every other field as it was read.
            info["authorizationCode"] = "AUTH-7";
            JObject saved = Json(HttpMethod.Post, route, info.ToString());

            // The route returns the saved information, and the check after it confirms the change
            // reached the visit row.
            Assert.Equal("AUTH-7", (string)saved["authorizationCode"]);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
                Assert.Equal("AUTH-7", new VisitFactory(ctx).FindObject(_visitUid).AuthorizationCode);
        }

        [Fact]
        public void ADiagnosisAddedToTheVisitIsListedOnItsDiagnosisTile()
        {
            // The diagnosis is posted through the fnc route but read back from the visit's
            // diagnosis tile, a separate route.
            Json(HttpMethod.Post, $"api/v1/patients/{_api.PatientUid}/fnc/{_visitUid}/dx", "[{\"Code10\":\"E11.9\",\"CodeDescription\":\"Type 2 diabetes\"}]");

            var dx = (JObject)Assert.Single(JArray.Parse(Send(HttpMethod.Get, _visitRoute + "/visitdx/dxList")));

            Assert.Equal("E11.9", (string)dx["code10"]);
            Assert.Equal("Type 2 diabetes", (string)dx["name"]);
            // The tile entry carries the id of the problem history row the diagnosis was linked
            // to.
            Assert.NotNull((Guid?)dx["problemDiagnosisHistoryId"]);
        }

        [Fact]
        public void ANoteWrittenAsTheDesktopsNoteWritesItReadsTheSameHere()
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Gives the user the LogInEmr security entry with a full permission mask, through
                // a grant row keyed to the security's own Guid.
                var security = new ListSecurityFactory(ctx).CreateObject(Guid.NewGuid());
                security.Id = security.Name = "LogInEmr";
                security.SecurityGroupUid = Guid.NewGuid();
                var grant = new SecurityUserGroupFactory(ctx).CreateObject(Guid.NewGuid());
                grant.SecurityUid = grant.ObjectUid = security.SecurityUid;
                grant.ObjectName = security.Id;
                grant.UserPRMUid = _api.UserUid;
                grant.Permission = new SecurityMask(SecurityMask.MASK_ALL);
                // As the desktop's note: the comment it opens, its CC tab's comment and a diagnosis of its Dx tab.
                var visit = new VisitFactory(ctx).FindObject(_visitUid);
                VisitComment.GetLastVisitComment(ctx, visit, _api.UserUid, true);
                visit.GetLastVisitComment().SetProperty("CCComment", @"{\rtf1\ansi Cough for three days\par}");
                visit.AddDiagnosis(new DxDto { Code10 = "J06.9", CodeDescription = "Acute upper respiratory infection" }, false, true,
                    new cyviRix.Framework.Context.CurrentUserDto { UserUid = _api.UserUid, Login = "test" }, out _);
                ctx.SaveChanges();
            }

            // The CC comment was stored as RTF, and the route must return only its text.
            Assert.Equal("Cough for three days", (string)Json(HttpMethod.Get, $"api/v1/visitcomment/{_visitUid}?visitComment=CCComment")["visitComment"]);
            var dx = (JObject)Assert.Single(JArray.Parse(Send(HttpMethod.Get, _visitRoute + "/visitdx/dxList")));
            Assert.Equal("J06.9", (string)dx["code10"]);
            // Only Code10 was given, so code9 comes back null.
            Assert.Null((string)dx["code9"]);
            Assert.Equal("Acute upper respiratory infection", (string)dx["name"]);
        }

        [Fact]
        public void AProcedureAddedToTheVisitIsReadBackAmongItsPerformedOnes()
        {
            // With isPerformed true, the procedure must be listed under "sp", and the "so" list
            // must stay empty.
            JObject added = Json(HttpMethod.Post, _visitRoute + "/visit-procedure/addprocedure", "{\"procedureId\":\"" + _procedureUid + "\",\"isPerformed\":true}");

            var performed = (JObject)Assert.Single(JArray.Parse(Send(HttpMethod.Get, _visitRoute + "/visit-procedure/sp")));
            // The listed procedure is the visit procedure the add route created and returned.
            Assert.Equal((Guid)added["visitProcedure"]["id"], (Guid)performed["id"]);
            Assert.Equal("96372", (string)performed["code"]);
            Assert.Empty(JArray.Parse(Send(HttpMethod.Get, _visitRoute + "/visit-procedure/so")));
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
                Assert.True(new VisitProcedureFactory(ctx).FindObject((Guid)performed["id"]).IsPerformed);
        }

        [Fact]
        public void AVitalRecordedOnTheVisitIsReadBack()
        {
            // Records 70 for the weight item; the response carries the id of the observation order
            // it created.
            JObject recorded = Json(HttpMethod.Post, $"api/v1/patients/{_api.PatientUid}/fnd/vitals/update",
                "{\"visitId\":\"" + _visitUid + "\",\"values\":[{\"observationItemId\":\"" + SystemGuid.Vital_MetricWeight + "\",\"value\":\"70\"}]}");

            // The query asks for one visit and names this visit, and exactly one column is
            // expected back.
            JObject vitals = Json(HttpMethod.Get, $"api/v1/patients/{_api.PatientUid}/fnd/vitals?maxVisits=1&visitId={_visitUid}");
            var column = (JObject)Assert.Single((JArray)vitals["vitals"]["columns"]);
            Assert.Equal((Guid)recorded["observationOrderId"], (Guid)column["observationOrderId"]);
            // The row is found by the name "Weight", while the seeded item is named "Weight (kg)".
            var weight = (JObject)vitals["vitals"]["rows"].Single(r => (string)r["name"] == "Weight");
            Assert.Equal("70", (string)weight["observations"].Single()["value"]);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
                Assert.Equal(_visitUid, new ObservationOrderFactory(ctx).FindObject((Guid)recorded["observationOrderId"]).VisitUid);
        }

        [Fact]
        public void TheChargeTicketAddsAProcedureOfItsCategoryAndMarksItOnTheVisit()
        {
            // The body is an array of procedures, and the response lists the new visit procedure
            // ids in the same form.
            JObject added = Json(HttpMethod.Post, $"api/v1/patients/{_api.PatientUid}/fnd/chargeTicket/visit/{_visitUid}/visit-procedure/add",
                "[{\"procedureId\":\"" + _procedureUid + "\",\"isPerformed\":true}]");

            JArray ticket = JArray.Parse(Send(HttpMethod.Get, $"api/v1/patients/{_api.PatientUid}/fnd/chargeTicket/list/{_visitUid}/SP"));
            // The SP ticket list groups its items under category names, and the seeded category
            // holds one item.
            var item = (JObject)ticket.Single(c => (string)c["name"] == "Injections")["items"].Single();
            Assert.Equal(_procedureUid, (Guid)item["procedureId"]);
            // The ticket item is tied to the visit procedure the add route just created, so it
            // shows as marked on the visit.
            Assert.Equal((Guid)added["visitProcedureIds"].Single(), (Guid)item["visitProcedureId"]);
        }

        [Fact]
        public void CheckingOutCompletesTheVisitMakesItsSuperbillAndReadiesItsAppointmentForDischarge()
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Checkout runs with a main account and a responsible party in place for the
                // patient.
                var responsible = new AccountResponsiblePartyFactory(ctx).CreateObject(Guid.NewGuid());
                responsible.PersonUid = _api.PatientUid;
                var account = new AccountFactory(ctx).CreateObject(Guid.NewGuid());
                account.PersonUid = _api.PatientUid;
                account.AccountResponsiblePartyUid = responsible.AccountResponsiblePartyUid;
                account.IsMain = true;
                ctx.SaveChanges();
            }
            // The route's visit segment after visit-checkout/visit is Guid.Empty, while the visit
            // named earlier in the route is the one the checks below find completed. The answer is
            // the bare JSON literal true.
            Assert.Equal("true", Send(HttpMethod.Post, _visitRoute + $"/visit-checkout/visit/{Guid.Empty}/update", "{\"isCompleted\":true}"));

            Assert.True((bool)Json(HttpMethod.Get, _visitRoute + "/visit-checkout/visit-detail")["isCompleted"]);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                Assert.NotNull(new VisitFactory(ctx).FindObject(_visitUid).CompletedDateNull);
                // Checkout moves the linked appointment to the ready-to-discharge status and
                // creates at least one superbill for the visit.
                Assert.Equal(SystemGuid.ReadyToDischageAppointmentStatusUid, new AppointmentFactory(ctx).FindObject(_appointmentUid).AppointmentStatusUid);
                Assert.NotEmpty(new SuperbillFactory(ctx).Find("VisitUid = {0}", _visitUid));
            }
        }

        [Fact]
        public void AVitalRemovedFromACompletedVisitIsStruckOutAndNoLongerRead()
        {
            Guid orderUid = (Guid)Json(HttpMethod.Post, $"api/v1/patients/{_api.PatientUid}/fnd/vitals/update",
                "{\"visitId\":\"" + _visitUid + "\",\"values\":[{\"observationItemId\":\"" + SystemGuid.Vital_MetricWeight + "\",\"value\":\"71\"}]}")["observationOrderId"];
            // The visit is completed first, so the delete below runs on a completed visit.
            Send(HttpMethod.Post, _visitRoute + $"/visit-checkout/visit/{Guid.Empty}/update", "{\"isCompleted\":true}");

            Assert.Equal("true", Send(HttpMethod.Post, $"api/v1/patients/{_api.PatientUid}/fnd/vitals/delete",
                "{\"visitId\":\"" + _visitUid + "\",\"observationOrderId\":\"" + orderUid + "\"}"));

            // The removed order must not appear among the columns, even with maxVisits=0 in the
            // query.
            Assert.DoesNotContain(Json(HttpMethod.Get, $"api/v1/patients/{_api.PatientUid}/fnd/vitals?maxVisits=0")["vitals"]["columns"], c => (Guid)c["observationOrderId"] == orderUid);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
                Assert.True(new ObservationOrderFactory(ctx).FindObject(orderUid).IsDelete);
        }

        [Fact]
        public void AChecklistUpdateIsSavedOnTheVisitOfTheRouteNotTheOneTheBodyNames()
        {
            // Two visits of the same patient, each with a checklist row holding "unchecked" under
            // one shared UI configuration.
            var visits = new Guid[2];
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var configuration = new ListUIConfigurationFactory(ctx).CreateObject();
                for (int i = 0; i < visits.Length; i++)
                {
                    var visit = new VisitFactory(ctx).CreateObject();
                    visit.PatientUid = _api.PatientUid;
                    visit.VisitDate = DateTime.Today;
                    visit.FinancialCenterUid = _financialCenterUid;
                    visit.ProviderUid = _providerUid;
                    var checklist = new VisitCheckListDataFactory(ctx).CreateObject();
                    checklist.VisitUid = visit.VisitUid;
                    checklist.UIConfigurationUid = configuration.UIConfigurationUid;
                    checklist.Data = "unchecked";
                    checklist.LastModifiedDate = DateTime.Now;
                    visits[i] = visit.VisitUid;
                }
                ctx.SaveChanges();
            }

            // The route names visits[0] and the body names visits[1]; only visits[0] may change.
            Send(HttpMethod.Put, "api/v1/visitchecklist/visit/" + visits[0] + "/update", "{\"visitId\":\"" + visits[1] + "\",\"data\":\"checked\"}");

            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                Assert.Equal("checked", new VisitCheckListDataFactory(ctx).FindFirst("VisitUid = {0}", visits[0]).Data);
                // The visit named only in the body keeps its original data.
                Assert.Equal("unchecked", new VisitCheckListDataFactory(ctx).FindFirst("VisitUid = {0}", visits[1]).Data);
            }
        }

        [Fact]
        public void TheActionItemIsReadOnlyOnAVisitOfTheRoutesPatient()
        {
            ClinicalSeed.Grant(_api, "cnPageVisitActionItems");
            // A visit of another, newly seeded patient, which this patient's route must not reach.
            Guid otherVisitUid = OtherPatientsVisit("Follow up labs");
            string route = $"api/v1/patients/{_api.PatientUid}/visit/";

            // The action item is read for the route's own visit, and its visitId comes back as
            // that visit.
            Assert.Equal(_visitUid, (Guid)Json(HttpMethod.Get, route + _visitUid + "/fnd/visitactionitem/content")["visitId"]);
            // _api.Send is called directly because the Send helper would fail the test on the
            // expected 403 status.
            Assert.Equal(HttpStatusCode.Forbidden, _api.Send(HttpMethod.Get, route + otherVisitUid + "/fnd/visitactionitem/content", _api.StaffToken()).StatusCode);
        }

        [Fact]
        public void AnActionItemUpdateIsSavedOnTheVisitOfTheRouteNotTheOneTheBodyNames()
        {
            ClinicalSeed.Grant(_api, "cnPageVisitActionItems");
            Guid otherVisitUid = OtherPatientsVisit("Follow up labs");

            // The body names the other patient's visit, but the route is this patient's visit.
            Send(HttpMethod.Post, _visitRoute + "/visitactionitem/content", "{\"visitId\":\"" + otherVisitUid + "\",\"visitActionItem\":\"Call back\"}");

            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                Assert.Equal("Call back", new VisitFactory(ctx).FindObject(_visitUid).VisitActionItem);
                // The visit named only in the body keeps its seeded action item.
                Assert.Equal("Follow up labs", new VisitFactory(ctx).FindObject(otherVisitUid).VisitActionItem);
            }
        }

        /// <summary>
        /// Saves a visit with the given action item for a newly seeded patient and returns its
        /// Guid. Eight hex digits of a new Guid make the patient's third argument different on each
        /// call.
        /// </summary>
        private Guid OtherPatientsVisit(string actionItem)
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var other = ClinicalSeed.Patient(ctx, "Olga", "Other", "NV-" + Guid.NewGuid().ToString("N").Substring(0, 8));
                var visit = new VisitFactory(ctx).CreateObject();
                visit.PatientUid = other.PersonUid;
                visit.VisitDate = DateTime.Today;
                visit.FinancialCenterUid = _financialCenterUid;
                visit.ProviderUid = _providerUid;
                visit.VisitActionItem = actionItem;
                ctx.SaveChanges();
                return visit.VisitUid;
            }
        }

        /// <summary>
        /// Parses the checked response body as a JSON object, for routes that answer with one.
        /// </summary>
        private JObject Json(HttpMethod method, string url, string json = null) => JObject.Parse(Send(method, url, json));

        /// <summary>
        /// Sends with a staff token and returns the body, failing the test with status and body on
        /// any status other than OK.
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
