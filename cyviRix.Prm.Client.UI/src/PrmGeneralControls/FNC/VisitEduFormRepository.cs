using System;
using System.Net.Http;
using System.Threading.Tasks;
using AppService.Core.Extensions;
using cyviRix.Framework.Context;
using cyviRix.Framework.Util;
using cyviRix.Prm.Client.Data;
using log4net;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Visit education-form work the web API does for the note, such as sending the visit's Rx
    /// coupon codes to the patient portal.
    /// </summary>
    public class VisitEduFormRepository
    {
        protected static readonly ILog Log = Logging.MyLogger;

        private readonly HttpClient _client;

        /// <summary>The web API client follows the runtime context (its mobile URL and token).</summary>
        public VisitEduFormRepository(IClientRuntimeContext runtimeContext)
        {
            _client = MobileClient.GetInstance();
        }

        /// <summary>
        /// Has the web API send the coupon codes of the visit's prescriptions to the patient portal
        /// (GET api/v1/partner/rxcoupon/{visitUid}); the answer carries no content.
        /// </summary>
        public async Task SendRXCouponCodesToPortal(Guid visitUid)
        {
            await _client.LogGet($"api/v1/partner/rxcoupon/{visitUid}", masterLog: Log).ConfigureAwait(false);
        }
    }
}
