// Stands in for the RALMEFEN ImmsLink state immunization registry service (the partner's AdditionalOutboundXML names
// its address and keys), an outside service that can't be had here: the history query gets no answer (null), which
// the client reports as no response.
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink
{
    public class RALMEFENImmsLinkService
    {
        private readonly ListIntegrationPartner partner;

        public RALMEFENImmsLinkService(ListIntegrationPartner partner, Visit visit, Patient patient)
        {
            this.partner = partner;
        }

        /// <summary>The registry's immunization history and forecast of the person; null when the registry does not answer.</summary>
        public FindHistoryResponse GetImmzHistory(ObjectContext objectContext, Visit visit, Person person)
        {
            return null;
        }
    }
}
