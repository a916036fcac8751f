using System.Net.Http;
using System.Threading.Tasks;
using AppService.Frameworks.Validation;
using log4net;
using Newtonsoft.Json;

namespace AppService.Core.Extensions
{
    /// <summary>
    /// Web API calls that write the request and its answer's status to the log, and the reading of
    /// the API's result envelope.
    /// </summary>
    public static class HttpClientLogExtensions
    {
        public static async Task<HttpResponseMessage> LogGet(this HttpClient client, string requestUri, ILog masterLog = null)
        {
            masterLog?.Debug("GET " + requestUri);
            HttpResponseMessage response = await client.GetAsync(requestUri).ConfigureAwait(false);
            masterLog?.Debug("GET " + requestUri + ": " + (int)response.StatusCode + " " + response.ReasonPhrase);
            return response;
        }

        /// <summary>The body, a JSON CommandResult (IsSuccess, ValidationResult, Result).</summary>
        public static async Task<CommandResult<T>> ReadResultAsync<T>(this HttpContent content)
        {
            string json = await content.ReadAsStringAsync().ConfigureAwait(false);
            return JsonConvert.DeserializeObject<CommandResult<T>>(json);
        }
    }
}
