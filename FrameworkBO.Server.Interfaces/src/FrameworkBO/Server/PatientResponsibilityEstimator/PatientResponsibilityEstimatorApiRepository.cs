/*
 * PostSession and the three GetEstimate methods each build an HttpRequestMessage and hand it to
 * Send. Send runs it on one shared, lazily created HttpClient and wraps the body as text or bytes
 * in a CommandResult. Each public method then converts that raw result into its own response type.
 * Configuration is read only when a value is first needed.
 */
using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using AppService.Core.Models.PatientResponsibilityEstimator.Partner;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.PatientResponsibilityEstimator;
using Newtonsoft.Json;

namespace FrameworkBO.Server.PatientResponsibilityEstimator
{
    /// <summary>
    /// Client of the Emedix patient responsibility estimate service, over HTTP with JSON: POST sessions opens a
    /// session, GET sessions/{token}/estimate/{json|html|pdf} fetches its estimate; each call carries the access
    /// token as a bearer token. The address and the credentials are the app settings "EmedixPreUrl",
    /// "EmedixCustomerId" and "EmedixPreApiKey"; a missing one is a clear error.
    /// </summary>
    public class PatientResponsibilityEstimatorApiRepository : IPatientResponsibilityEstimatorApiRepository
    {
        /// <summary>
        /// Lock object that makes concurrent first calls to GetClient create only one client.
        /// </summary>
        private static readonly object Sync = new object();
        /// <summary>
        /// Static, so one client is shared by every instance for the life of the process. It keeps
        /// the base address read when it was created, so a later change to EmedixPreUrl is not
        /// picked up.
        /// </summary>
        private static HttpClient _client;

        /// <summary>
        /// AppSettings yields null for an absent key; null and empty both throw here instead of
        /// producing a broken URL or credential.
        /// </summary>
        private static string Setting(string name)
        {
            string value = ConfigurationManager.AppSettings[name];
            if (string.IsNullOrEmpty(value))
                throw new ConfigurationErrorsException("The estimate service setting '" + name + "' is missing.");
            return value;
        }

        public EmedixCredentials GetEmedixCredentials()
        {
            return new EmedixCredentials { CustomerId = Setting("EmedixCustomerId") };
        }

        public EmedixPRECredentials GetEmedixPRECredentials()
        {
            return new EmedixPRECredentials { ApiKey = Setting("EmedixPreApiKey") };
        }

        public HttpClient CreatePatientResponsibilityEstimatorClient()
        {
            string url = Setting("EmedixPreUrl");
            return new HttpClient { BaseAddress = new Uri(url.EndsWith("/") ? url : url + "/") };
        }

        public HttpClient GetClient()
        {
            lock (Sync)
            {
                // Created only on the first call; every later call returns the same instance.
                return _client ?? (_client = CreatePatientResponsibilityEstimatorClient());
            }
        }

        public async Task<CommandResult<PostSessionResponse>> PostSession(string accessToken, PostSessionRequest patientResponsibilityEstimatorRequest)
        {
            var message = new HttpRequestMessage(HttpMethod.Post, "sessions")
            {
                Content = new StringContent(JsonConvert.SerializeObject(patientResponsibilityEstimatorRequest), Encoding.UTF8, "application/json")
            };
            // Send's result type is shared with the estimate calls; for a session the JSON answer
            // is in Content.
            CommandResult<GetEstimateResponse> response = await Send(accessToken, message, false);
            return response.Convert(x => JsonConvert.DeserializeObject<PostSessionResponse>(x.Content));
        }

        public async Task<CommandResult<GetEstimateJsonResponse>> GetEstimateJson(string accessToken, GetEstimateRequest request)
        {
            // "json" is the last path segment, and the returned text is parsed into the typed
            // estimate.
            return (await GetEstimate(accessToken, request, "json", false)).Convert(x => JsonConvert.DeserializeObject<GetEstimateJsonResponse>(x.Content));
        }

        public async Task<CommandResult<GetEstimateHtmlResponse>> GetEstimateHtml(string accessToken, GetEstimateRequest request)
        {
            // The HTML is passed on as text without parsing.
            return (await GetEstimate(accessToken, request, "html", false)).Convert(x => new GetEstimateHtmlResponse { Html = x.Content });
        }

        public async Task<CommandResult<GetEstimatePdfResponse>> GetEstimatePdf(string accessToken, GetEstimateRequest request)
        {
            // The PDF is binary, so the body is read as bytes (getAsByteArray true) rather than as
            // a string.
            return (await GetEstimate(accessToken, request, "pdf", true)).Convert(x => new GetEstimatePdfResponse { Pdf = x.Bytes });
        }

        public Task<CommandResult<GetEstimateResponse>> GetEstimate(string accessToken, GetEstimateRequest request, string type, bool getAsByteArray)
        {
            // The token is escaped so it stays one path segment: "a b" gives
            // "sessions/a%20b/estimate/pdf". A null token gives "sessions//estimate/pdf".
            string path = "sessions/" + Uri.EscapeDataString(request.SessionToken ?? string.Empty) + "/estimate/" + type;
            return Send(accessToken, new HttpRequestMessage(HttpMethod.Get, path), getAsByteArray);
        }

        /// <summary>A refused call or a service that can't be reached is a failure naming it.</summary>
        private async Task<CommandResult<GetEstimateResponse>> Send(string accessToken, HttpRequestMessage message, bool getAsByteArray)
        {
            // Called outside the try block, so a missing or malformed EmedixPreUrl throws to the
            // caller instead of becoming a failure result.
            HttpClient client = GetClient();
            // The message is disposed once Send finishes, whether or not the call succeeded.
            using (message)
            {
                // The token is set on each message, not on the shared client's default headers, so
                // concurrent calls with different tokens do not mix.
                message.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
                try
                {
                    using (HttpResponseMessage response = await client.SendAsync(message))
                    {
                        // Any status outside 200–299 becomes a failure carrying that code. A 401
                        // yields "The estimate service answered 401 Unauthorized." with code 401.
                        if (!response.IsSuccessStatusCode)
                            return CommandResult.Failure<GetEstimateResponse>("The estimate service answered " + (int)response.StatusCode + " " + response.ReasonPhrase + ".", (int)response.StatusCode);
                        // The body is read while the response is still open inside its using
                        // block.
                        return CommandResult.Success(getAsByteArray
                            ? new GetEstimateResponse { Bytes = await response.Content.ReadAsByteArrayAsync() }
                            : new GetEstimateResponse { Content = await response.Content.ReadAsStringAsync() });
                    }
                }
                catch (HttpRequestException ex)
                {
                    // Only HttpRequestException becomes a failure; any other exception propagates.
                    // The inner exception's message is used when there is one.
                    return CommandResult.Failure<GetEstimateResponse>("The estimate service at " + client.BaseAddress + " can't be reached: " + (ex.InnerException ?? ex).Message);
                }
            }
        }
    }
}
