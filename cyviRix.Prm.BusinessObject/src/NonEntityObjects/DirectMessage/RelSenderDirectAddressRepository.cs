/*
 * Looks up single RelSenderDirectAddress rows with FindFirst, either by their own uid or by a
 * provider or service site together with a partner-address relation uid.
 */
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage {
    public static class RelSenderDirectAddressRepository {
        public static RelSenderDirectAddress GetRelSenderDirectAddress(ObjectContext objectContext,
            Guid relSenderDirectAddressUid) {
            var factory = new RelSenderDirectAddressFactory(objectContext);
            return factory.FindFirst("RelSenderDirectAddressUid = {0}", relSenderDirectAddressUid);
        }

        /// <summary>
        /// Matches on provider and relation uid; if several rows match, FindFirst returns one of
        /// them.
        /// </summary>
        public static RelSenderDirectAddress GetRelSendingDirectAddressForProvider(ObjectContext objectContext,
            Guid integrationPartnerUid, Guid providerUid, Guid relIntegrationPartnerDirectAddressUid) {
            var factory = new RelSenderDirectAddressFactory(objectContext);
            return factory.FindFirst("ProviderUid = {0} AND RelIntegrationPartnerDirectAddressUid = {1}", providerUid,
                relIntegrationPartnerDirectAddressUid);
        }

        /// <summary>
        /// Same lookup as the provider version, keyed on the service site instead.
        /// </summary>
        public static RelSenderDirectAddress GetRelSendingDirectAddressForServiceSite(ObjectContext objectContext,
            Guid integrationPartnerUid, Guid serviceSiteUid, Guid relIntegrationPartnerDirectAddressUid) {
            var factory = new RelSenderDirectAddressFactory(objectContext);
            return factory.FindFirst("ServiceSiteUid = {0} AND RelIntegrationPartnerDirectAddressUid = {1}",
                serviceSiteUid, relIntegrationPartnerDirectAddressUid);
        }
    }
}
