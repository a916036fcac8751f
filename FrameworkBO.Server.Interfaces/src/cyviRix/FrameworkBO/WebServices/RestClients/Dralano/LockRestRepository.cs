using System;
using System.Net.Http;
using cyviRix.Framework.Context;

namespace cyviRix.FrameworkBO.WebServices.RestClients.Dralano
{
    /// <summary>The client's calls to the REST API's locks (LockController), signed in with the user's mobile token and key.</summary>
    public class LockRestRepository
    {
        private readonly IClientRuntimeContext runtimeContext;

        public LockRestRepository(IClientRuntimeContext runtimeContext)
        {
            this.runtimeContext = runtimeContext;
        }

        /// <summary>Releases every lock held under the lock instance (PUT api/v1/locks/groupunlock/{id}); a refusal is thrown.</summary>
        public void PutGroupUnlock(Guid lockId)
        {
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("Auth-Token", runtimeContext.MobileToken);
                client.DefaultRequestHeaders.Add("ApiKey", runtimeContext.MobileAPIKey);
                using (HttpResponseMessage response = client.PutAsync(runtimeContext.MobileUrl + "/api/v1/locks/groupunlock/" + lockId, null).Result)
                    response.EnsureSuccessStatusCode();
            }
        }
    }
}
