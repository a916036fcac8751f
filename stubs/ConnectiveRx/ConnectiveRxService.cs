// Stands in for the ConnectiveRx vaccine service reached through Corepoint (the partner's AdditionalOutboundXML names
// its addresses and keys), an outside service that can't be had here: every call fails with an error naming it.
using System;
using System.Threading.Tasks;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.WebServices
{
    public class ConnectiveRxService
    {
        private readonly string baseUrl;

        public ConnectiveRxService(string baseUrl, string corepointBaseUrl, string licenseKey, string partnerId, string environmentName)
        {
            this.baseUrl = baseUrl;
        }

        /// <summary>
        /// The HTML of the vaccine forecast ConnectiveRx recommends for the patient at the visit.
        /// </summary>
        public static Task<string> GetVaccineRecommendations(ObjectContext objectContext, ListIntegrationPartner partner, Visit visit, Patient patient)
        {
            return Task.FromException<string>(new NotSupportedException("The ConnectiveRx service (vaccine recommendations for patient " + patient?.PersonUid + ") is not available in this installation."));
        }

        /// <summary>
        /// Tells ConnectiveRx that the vaccines of the completed visit were administered.
        /// </summary>
        public static void SendPostAdministeredRequest(ObjectContext objectContext, ListIntegrationPartner partner, Visit visit, Patient patient)
        {
            throw new NotSupportedException("The ConnectiveRx service (post-administered request for visit " + visit?.VisitUid + ") is not available in this installation.");
        }
    }
}
