using System;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// The telehealth consent wording of the physician settings (PatientConnectConfigurationController), which the
    /// telehealth service keeps: a practice whose customer licence grants no telehealth is told so.
    /// </summary>
    public class PatientConnectConfigurationTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;

        public PatientConnectConfigurationTests(ApiHost api)
        {
            _api = api;
        }

        [Fact]
        public void AnUnlicensedPracticeIsToldItHasNoTelehealthLicenceOrKey()
        {
            var response = _api.Send(HttpMethod.Get, "api/v1/patient-connect-configuration/consent", _api.StaffToken());
            string body = response.Content.ReadAsStringAsync().Result;

            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + body);
            var consent = JObject.Parse(body);
            Assert.False((bool)consent.GetValue("isLicensed", StringComparison.OrdinalIgnoreCase));
            Assert.False((bool)consent.GetValue("hasApiKey", StringComparison.OrdinalIgnoreCase));
        }
    }
}
