/*
 * Fetches a JSON Web Key Set from a given URI and returns its first key. Every failure path
 * handled here logs an error and yields null instead of throwing.
 */
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Http;
using AppService.WebApi.Core.Interfaces;
using FrameworkBO.MobileLogging;
using Microsoft.IdentityModel.Tokens;

namespace AppService.WebApi.Core.Repositories
{
    public class JkwsRepository : IJkwsRepository
    {
        private readonly IHttpClientFactory _clientFactory;
        private readonly IMobileLog _mobileLog = MobileLogger.Current;

        public JkwsRepository(IHttpClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        public async Task<JsonWebKey> LoadIdentityCertificateKeysFromJwks(string jwkUri)
        {
            if (!string.IsNullOrWhiteSpace(jwkUri))
            {
                // The client comes from the factory keyed by the URI, and GetAsync("") requests
                // that base address itself.
                var httpClient = _clientFactory.GetStaticInstance(new System.Uri(jwkUri));
                var response = await httpClient.GetAsync("");
                if (response.IsSuccessStatusCode)
                {
                    var signingCerts = new JsonWebKeySet(await response.Content.ReadAsStringAsync());

                    // Only the first key in the set is returned; any other keys are ignored.
                    return signingCerts.Keys.First();
                }
            }

            // Reached for a blank URI or a non-success HTTP status.
            _mobileLog.Error("Failed to get certificate from Jwks endpoint");
            return null;
        }
    }
}
