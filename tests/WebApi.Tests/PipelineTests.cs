/*
 * Sends requests through the fixture's HTTP client to check the pipeline's gatekeeping: a staff
 * token is accepted, a few authorised reads answer 200, a missing token gives 401 with its
 * message, a missing ApiKey header gives 404, and an invalid body gives 400 with model-state
 * errors.
 */
using System;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>Requests through the REST API's configured Web API pipeline (handlers, filters, routes, container).</summary>
    public class PipelineTests : IClassFixture<ApiHost>
    {
        private readonly ApiHost _api;

        public PipelineTests(ApiHost api)
        {
            _api = api;
        }

        [Fact]
        public void StaffLoginGivesATokenTheApiAccepts()
        {
            var token = _api.StaffToken();
            Assert.False(string.IsNullOrWhiteSpace(token));

            var response = _api.Send(HttpMethod.Get, "api/v1/appointment-statuses", token);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        }

        // One authorised read per area group of the route table (notes/webapi.md §2).
        [Theory]
        [InlineData("api/v1/appointment-statuses")]                  // 10 scheduling
        [InlineData("api/v1/patients/{patient}/fnd/activity-since-last-visit/medications?sinceDate=2020-01-01")] // 13 visit note
        [InlineData("api/v1/lists/financialcenter")]                 // 26 reference lists
        public void AuthorisedReadAnswers(string url)
        {
            // The {patient} placeholder in an InlineData route is filled with the fixture
            // patient's Guid before sending.
            var response = _api.Send(HttpMethod.Get, url.Replace("{patient}", _api.PatientUid.ToString()), _api.StaffToken());
            Assert.True(response.StatusCode == HttpStatusCode.OK, url + ": " + response.StatusCode + " " + response.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void RequestWithoutATokenIsRefused()
        {
            // Sent without a token argument; the exact refusal text is checked as well as the
            // status.
            var response = _api.Send(HttpMethod.Get, "api/v1/appointment-statuses");
            Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
            Assert.Equal("JWT not found in request", response.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void RequestWithoutTheApiKeyIsNotServed()
        {
            // Built by hand so the Auth-Token header can be set while the client's default ApiKey
            // header is taken away.
            var request = new HttpRequestMessage(HttpMethod.Get, "api/v1/appointment-statuses");
            request.Headers.Add("Auth-Token", _api.StaffToken());
            // The client belongs to the shared fixture, so the header is put back in finally
            // whatever the assertion does.
            _api.Client.DefaultRequestHeaders.Remove("ApiKey");
            try
            {
                // Without the key the route is not served at all: 404, not 401.
                Assert.Equal(HttpStatusCode.NotFound, _api.Client.SendAsync(request).Result.StatusCode);
            }
            finally
            {
                _api.Client.DefaultRequestHeaders.Add("ApiKey", ApiHost.ApiKey);
            }
        }

        [Fact]
        public void InvalidBodyIsAnsweredWithTheValidationMessages()
        {
            // A string that is not a Guid in selectedCalendarIds fails model binding.
            var response = _api.Send(HttpMethod.Post, "api/v1/calendars/default-calendar", _api.StaffToken(), "{\"selectedCalendarIds\":[\"not-a-guid\"]}");
            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
            // The modelState key is looked up case-insensitively, so either casing of the key
            // matches.
            var modelState = JObject.Parse(response.Content.ReadAsStringAsync().Result).GetValue("modelState", StringComparison.OrdinalIgnoreCase) as JObject;
            Assert.NotNull(modelState);
            // At least one model-state entry whose key mentions selectedCalendarIds must hold an
            // error.
            Assert.Contains(modelState.Properties(), p => p.Name.IndexOf("selectedCalendarIds", StringComparison.OrdinalIgnoreCase) >= 0 && ((JArray)p.Value).Count > 0);
        }
    }
}
