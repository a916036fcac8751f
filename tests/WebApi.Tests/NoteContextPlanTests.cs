/*
 * Checks the note context and plan endpoints over HTTP against a visit seeded for each test. The
 * constructor grants LogInEmr and saves a provider whose clinic center points at a charge ticket,
 * a note type, a financial center and the visit in one context, then admits the user. Each test
 * calls the API through Send, which attaches a staff token, fails on any non-OK status and returns
 * the raw body for the test to parse as JSON.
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
    /// The note's context (the visit's note type and the patient's header) and its plan (a plan for each of the visit's
    /// diagnoses, then the NOS plan), on a seeded visit of a provider whose clinic center has a charge ticket.
    /// </summary>
    public class NoteContextPlanTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets its own visit
        /// uid and seeded visit, while ApiHost is shared through the class fixture.
        /// </summary>
        private readonly Guid _visitUid = Guid.NewGuid();

        public NoteContextPlanTests(ApiHost api)
        {
            _api = api;
            ClinicalSeed.Grant(_api, "LogInEmr");
            // All rows are created in this one context and written together by the single
            // SaveChanges at the end. The links between them (ticket to clinic, clinic to doctor,
            // note type and center to visit) are set from uids read right after each CreateObject.
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var doctor = ClinicalSeed.Provider(ctx, "Ann", "Lee");
                var clinic = new ListClinicCenterFactory(ctx).CreateObject();
                clinic.Name = "Family practice";
                var ticket = new ListChargeTicketSPFactory(ctx).CreateObject();
                ticket.Name = "Office";
                clinic.ChargeTicketSPUid = ticket.ChargeTicketSPUid;
                doctor.ClinicCenterUid = clinic.ClinicCenterUid;
                var noteType = new ListClinicalNoteTypeFactory(ctx).CreateObject();
                noteType.Name = "Office Note";
                var center = new FinancialCenterFactory(ctx).CreateObject();
                center.Name = "Main";
                var visit = new VisitFactory(ctx).CreateObject(_visitUid);
                visit.PatientUid = _api.PatientUid;
                visit.ProviderUid = doctor.PersonUid;
                visit.ClinicalNoteTypeUid = noteType.ClinicalNoteTypeUid;
                visit.FinancialCenterUid = center.FinancialCenterUid;
                visit.VisitDate = DateTime.Today.AddHours(9);
                ctx.SaveChanges();
            }
            _api.AdmitUser(_api.UserUid);
        }

        [Fact]
        public void TheNotesContextNamesTheNoteTypeAndThePatient()
        {
            var context = JObject.Parse(Send(HttpMethod.Get, $"api/v1/patients/{_api.PatientUid}/fnc/{_visitUid}/context"));

            // "Office Note" comes from the seeded note type; "Test" is the last name of the
            // fixture's patient, which this class does not seed.
            Assert.Equal("Office Note", (string)context["clinicalNoteType"]["name"]);
            Assert.Equal("Test", (string)context["patient"]["lastName"]);
            Assert.False((bool)context["isCompleted"]);
        }

        [Fact]
        public void TheNotesContextOfAVisitThatDoesNotExistIsEmpty()
        {
            // For an unknown visit uid the endpoint still answers 200 with the JSON literal null
            // as its body, which Send accepts and which is compared here as raw text.
            Assert.Equal("null", Send(HttpMethod.Get, $"api/v1/patients/{_api.PatientUid}/fnc/{Guid.NewGuid()}/context"));
        }

        [Fact]
        public void TheNotesPlanListsAPlanForTheVisitsDiagnosisThenTheNosPlan()
        {
            // Send fails the test if this post is not OK, so the plan read below always follows a
            // saved diagnosis.
            Send(HttpMethod.Post, $"api/v1/patients/{_api.PatientUid}/fnc/{_visitUid}/dx", "[{\"Code10\":\"E11.9\",\"CodeDescription\":\"Type 2 diabetes\"}]");

            var plans = JArray.Parse(Send(HttpMethod.Get, $"api/v1/patients/{_api.PatientUid}/fnc/{_visitUid}/plan"));

            // Two entries: the diagnosis's plan first, then the NOS plan, which is recognised by
            // having no visitDiagnosisUid.
            Assert.Equal(2, plans.Count);
            Assert.Equal("E11.9", (string)plans[0]["codeIcd10"]);
            Assert.Equal("Type 2 diabetes", (string)plans[0]["name"]);
            Assert.Null((Guid?)plans[1]["visitDiagnosisUid"]);
        }

        private string Send(HttpMethod method, string url, string json = null)
        {
            var response = _api.Send(method, url, _api.StaffToken(), json);
            // .Result blocks on the async read, since these tests are synchronous.
            string body = response.Content.ReadAsStringAsync().Result;
            // The body is read before the check so that a failing call reports the server's status
            // and error text as the assertion message.
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            return body;
        }
    }
}
