/*
 * Links a sender, either a provider or a service site, to a direct address that is already tied to
 * the mapped integration partner. A RelSenderDirectAddress is created only the first time that
 * sender uses the address. If the address has no partner relation, or the sender already uses it,
 * nothing is created. New objects are only added to the object context.
 */
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage {
    public class RelSenderDirectAddressCreator {
        private readonly Guid integrationPartnerUid;
        private readonly Guid providerUid;
        private readonly Guid serviceSiteUid;

        public RelSenderDirectAddressCreator(Guid integrationPartnerUid, Guid providerUid, Guid serviceSiteUid) {
            this.integrationPartnerUid =
                DirectMessageIntegrationPartnerMapping.MapIntegrationPartnerUidToDirectMailIntegrationPartner(
                    integrationPartnerUid);
            this.providerUid = providerUid;
            this.serviceSiteUid = serviceSiteUid;
        }

        public void CreateRelSenderDirectAddressEntryIfFirstTimeDirectAddressIsUsed(ObjectContext objectContext,
            string newDirectAddress, bool isDefault) {
            var ripda =
                RelIntegrationPartnerDirectAddressRepository.GetRelIntegrationPartnerDirectAddress(objectContext,
                    integrationPartnerUid,
                    newDirectAddress);
            // Without a partner relation there is nothing to link to, so the call returns quietly.
            if (ripda == null) {
                return;
            }
            if (IsSenderDirectAddressInuse(objectContext, ripda.RelIntegrationPartnerDirectAddressUid)) {
                return;
            }
            CreateSendingDirectAddress(objectContext, ripda, isDefault);
        }

        /// <summary>
        /// The provider takes precedence: the service site is checked only when providerUid is
        /// Guid.Empty.
        /// </summary>
        private bool IsSenderDirectAddressInuse(ObjectContext objectContext, Guid relIntegrationPartnerDirectAddressUid) {
            if (providerUid != Guid.Empty) {
                return DirectAddressRepository.IsSenderDirectAddressInuseByProvider(objectContext,
                    integrationPartnerUid, providerUid, relIntegrationPartnerDirectAddressUid);
            }
            else {
                return DirectAddressRepository.IsSenderDirectAddressInuseByServiceSite(objectContext,
                    integrationPartnerUid, serviceSiteUid, relIntegrationPartnerDirectAddressUid);
            }
        }

        private void CreateSendingDirectAddress(ObjectContext objectContext,
            RelIntegrationPartnerDirectAddress ripda, bool isDefault) {
            var rsdaFactory = new RelSenderDirectAddressFactory(objectContext);
            var rsda = rsdaFactory.CreateObject();
            // If both uids are set, both are stored, though the in-use check above considered only
            // the provider.
            if (providerUid != Guid.Empty) {
                rsda.ProviderUid = providerUid;
            }
            if (serviceSiteUid != Guid.Empty) {
                rsda.ServiceSiteUid = serviceSiteUid;
            }
            rsda.IsDefault = isDefault;
            rsda.RelIntegrationPartnerDirectAddressUid = ripda.RelIntegrationPartnerDirectAddressUid;
        }
    }
}
