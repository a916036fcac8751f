/*
 * With a portal-login token for the fixture's patient, checks that the message-settings route
 * answers OK for the patient's own id and Forbidden for the fixture's staff user id. Nothing is
 * seeded, and the token is made inside the test.
 */
using System;
using System.Net;
using System.Net.Http;
using AppService.Core.Models.Security;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>The patient portal's settings routes for the signed-on patient.</summary>
    public class PortalSettingsTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;

        public PortalSettingsTests(ApiHost api)
        {
            _api = api;
        }

        [Fact]
        public void ThePatientGetsItsOwnMessageSettingsAndNotAnotherUsers()
        {
            string token = ClinicalSeed.Token(_api, TokenType.PatientPortalLogin, _api.PatientUid);

            var own = _api.Send(HttpMethod.Get, $"api/patient/v1/settings/{_api.PatientUid}/message-settings", token);
            Assert.True(own.StatusCode == HttpStatusCode.OK, own.StatusCode + " " + own.Content.ReadAsStringAsync().Result);
            // Only the id in the path differs between the two requests, so the refusal rests on
            // that id alone.
            Assert.Equal(HttpStatusCode.Forbidden, _api.Send(HttpMethod.Get, $"api/patient/v1/settings/{_api.UserUid}/message-settings", token).StatusCode);
        }
    }
}
