/*
 * Answers lookups of active sender direct addresses for a provider, a service site or the
 * practice, under one integration partner. Every address lookup goes through Find, which maps the
 * partner uid and puts the partner and active filters in front of the caller's condition. An empty
 * service site uid stands for the practice, meaning rows with neither a provider nor a service
 * site. The in-use checks look at the relation records instead, through
 * RelSenderDirectAddressRepository or, at practice level, through the relation factory directly.
 */
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage {
    /// <summary>
    /// Sender direct addresses of a provider, a service site or the practice (neither set).
    /// </summary>
    public static class DirectAddressRepository {
        /// <summary>
        /// Returns true when a relation record exists for this provider, partner and relation uid;
        /// a null lookup result means the address is not in use.
        /// </summary>
        public static bool IsSenderDirectAddressInuseByProvider(ObjectContext objectContext, Guid integrationPartnerUid,
            Guid providerUid, Guid relIntegrationPartnerDirectAddressUid) {
            return RelSenderDirectAddressRepository.GetRelSendingDirectAddressForProvider(objectContext,
                integrationPartnerUid, providerUid, relIntegrationPartnerDirectAddressUid) != null;
        }

        public static bool IsSenderDirectAddressInuseByServiceSite(ObjectContext objectContext, Guid integrationPartnerUid,
            Guid serviceSiteUid, Guid relIntegrationPartnerDirectAddressUid) {
            // The practice-level branch filters only on the relation uid and the two NULL owners;
            // the partner uid is not part of this query.
            if (serviceSiteUid == Guid.Empty) {
                return new RelSenderDirectAddressFactory(objectContext).FindFirst(
                    "ProviderUid = NULL AND ServiceSiteUid = NULL AND RelIntegrationPartnerDirectAddressUid = {0}",
                    relIntegrationPartnerDirectAddressUid) != null;
            }
            return RelSenderDirectAddressRepository.GetRelSendingDirectAddressForServiceSite(objectContext,
                integrationPartnerUid, serviceSiteUid, relIntegrationPartnerDirectAddressUid) != null;
        }

        public static ViewSenderDirectAddress GetDirectAddressForProvider(ObjectContext objectContext,
            Guid integrationPartnerUid, Guid providerUid, string directAddress) {
            return Find(objectContext, "ProviderUid = {1} AND DirectAddress = {2}", integrationPartnerUid, providerUid, directAddress);
        }

        public static ViewSenderDirectAddress GetFirstDirectAddressForProvider(ObjectContext objectContext,
            Guid integrationPartnerUid, Guid providerUid) {
            // Passing null for the address leaves {2} unused, so any active address of the
            // provider can be returned.
            return Find(objectContext, "ProviderUid = {1}", integrationPartnerUid, providerUid, null);
        }

        public static ViewSenderDirectAddress GetDirectAddressForServiceSite(ObjectContext objectContext,
            Guid integrationPartnerUid, Guid serviceSiteUid, string directAddress) {
            if (serviceSiteUid == Guid.Empty) {
                return Find(objectContext, "ProviderUid = NULL AND ServiceSiteUid = NULL AND DirectAddress = {2}", integrationPartnerUid, null, directAddress);
            }
            return Find(objectContext, "ServiceSiteUid = {1} AND DirectAddress = {2}", integrationPartnerUid, serviceSiteUid, directAddress);
        }

        public static ViewSenderDirectAddress GetDefaultDirectAddressForProvider(ObjectContext objectContext,
            Guid integrationPartnerUid, Guid providerUid) {
            return Find(objectContext, "ProviderUid = {1} AND IsDefault = 1", integrationPartnerUid, providerUid, null);
        }

        public static ViewSenderDirectAddress GetDefaultDirectAddressForServiceSite(ObjectContext objectContext,
            Guid integrationPartnerUid, Guid serviceSiteUid) {
            // With no service site, the practice's default address is returned instead.
            if (serviceSiteUid == Guid.Empty) {
                return GetDirectAddressForPractice(objectContext, integrationPartnerUid);
            }
            return Find(objectContext, "ServiceSiteUid = {1} AND IsDefault = 1", integrationPartnerUid, serviceSiteUid, null);
        }

        public static ViewSenderDirectAddress GetDirectAddressForPractice(ObjectContext objectContext, Guid integrationPartnerUid) {
            return Find(objectContext, "ProviderUid = NULL AND ServiceSiteUid = NULL AND IsDefault = 1", integrationPartnerUid, null, null);
        }

        /// <summary>
        /// The placeholders are fixed: {0} is the mapped partner uid, {1} the owner and {2} the
        /// address text, so callers' conditions must use {1} and {2}. For example,
        /// GetDirectAddressForProvider ends up querying IntegrationPartnerUid = {0} AND Inactive =
        /// 0 AND ProviderUid = {1} AND DirectAddress = {2}.
        /// </summary>
        private static ViewSenderDirectAddress Find(ObjectContext objectContext, string condition,
            Guid integrationPartnerUid, object owner, string directAddress) {
            var mappedIPUid = DirectMessageIntegrationPartnerMapping.MapIntegrationPartnerUidToDirectMailIntegrationPartner(integrationPartnerUid);
            return new ViewSenderDirectAddressFactory(objectContext).FindFirst(
                "IntegrationPartnerUid = {0} AND Inactive = 0 AND " + condition, mappedIPUid, owner, directAddress);
        }
    }
}
