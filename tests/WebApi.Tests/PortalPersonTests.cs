/*
 * Checks the patient portal's person routes with a portal-login token for the fixture's patient.
 * The details answer must list the patient's one emergency contact, the reference material must
 * group the education form handed out on a visit, and a details update must apply to the route's
 * patient even when the body names another. The constructor seeds, in one SaveChanges, the
 * contact, a provider, and a visit with its note type and financial center. It also seeds an
 * English education form with a PDF attachment, given on that visit. The constructor runs before
 * each test but returns early once the patient has a contact, so the shared database keeps one
 * copy and the Single assertions hold.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using AppService.Core.Models.Security;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// The patient portal's person routes for the signed-on patient: its details with its contacts, and the reference
    /// material given on its visits.
    /// </summary>
    public class PortalPersonTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;
        /// <summary>
        /// Portal-login token for the fixture's patient, used by every request in the class.
        /// </summary>
        private readonly string _token;

        public PortalPersonTests(ApiHost api)
        {
            _api = api;
            _token = ClinicalSeed.Token(_api, TokenType.PatientPortalLogin, _api.PatientUid);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // A contact is saved together with all the other rows, so its presence means an
                // earlier test in this class already seeded everything. Seeding again would add a
                // second contact and a second given form, and the Single assertions would then
                // fail.
                if (new PersonContactFactory(ctx).FindFirst("PersonUid = {0}", _api.PatientUid) != null)
                    return;
                // A practice settings row is created only when none exists at all. A row already
                // present is left as it is.
                if (new PracticeSettingsFactory(ctx).FindAllObjects().Count == 0)
                    new PracticeSettingsFactory(ctx).CreateObject(Guid.NewGuid());
                var contact = new PersonContactFactory(ctx).CreateObject();
                contact.PersonUid = _api.PatientUid;
                contact.ContactPersonUid = ClinicalSeed.Person(ctx, "Carla", "Test").PersonUid;
                contact.EmergencyContact = true;
                var doctor = ClinicalSeed.Provider(ctx, "Ann", "Lee");
                var noteType = new ListClinicalNoteTypeFactory(ctx).CreateObject();
                noteType.Name = "Office Note";
                var center = new FinancialCenterFactory(ctx).CreateObject();
                center.Name = "Main";
                var visit = new VisitFactory(ctx).CreateObject();
                visit.PatientUid = _api.PatientUid;
                visit.ProviderUid = doctor.PersonUid;
                visit.ClinicalNoteTypeUid = noteType.ClinicalNoteTypeUid;
                visit.FinancialCenterUid = center.FinancialCenterUid;
                visit.VisitDate = DateTime.Today;
                var english = new ListLanguageFactory(ctx).CreateObject();
                english.Name = "English";
                english.Code = "en";
                var form = new ListEduFormFactory(ctx).CreateObject();
                form.Name = "Living with asthma";
                form.LanguageUid = english.LanguageUid;
                // The form points at the attachment, not the other way round.
                var leaflet = new AttachmentFactory(ctx).CreateObject();
                leaflet.FileName = "asthma.pdf";
                form.AttachmentUid = leaflet.AttachmentUid;
                // Records the form as given on the visit, copying the form's name, which the test
                // expects back as the group name.
                var given = new VisitEduFormFactory(ctx).CreateObject();
                given.VisitUid = visit.VisitUid;
                given.EduFormUid = form.EduFormUid;
                given.Name = form.Name;
                ctx.SaveChanges();
            }
        }

        [Fact]
        public void ThePatientsDetailsListItsContacts()
        {
            var details = JObject.Parse(Get($"api/patient/v1/person/{_api.PatientUid}/details"));

            var contact = Assert.Single(details["contacts"]);
            Assert.Equal("Carla", (string)contact["firstName"]);
        }

        [Fact]
        public void TheReferenceMaterialListsTheFormsGivenOnThePatientsVisits()
        {
            // The patient id goes both in the path and in the patientId query value, and both name
            // the same patient here.
            var material = JObject.Parse(Get($"api/patient/v1/person/{_api.PatientUid}/reference-material?patientId={_api.PatientUid}"));

            var group = Assert.Single(material["educationalMaterial"]);
            Assert.Equal("Living with asthma", (string)group["groupName"]);
        }

        [Fact]
        public void ADemographicsUpdateIsForThePatientOfTheRouteNotTheOneTheBodyNames()
        {
            Guid otherUid;
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                otherUid = ClinicalSeed.Patient(ctx, "Olga", "Other", "PP-" + Guid.NewGuid().ToString("N").Substring(0, 8)).PersonUid;
                // The message a portal demographics change is sent as.
                var survey = new ListMessageTypeFactory(ctx).FindObject(SystemGuid.SurveyMessageType) ?? new ListMessageTypeFactory(ctx).CreateObject(SystemGuid.SurveyMessageType);
                // Each lookup falls back to creating the row under its fixed id, so this works
                // whether or not the row already exists. Name and assembly-qualified type are set
                // either way, which ties the message type to MessageSurvey.
                survey.Name = "Survey";
                survey.AssemblyQualifiedName = typeof(MessageSurvey).AssemblyQualifiedName;
                var demographics = new ListMessageSubTypeFactory(ctx).FindObject(SystemGuid.PatientDemographicsSubMessageType) ?? new ListMessageSubTypeFactory(ctx).CreateObject(SystemGuid.PatientDemographicsSubMessageType);
                demographics.Name = "Demographics";
                // Attaches the demographics subtype to the survey message type by its fixed id.
                demographics.MessageTypeUid = SystemGuid.SurveyMessageType;
                (new ListMessageUrgencyFactory(ctx).FindObject(SystemGuid.RoutineMessageUrgency) ?? new ListMessageUrgencyFactory(ctx).CreateObject(SystemGuid.RoutineMessageUrgency)).Name = "Routine";
                // Saved before the request, so the API reads these message-type rows from the
                // database.
                ctx.SaveChanges();
            }

            // The body carries the other patient's id while the route names the token's patient.
            // The answer must carry the route's id, not the body's.
            var response = _api.Send(HttpMethod.Put, $"api/patient/v1/person/{_api.PatientUid}/details", _token,
                "{\"id\":\"" + otherUid + "\",\"firstName\":\"Pat\",\"lastName\":\"Tester\"}");
            string body = response.Content.ReadAsStringAsync().Result;

            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            Assert.Equal(_api.PatientUid, (Guid)JObject.Parse(body)["id"]);
        }

        /// <summary>
        /// Sends a GET with the class's portal token and returns the body for the caller to parse.
        /// If the status isn't OK, it fails the test with the status and body in the message.
        /// </summary>
        private string Get(string route)
        {
            var response = _api.Send(HttpMethod.Get, route, _token);
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            return body;
        }
    }
}
