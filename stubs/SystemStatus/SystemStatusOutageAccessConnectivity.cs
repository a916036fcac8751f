// The HTTP steps of the client of the vendor's system status service (see SystemStatusOutageAccess.cs beside it), an outside server that can't be had here.
using System;
using System.Net.Http;
using System.Threading.Tasks;
using FrameworkBO.Server.Interfaces.SystemStatus;
using Neo.Core;

namespace FrameworkBO.Server.SystemStatus
{
    /// <summary>The HTTP steps of asking the vendor's status service; the source gives no header the service takes.</summary>
    public class SystemStatusOutageAccessConnectivity : ISystemStatusOutageAccessConnectivity
    {
        public async Task<string> GetHttpResponseStringAsync(HttpRequestMessage request, HttpClient client)
        {
            using (var response = await client.SendAsync(request))
            {
                response.EnsureSuccessStatusCode();
                return await response.Content.ReadAsStringAsync();
            }
        }

        /// <summary>Adds no header (false): the source names none.</summary>
        public Task<bool> AttachAuthentificationHeader(IObjectContextAsync context, HttpClient client)
        {
            return Task.FromResult(false);
        }
    }
}
