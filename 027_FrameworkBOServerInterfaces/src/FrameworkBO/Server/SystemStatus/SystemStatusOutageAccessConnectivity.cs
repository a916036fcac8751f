using System;
using System.Net.Http;
using System.Threading.Tasks;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.SystemStatus;
using Neo.Core;

namespace FrameworkBO.Server.SystemStatus
{
    /// <summary>The HTTP steps of asking the vendor's status service; the practice is named by its customer number.</summary>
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

        /// <summary>Adds the practice's customer number (product parameter RegistrationCustomerNumber); false when there is none.</summary>
        public Task<bool> AttachAuthentificationHeader(IObjectContextAsync context, HttpClient client)
        {
            var customer = new ListProductParameterFactory((ObjectContext)context).FindFirst("ParameterName = {0}", "RegistrationCustomerNumber");
            if (string.IsNullOrEmpty(customer?.StringValue))
            {
                return Task.FromResult(false);
            }

            client.DefaultRequestHeaders.Add("CustomerNumber", customer.StringValue);
            return Task.FromResult(true);
        }
    }
}
