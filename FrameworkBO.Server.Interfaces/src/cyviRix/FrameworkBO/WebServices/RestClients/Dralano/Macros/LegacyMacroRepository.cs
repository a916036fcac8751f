using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using AppService.Core.Models.Macros;
using cyviRix.Framework.Context;
using Newtonsoft.Json;

namespace cyviRix.FrameworkBO.WebServices.RestClients.Dralano.Macros
{
    /// <summary>
    /// The client's calls to the REST API's patient macro routes (api/v1/patients/{id}/macro/...), signed in with the
    /// user's mobile token and key; a refusal is thrown.
    /// </summary>
    public class LegacyMacroRepository : ILegacyMacroRepository
    {
        /// <summary>The macros the user may use for the patient (POST macro/list).</summary>
        public async Task<IList<MacroDefinitionDto>> GetListAsync(IClientRuntimeContext runtimeContext, Guid patientUid)
        {
            string body = JsonConvert.SerializeObject(new MacroGetDto { PatientId = patientUid.ToString() });
            return JsonConvert.DeserializeObject<List<MacroDefinitionDto>>(
                await SendAsync(runtimeContext, HttpMethod.Post, patientUid, "macro/list", new StringContent(body, Encoding.UTF8, "application/json")));
        }

        /// <summary>The patient as the property macros read it (GET macro/patient).</summary>
        public async Task<MacroPatientDto> GetPatientAsync(IClientRuntimeContext runtimeContext, Guid patientUid)
        {
            return JsonConvert.DeserializeObject<MacroPatientDto>(await SendAsync(runtimeContext, HttpMethod.Get, patientUid, "macro/patient", null));
        }

        private static async Task<string> SendAsync(IClientRuntimeContext runtimeContext, HttpMethod method, Guid patientUid, string route, HttpContent content)
        {
            using (var client = new HttpClient())
            using (var request = new HttpRequestMessage(method, runtimeContext.MobileUrl + "/api/v1/patients/" + patientUid + "/" + route) { Content = content })
            {
                request.Headers.Add("Auth-Token", runtimeContext.MobileToken);
                request.Headers.Add("ApiKey", runtimeContext.MobileAPIKey);
                using (HttpResponseMessage response = await client.SendAsync(request).ConfigureAwait(false))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                }
            }
        }
    }
}
