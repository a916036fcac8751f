/*
 * Picks the object a direct-address editor should be built from. That is an existing
 * sender-address view when the typed address is already on record for the provider or service
 * site, and otherwise the setup relation itself. Both possible return types match
 * DirectAddressEditFactory.Create overloads.
 */
using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail
{
    public class DirectAddressToObject
    {
        public static object FindSetupObject(ObjectContext objectContext, String directAddress, RelProviderIntegrationPartner rpip)
        {
            // A null or empty address skips the lookup and returns the relation unchanged.
            if (string.IsNullOrEmpty(directAddress))
            {
                return rpip;
            }
            // The lookup uses the relation's unmapped partner identifier; a null result falls back
            // to the relation.
            ViewSenderDirectAddress vsda = DirectAddressRepository.GetDirectAddressForProvider(objectContext, rpip.IntegrationPartnerUid, rpip.ProviderUid, directAddress);
            if (vsda != null)
            {
                return vsda;
            }
            return rpip;
        }

        public static object FindSetupObject(ObjectContext objectContext, String directAddress, RelIntegrationPartnerServiceSite ripss)
        {
            if (string.IsNullOrEmpty(directAddress))
            {
                return ripss;
            }
            ViewSenderDirectAddress vsda = DirectAddressRepository.GetDirectAddressForServiceSite(objectContext, ripss.IntegrationPartnerUid, ripss.ServiceSiteUid, directAddress);
            if (vsda != null)
            {
                return vsda;
            }
            return ripss;
        }
    }
}
