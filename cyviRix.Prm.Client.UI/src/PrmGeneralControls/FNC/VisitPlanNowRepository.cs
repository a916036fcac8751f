using System;
using System.Collections.Generic;
using System.Net.Http;
using AppService.Core.Extensions;
using AppService.Core.Models.FNC.Plan;
using cyviRix.Framework.Context;
using cyviRix.Framework.Util;
using cyviRix.Prm.Client.Data;
using log4net;
using Newtonsoft.Json;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// The visit's plans (Plan Now) as the web API keeps them
    /// (GET api/v1/patients/{patientId}/fnc/{visitId}/plan).
    /// </summary>
    public class VisitPlanNowRepository
    {
        protected static readonly ILog Log = Logging.MyLogger;

        private readonly HttpClient _client;

        /// <summary>The web API client follows the runtime context (its mobile URL and token).</summary>
        public VisitPlanNowRepository(IClientRuntimeContext runtimeContext)
        {
            _client = MobileClient.GetInstance();
        }

        /// <summary>
        /// The plans of the patient's visit; null when the web API does not answer with them. The
        /// API keys the plans by patient and visit only, so visitDate and providerUid do not narrow
        /// the list.
        /// </summary>
        public IList<PlanDto> GetPlanList(Guid patientUid, Guid visitUid, DateTime visitDate, Guid providerUid)
        {
            HttpResponseMessage response = _client.LogGet($"api/v1/patients/{patientUid}/fnc/{visitUid}/plan", masterLog: Log)
                .ConfigureAwait(false).GetAwaiter().GetResult();
            if (!response.IsSuccessStatusCode)
            {
                return null;
            }

            string json = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();
            return JsonConvert.DeserializeObject<List<PlanDto>>(json);
        }
    }
}
