/*
 * Declares the HTTP steps for outage status: reading a response string for a request sent with a
 * given client, and attaching authentication headers to that client.
 */
using Neo.Core;
using System.Net.Http;
using System.Threading.Tasks;

namespace FrameworkBO.Server.Interfaces.SystemStatus
{
    public interface ISystemStatusOutageAccessConnectivity
    {
        Task<string> GetHttpResponseStringAsync(HttpRequestMessage request, HttpClient client);

        Task<bool> AttachAuthentificationHeader
        (
            IObjectContextAsync context, 
            HttpClient client
        );

    }
}
