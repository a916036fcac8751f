using System;
using System.Text;
using System.Xml.Linq;
using cyviRix.FrameworkBO.Interfaces.Cdsm;
using cyviRix.FrameworkBO.WebServices.RestClients;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.Cdsm.Persivia
{
    /// <summary>
    /// The Persivia AUC CDSM integration partner's settings: it is on while the partner is active and its
    /// AdditionalOutboundXML names the service (BaseAddress) and the account (Username, Password).
    /// </summary>
    public class PersiviaCdsmConfiguration : IPersiviaCdsmConfiguration
    {
        public bool IsCdsmEnabled(ObjectContext defaultObjectContext)
        {
            return !string.IsNullOrEmpty(GetBaseAddress(defaultObjectContext));
        }

        /// <summary>The service's address; null when the partner is inactive or has none.</summary>
        public string GetBaseAddress(ObjectContext objectContext)
        {
            return Setting(objectContext, "BaseAddress");
        }

        /// <summary>The value of the Authorization header: "Basic " and the base64 of "username:password".</summary>
        public string GetCredentials(ObjectContext objectContext)
        {
            return "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(Setting(objectContext, "Username") + ":" + Setting(objectContext, "Password")));
        }

        private static string Setting(ObjectContext objectContext, string name)
        {
            ListIntegrationPartner partner = new ListIntegrationPartnerFactory(objectContext).FindObject(SystemGuid.ListIntegrationPartnerPersiviaAucCdsmUid);
            if (partner == null || partner.Inactive)
                return null;
            string value = PartnerXml.Value(PartnerXml.Parse(partner.AdditionalOutboundXML), name);
            return string.IsNullOrEmpty(value) ? null : value;
        }
    }
}
