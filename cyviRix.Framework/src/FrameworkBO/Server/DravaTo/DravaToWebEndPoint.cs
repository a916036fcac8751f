using System.Net.Http;
using System.Net.Http.Headers;
using FrameworkBO.Server.DravaTo.Interfaces;

namespace FrameworkBO.Server.DravaTo
{
    /// <summary>
    /// Posts the DravaTo job's messages to the portal's web API at the address given, with the bearer token of the
    /// last authentication.
    /// </summary>
    public class DravaToWebEndPoint : IDravaToWebEndPoint
    {
        private string _authorizationToken;

        public HttpResponseMessage Post(string address, HttpContent content)
        {
            using (var client = new HttpClient())
            {
                if (!string.IsNullOrEmpty(_authorizationToken))
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _authorizationToken);
                return client.PostAsync(address, content).GetAwaiter().GetResult();
            }
        }

        public void SetAuthorizationToken(string authorizationToken)
        {
            _authorizationToken = authorizationToken;
        }
    }
}
