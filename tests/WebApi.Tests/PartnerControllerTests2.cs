using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// The partner routes, part 2 (identity, MFA, CCDA validation, networks, OptimizeRx, CareTrak, terminology, the AI
    /// services): the controllers build, and the in-network mapping of providers and plans, which the program keeps
    /// itself, answers through its routes with a staff token.
    /// </summary>
    public class PartnerControllerTests2 : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;

        public PartnerControllerTests2(ApiHost api)
        {
            _api = api;
            _api.AdmitUser(_api.UserUid);
        }

        [Fact]
        public void ThePartnerControllersBuild()
        {
            Assert.Empty(_api.ControllersThatDoNotBuild("Identity.IdentityController", "Identity.MFAController",
                "PatientControllers.PatientIdentityController", "IntegrationPartnerControllers.CCDAValidationController",
                "Networks.NetworksController", "OptimizeRxController", "Persivia.CareTrakController", "Terminology.TerminologyController",
                "ValvivexAI.CognitiveServicesController", "ValvivexAI.SmartChartController"));
        }

        [Fact]
        public void AProvidersInNetworkPlansFollowTheSelection()
        {
            Guid provider = Guid.NewGuid(), kept = Guid.NewGuid(), dropped = Guid.NewGuid(), added = Guid.NewGuid();

            Update(provider, kept, dropped);
            Update(provider, kept, added);

            Assert.Equal(new[] { kept, added }.OrderBy(g => g), Related("ViewProvider", provider).OrderBy(g => g));
            Assert.Equal(new[] { provider }, Related("ViewPayerPlan", added));
            Assert.Empty(Related("ViewPayerPlan", dropped));
        }

        private void Update(Guid provider, params Guid[] plans)
        {
            var response = _api.Send(HttpMethod.Put, "api/v1/networks/id/ViewProvider/update/" + provider, _api.StaffToken(), JsonConvert.SerializeObject(plans));
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + response.Content.ReadAsStringAsync().Result);
        }

        private Guid[] Related(string id, Guid item)
        {
            var response = _api.Send(HttpMethod.Get, "api/v1/networks/id/" + id + "/item/" + item, _api.StaffToken());
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            return JsonConvert.DeserializeObject<Guid[]>(body);
        }
    }
}
