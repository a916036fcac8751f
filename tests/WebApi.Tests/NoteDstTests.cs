/*
 * Exercises the decision support tile routes under one Dx tile configuration, on a visit seeded
 * for each test. The constructor builds the route prefix from the fixture's patient, the visit uid
 * and the configuration uid. It then saves a provider, the visit, an HbA1c procedure, the metric
 * weight observation item and a configuration that lists that item, before admitting the user.
 * Tests add diagnoses through the fnc dx endpoint, find their ids in the fnd visitdx list and call
 * the dst routes. They check the results both in the responses and by reading rows back through a
 * fresh ObjectContext.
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
    /// The note's decision support tile (FND/DSTController) on a diagnosis of a seeded visit, under a Dx tile
    /// configuration that shows the patient's weight.
    /// </summary>
    public class NoteDstTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;
        private readonly Guid _visitUid = Guid.NewGuid();
        private readonly Guid _procedureUid = Guid.NewGuid();
        private readonly Guid _configUid = Guid.NewGuid();
        /// <summary>
        /// _dstRoute depends on the fixture's PatientUid, which is only available once _api is
        /// assigned, so it is built in the constructor instead of in a field initializer.
        /// </summary>
        private readonly string _dstRoute;

        public NoteDstTests(ApiHost api)
        {
            _api = api;
            _dstRoute = $"api/v1/patients/{_api.PatientUid}/visit/{_visitUid}/fnd/dst/{_configUid}";
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                var doctor = new PersonFactory(ctx).CreateObject();
                doctor.LastName = "Lee";
                var visit = new VisitFactory(ctx).CreateObject(_visitUid);
                visit.PatientUid = _api.PatientUid;
                visit.VisitDate = DateTime.Today.AddHours(9);
                // The visit gets a fresh financial center uid with no matching row saved.
                visit.FinancialCenterUid = Guid.NewGuid();
                visit.ProviderUid = new ProviderFactory(ctx).CreateObject(doctor.PersonUid).PersonUid;
                var procedure = new ListProcedureFactory(ctx).CreateObject(_procedureUid);
                procedure.Code = "83036";
                procedure.ShortDescription = "HbA1c";
                procedure.LongDescription = "Hemoglobin A1c";
                // The weight item has a fixed system uid, and the fixture's database outlives a
                // single test. It is therefore looked up first and only created when absent, so a
                // later test does not insert a second row under the same key.
                var weight = new ListObservationItemFactory(ctx).FindObject(SystemGuid.Vital_MetricWeight) ?? new ListObservationItemFactory(ctx).CreateObject(SystemGuid.Vital_MetricWeight);
                weight.Name = "Weight (kg)";
                weight.DataTypeID = ListObservationItem.DataTypeIDs.MetricValue;
                var config = new ListDxTileConfigurationFactory(ctx).CreateObject(_configUid);
                config.Name = "Diabetes";
                // This link row puts weight among the configuration's observations, which is the
                // single entry the observation test expects.
                var shown = new RelObservationItemDxTileConfigurationFactory(ctx).CreateObject(Guid.NewGuid());
                shown.DxTileConfigurationUid = _configUid;
                shown.ObservationItemUid = SystemGuid.Vital_MetricWeight;
                ctx.SaveChanges();
            }
            _api.AdmitUser(_api.UserUid);
        }

        [Fact]
        public void AnOrderAddedForTheDiagnosisIsListedAmongItsOrders()
        {
            Guid dxUid = AddDiagnosis();

            // The procedure is nested under visitProcedure and referenced by the seeded
            // _procedureUid, with isPerformed false.
            JObject added = Json(HttpMethod.Post, _dstRoute + "/addprocedure",
                "{\"visitDiagnosisId\":\"" + dxUid + "\",\"visitProcedure\":{\"procedureId\":\"" + _procedureUid + "\",\"isPerformed\":false}}");

            Assert.Equal(dxUid, (Guid)added["visitDiagnosisId"]);
            // Assert.Single fails the test if the order list for this diagnosis holds anything
            // other than the one order just added.
            var order = (JObject)Assert.Single(JArray.Parse(Send(HttpMethod.Get, _dstRoute + "/orders/" + dxUid)));
            Assert.Equal("83036", (string)order["code"]);
            Assert.False((bool)order["isPerformed"]);
            // A second diagnosis, I10, gets an empty order list, showing that orders are kept per
            // diagnosis rather than per visit.
            Assert.Empty(JArray.Parse(Send(HttpMethod.Get, _dstRoute + "/orders/" + AddDiagnosis("I10", "Hypertension"))));
        }

        [Fact]
        public void TheAssessmentAndPlanSavedAreReadBackAndThePlanGoesIntoTheNotesDstText()
        {
            Guid dxUid = AddDiagnosis();

            // The assessment is sent as HTML and read back below as the diagnosis's notes, "Well
            // controlled", without the p tags.
            Json(HttpMethod.Post, _dstRoute + "/updateassessment", "{\"visitDiagnosisId\":\"" + dxUid + "\",\"text\":\"<p>Well controlled</p>\"}");
            JObject plan = Json(HttpMethod.Post, _dstRoute + "/updatedxplan", "{\"visitDiagnosisId\":\"" + dxUid + "\",\"text\":\"Recheck A1c in 3 months\"}");

            Assert.Equal("Recheck A1c in 3 months", (string)plan["text"]);
            var dx = (JObject)JArray.Parse(Send(HttpMethod.Get, $"api/v1/patients/{_api.PatientUid}/visit/{_visitUid}/fnd/visitdx/dxList")).Single(d => (Guid)d["id"] == dxUid);
            Assert.Equal("Well controlled", (string)dx["notes"]);
            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // The plan is stored on the VisitDiagnosis row as DxPlanHTML and also appears in
                // DSTCommentHTML of the visit's last comment. There only containment is required,
                // not equality.
                Assert.Equal("Recheck A1c in 3 months", new VisitDiagnosisFactory(ctx).FindObject(dxUid).DxPlanHTML);
                Assert.Contains("Recheck A1c in 3 months", new VisitFactory(ctx).FindObject(_visitUid).GetLastVisitComment().DSTCommentHTML);
            }
        }

        [Fact]
        public void TheProblemStorySavedIsTheProblemsPersistentNote()
        {
            Guid dxUid = AddDiagnosis();

            JObject story = Json(HttpMethod.Post, _dstRoute + "/updateproblemstory", "{\"visitDiagnosisId\":\"" + dxUid + "\",\"text\":\"Diagnosed 2015\"}");

            using (var ctx = new ObjectContext(_api.Db.ConnectString))
            {
                // The response names the problem diagnosis history row. The persistent note is
                // found through that row's GroupingUid, and only the current history row is read.
                var problem = new PatientProblemDiagnosisHistoryFactory(ctx).FindObject((Guid)story["problemDxHistoryId"]);
                var note = new PatientPersistentNoteHistoryFactory(ctx).FindFirst("PPDHGroupingUid = {0} AND IsCurrentHistoryRow = {1}", problem.GroupingUid, true);
                Assert.Equal("Diagnosed 2015", note.NotesHTML);
            }
        }

        [Fact]
        public void TheConfigurationsObservationsAnswerThePatientsLastValue()
        {
            // Records a weight of 82 for the visit through the vitals update endpoint; the
            // observation route then reports this as the patient's last value.
            Json(HttpMethod.Post, $"api/v1/patients/{_api.PatientUid}/fnd/vitals/update",
                "{\"visitId\":\"" + _visitUid + "\",\"values\":[{\"observationItemId\":\"" + SystemGuid.Vital_MetricWeight + "\",\"value\":\"82\"}]}");

            var weight = (JObject)Assert.Single(JArray.Parse(Send(HttpMethod.Get, _dstRoute + "/observation")));

            Assert.Equal("Weight (kg)", (string)weight["name"]);
            // value1 carries the value as a string, so 82 is compared as text.
            Assert.Equal("82", (string)weight["value1"]);
        }

        private Guid AddDiagnosis(string code10 = "E11.9", string name = "Type 2 diabetes")
        {
            Json(HttpMethod.Post, $"api/v1/patients/{_api.PatientUid}/fnc/{_visitUid}/dx", "[{\"Code10\":\"" + code10 + "\",\"CodeDescription\":\"" + name + "\"}]");
            // The new diagnosis's id is found in the visit's dx list by its code. Single throws if
            // the code appears zero times or more than once, so a test may add a given code only
            // once per visit.
            return (Guid)JArray.Parse(Send(HttpMethod.Get, $"api/v1/patients/{_api.PatientUid}/visit/{_visitUid}/fnd/visitdx/dxList")).Single(d => (string)d["code10"] == code10)["id"];
        }

        /// <summary>
        /// Json wraps Send for endpoints that answer with a JSON object.
        /// </summary>
        private JObject Json(HttpMethod method, string url, string json = null) => JObject.Parse(Send(method, url, json));

        private string Send(HttpMethod method, string url, string json = null)
        {
            var response = _api.Send(method, url, _api.StaffToken(), json);
            string body = response.Content.ReadAsStringAsync().Result;
            // Includes the status and body in the message, so a failed call shows the server's
            // answer.
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            return body;
        }
    }
}
