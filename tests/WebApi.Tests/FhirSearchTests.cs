/*
 * Seeds a small clinical record for the fixture patient and for a second patient: a condition, a
 * drug allergy, a procedure, a medication and an appointment each. It then queries the FHIR and
 * CCDS routes by external id and asserts that only the fixture patient's rows come back. xUnit
 * builds a new instance for each test, so the constructor runs every time. It seeds only while the
 * database holds a single patient, and otherwise keeps the external id stored on the patient.
 * Search and Resources wrap the staff-token GET and unpack a bundle's entries; the vital-signs and
 * CCDA tests call with a machine-account token instead.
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
    /// The FHIR and CCDS searches of a patient (by its external id): the patient itself, its conditions, allergies,
    /// procedures, medication statements and appointments, and not another patient's; the CCDA request audits its
    /// disclosure, and the CCDA of a day is made only for the patient's visits of that day.
    /// </summary>
    public class FhirSearchTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;
        /// <summary>
        /// This is the fixture patient's external id, the key every search here passes; the second
        /// patient's and the doctor's ids are derived from it.
        /// </summary>
        private readonly string _externalId;

        public FhirSearchTests(ApiHost api)
        {
            _api = api;
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var patient = new PatientFactory(ctx).FindObject(_api.PatientUid);
                _externalId = patient.ExternalID;
                // More than one patient means an earlier test already seeded, so the stored
                // external id is kept and nothing is added again.
                if (new PatientFactory(ctx).FindAllObjects().Count > 1)
                    return;
                // "P" plus the first 8 hex digits of a new Guid; the second patient gets "O" and
                // the doctor "D" before the same value, so all three ids are distinct.
                patient.ExternalID = _externalId = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);
                var other = ClinicalSeed.Patient(ctx, "Olive", "Other", "O" + _externalId);
                var doctor = ClinicalSeed.Provider(ctx, "Ann", "Lee");
                doctor.ExternalID = "D" + _externalId;
                var status = new ListAppointmentStatusFactory(ctx).CreateObject();
                status.Name = "Scheduled";
                var calendar = new ListCalendarFactory(ctx).CreateObject();
                calendar.Name = "Dr Lee";
                var center = new FinancialCenterFactory(ctx).CreateObject();
                center.Name = "Main";
                // The same rows are made for both patients, their names ending in "mine" or
                // "other", so an assertion can tell whose rows a search returned.
                foreach (var (patientUid, what) in new[] { (_api.PatientUid, "mine"), (other.PersonUid, "other") })
                {
                    var problem = new PatientProblemDiagnosisHistoryFactory(ctx).CreateObject();
                    problem.PatientUid = patientUid;
                    // The condition is marked as the current history row.
                    problem.IsCurrentHistoryRow = true;
                    problem.Name = "Asthma " + what;
                    problem.Code10 = "J45.909";
                    var history = new PatientHistoryFactory(ctx).CreateObject();
                    history.PatientUid = patientUid;
                    history.HistoryGroupUid = SystemGuid.HistoryGroupDrugAllergy;
                    history.HistoryGroupName = "Drug Allergy";
                    var allergy = new PatientHistoryDetailFactory(ctx).CreateObject();
                    allergy.PatientHistoryUid = history.PatientHistoryUid;
                    // The allergy's QuestionName is the text the allergy search returns as
                    // code.text.
                    allergy.QuestionName = "Penicillin " + what;
                    var procedure = new PatientProcedureHistoryFactory(ctx).CreateObject();
                    procedure.PatientUid = patientUid;
                    procedure.IsCurrentHistoryRow = true;
                    procedure.Code = "93000";
                    procedure.TermName = "ECG " + what;
                    var sig = new MedicationSIGFactory(ctx).CreateObject();
                    // Every boolean flag of the SIG is set explicitly to false.
                    sig.DispenseAsWritten = sig.IsSampleGiven = sig.IsMaintenanceDrug = sig.IsAdministered = sig.IsRefill = false;
                    sig.IsRevised = sig.IsBRIRIREN = sig.IsHighRiskDrug = sig.BrandMedicallyNecessary = false;
                    sig.Name = sig.DrugName = "Albuterol " + what;
                    sig.FDB_MEDID = 1;
                    sig.UserDefined = 0;
                    sig.NDC = "00173068220";
                    var medication = new RelPatientMedicationFactory(ctx).CreateObject();
                    medication.PatientUid = patientUid;
                    medication.MedicationSIGUid = sig.MedicationSIGUid;
                    var appointment = new AppointmentFactory(ctx).CreateObject();
                    appointment.PatientUid = patientUid;
                    appointment.ProviderUid = doctor.PersonUid;
                    appointment.AppointmentStatusUid = status.AppointmentStatusUid;
                    appointment.CalendarUid = calendar.CalendarUid;
                    appointment.FinancialCenterUid = center.FinancialCenterUid;
                    appointment.Reason = what;
                    // Both appointments run from 9:00 to 9:30 today with the same provider,
                    // calendar, status and center.
                    appointment.StartDateTime = DateTime.Today.AddHours(9);
                    appointment.EndDateTime = DateTime.Today.AddHours(9.5);
                }
                ClinicalSeed.SaveOnServer(_api, ctx);
            }
        }

        [Fact]
        public void ThePatientSearchFindsThePatientByItsExternalId()
        {
            JObject bundle = Search("api/v1/ccds/name?patientid=" + _externalId);

            var patient = (JObject)Assert.Single(Resources(bundle));
            // Among the patient's identifiers is one whose value is its internal uid.
            Assert.Contains(patient["identifier"], i => (string)i["value"] == _api.PatientUid.ToString());
            Assert.Equal("Test", (string)patient["name"][0]["family"]);
            Assert.False((bool)patient["deceasedBoolean"]);
        }

        [Fact]
        public void TheConditionSearchListsThePatientsConditionsOnly()
        {
            // Single shows the second patient's condition is left out; the subject refers to the
            // patient by its external id.
            var condition = Assert.Single(Resources(Search("api/v1/fhir/condition?patient=" + _externalId)));

            Assert.Equal("Patient/" + _externalId, (string)condition["subject"]["reference"]);
            Assert.Equal("active", (string)condition["clinicalStatus"]);
        }

        [Fact]
        public void TheAllergySearchListsThePatientsAllergiesOnly()
        {
            // Comparing whole sequences means exactly one allergy came back, the fixture
            // patient's.
            Assert.Equal(new[] { "Penicillin mine" }, Resources(Search("api/v1/fhir/allergyintolerance?patient=" + _externalId)).Select(a => (string)a["code"]["text"]));
        }

        [Fact]
        public void TheProcedureSearchListsThePatientsProceduresOnly()
        {
            Assert.Equal(new[] { "ECG mine" }, Resources(Search("api/v1/ccds/procedures?patient=" + _externalId)).Select(p => (string)p["code"]["coding"][0]["display"]));
        }

        [Fact]
        public void TheMedicationStatementSearchListsThePatientsMedicationsOnly()
        {
            Assert.Equal(new[] { "Albuterol mine" }, Resources(Search("api/v1/ccds/medications?patient=" + _externalId))
                .Select(m => (string)m["medicationCodeableConcept"]["coding"][0]["display"]));
        }

        [Fact]
        public void TheAppointmentSearchListsThePatientsAppointmentsOnly()
        {
            var appointment = (JObject)Assert.Single(Resources(Search("api/v1/fhir/appointment?patient=" + _externalId)));

            Assert.Equal("booked", (string)appointment["status"]);
            // One of the participants must reference the patient by its external id.
            Assert.Contains(appointment["participant"], p => (string)p["actor"]["reference"] == "Patient/" + _externalId);
        }

        [Fact]
        public void TheVitalSignsGiveTheBloodPressuresSystolicAndDiastolicValues()
        {
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var order = new ObservationOrderFactory(ctx).CreateObject();
                order.PatientUid = _api.PatientUid;
                order.PerformDate = DateTime.Now;
                var pressure = new ObservationValueFactory(ctx).CreateObject();
                pressure.ObservationOrderUid = order.ObservationOrderUid;
                pressure.ObservationItemUid = SystemGuid.Vital_MetricBloodPressure1;
                // One blood-pressure value carries both numbers: MetricValue1 120 and MetricValue2
                // 80.
                pressure.MetricValue1 = 120;
                pressure.MetricValue2 = 80;
                ctx.SaveChanges();
            }
            string token = ClinicalSeed.Token(_api, TokenType.MachineAccount, _api.UserUid);

            var response = _api.Send(HttpMethod.Get, "api/v1/ccds/vitalsigns?patientId=" + _externalId, token);
            string body = response.Content.ReadAsStringAsync().Result;

            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            // The vitals come out as "120" then "80", the systolic from MetricValue1 and the
            // diastolic from MetricValue2.
            Assert.Equal(new[] { "120", "80" }, JObject.Parse(body)["vitals"].Select(v => (string)v["value"]));
        }

        [Fact]
        public void TheCcdaRequestAuditsItsDisclosure()
        {
            string token = ClinicalSeed.Token(_api, TokenType.MachineAccount, _api.UserUid);

            // The response is not checked; only the audit row it leaves is.
            _api.Send(HttpMethod.Get, "api/v1/ccds/ccda?patientId=" + _externalId, token);

            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // Single needs exactly one disclosure audit for the fixture patient; the day-based
                // CCDA test asks for the second patient, so it adds none here.
                var audit = Assert.Single(new RecordDisclosureAuditFactory(ctx).Find("PatientUid = {0}", _api.PatientUid).Cast<RecordDisclosureAudit>());
                Assert.Equal(DateTime.Today, ((DateTime)audit.RequestedDate).Date);
            }
        }

        // The day's visits are listed first (the patient's attachment list): a day without visits answers no document,
        // while a listed visit's document is named with the organisation id (its seed made at its start value) and its
        // CCDA is then to be made, which can't be done here (the request fails).
        [Fact]
        public void TheCcdaOfADayIsMadeOnlyForAVisitOfThatDay()
        {
            // This is the second patient's external id, given by the "O" prefix in the
            // constructor.
            string other = "O" + _externalId;
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var visit = new VisitFactory(ctx).CreateObject();
                visit.PatientUid = new PatientFactory(ctx).FindFirst("ExternalID", other).PersonUid;
                // The visit falls on 3 February 2001 at 9:00, so the two requested dates sit on
                // either side of it: one with a visit, one without.
                visit.VisitDate = new DateTime(2001, 2, 3, 9, 0, 0);
                visit.FinancialCenterUid = Guid.NewGuid();
                visit.ProviderUid = ClinicalSeed.Provider(ctx, "Ann", "Lee").PersonUid;
                // A practice-settings row is added only when none exists yet.
                if (new PracticeSettingsFactory(ctx).FindAllObjects().Count == 0)
                    new PracticeSettingsFactory(ctx).CreateObject(Guid.NewGuid());
                ctx.SaveChanges();
            }
            string token = ClinicalSeed.Token(_api, TokenType.MachineAccount, _api.UserUid);
            string route = "api/v1/ccds/ccda?patientId=" + other + "&date=";

            var dayWithout = _api.Send(HttpMethod.Get, route + "2001-02-04", token);
            var dayWith = _api.Send(HttpMethod.Get, route + "2001-02-03", token);

            Assert.Equal(HttpStatusCode.OK, dayWithout.StatusCode);
            // The day without a visit answers 200 with an empty body.
            Assert.Equal("", dayWithout.Content.ReadAsStringAsync().Result);
            Assert.Equal(HttpStatusCode.InternalServerError, dayWith.StatusCode);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
                Assert.Equal(1, new eRxWSSeedTableFactory(ctx).Find("SeedName = {0}", "SureScriptsRLE").Cast<eRxWSSeedTable>().Single().SeedValue);
        }

        private JObject Search(string route)
        {
            // Every search uses a staff token and fails the test on any status other than 200,
            // showing the body.
            var response = _api.Send(HttpMethod.Get, route, _api.StaffToken());
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            return JObject.Parse(body);
        }

        private static JToken[] Resources(JObject bundle)
        {
            // A bundle with no entry property is treated as empty, so the assertions fail on a
            // count instead of a null reference.
            return ((JArray)bundle["entry"] ?? new JArray()).Select(e => e["resource"]).ToArray();
        }
    }
}
