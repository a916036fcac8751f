// Stand-in for the ClearGage payment portal service, which can't be reached here: it answers no portal address, so
// the client reports that the request failed to return a URL.
using AppService.Core.Models.IntegrationPartners;
using Neo.Core;

namespace cyviRix.FrameworkBO.WebServices.RestClients.ClearGage
{
    public class ClearGageService
    {
        /// <summary>The portal page for the patient's payment or plan; null: the portal is not available.</summary>
        public string GetClearGageUrl(ObjectContext objectContext, ParametersDTO parameters)
        {
            return null;
        }
    }
}
