using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// The drug routes and the visit's prescription routes: a drug screened for the seeded patient through the
    /// NDD drug knowledge base, whose procedures this data store doesn't have (the screening reports that as its
    /// error, as the desktop's does).
    /// </summary>
    public class PrescriptionTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;

        public PrescriptionTests(ApiHost api)
        {
            _api = api;
            _api.AdmitUser(_api.UserUid, true);
        }

        [Fact]
        public void TheDrugControllerBuildsAndThePrescriptionControllersWaitOnlyOnTypesWrittenElsewhere()
        {
            Assert.Empty(_api.ControllersThatDoNotBuild("DrugController"));
            Assert.All(_api.ControllersThatDoNotBuild("FNC.RxController", "History.HxMedicationController"),
                f => Assert.Matches(@"\.(IEpaAcceleratorService|IPrescribeClientService|IRxMessageService)'", f));
        }

        [Fact]
        public void ADrugScreenedForThePatientReportsTheKnowledgeBasesError()
        {
            var response = _api.Send(HttpMethod.Post, "api/v1/patients/" + _api.PatientUid + "/nddscreening", _api.StaffToken(),
                "{\"drug\":{\"medId\":4711,\"name\":\"Aspirin\",\"description\":\"Aspirin 325 mg tablet\"},\"otherDrugs\":[]}");
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            JToken result = JToken.Parse(body);
            Assert.Equal("Aspirin 325 mg tablet", (string)result["proposedDrug"]["name"]);
            Assert.Contains("NDD_Load", (string)result["error"]);
        }
    }
}
