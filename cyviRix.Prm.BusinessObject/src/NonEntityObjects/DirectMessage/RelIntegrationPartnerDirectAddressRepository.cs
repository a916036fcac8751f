/*
 * Queries RelIntegrationPartnerDirectAddress rows and how often sender rows use them. Lookups by
 * partner map the partner uid first, so callers may pass it unmapped. Usage is counted through
 * ViewSenderDirectAddress or RelSenderDirectAddress rows that hold the relation uid.
 */
using System;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage {
    public static class RelIntegrationPartnerDirectAddressRepository {
        public static RelIntegrationPartnerDirectAddress GetRelIntegrationPartnerDirectAddress(
            ObjectContext objectContext, Guid relIntegrationPartnerDirectAddressUid) {
            var factory = new RelIntegrationPartnerDirectAddressFactory(objectContext);
            var ripda = factory.FindObject(relIntegrationPartnerDirectAddressUid);
            return ripda;
        }

        /// <summary>
        /// Counts every view row that references the relation uid, so 0 means no sender uses it.
        /// </summary>
        public static int RelIntegrationPartnerDirectAddressUsageCount(ObjectContext objectContext,
            Guid relIntegrationPartnerDirectAddressUid) {
            var factory = new ViewSenderDirectAddressFactory(objectContext);
            var list = factory.Find("RelIntegrationPartnerDirectAddressUid = {0}",
                relIntegrationPartnerDirectAddressUid);
            // This object we will be deleting is included in the list (if there are any here)
            return list.Count;
        }

        /// <summary>
        /// True when at least one RelSenderDirectAddress references the relation; the query runs
        /// inside an ObjectContextUnloadType scope for that type.
        /// </summary>
        public static bool IsRelIntegrationPartnerDirectAddressInUse(ObjectContext objectContext,
            Guid relIntegrationPartnerDirectAddressUid) {
            using (new ObjectContextUnloadType(objectContext, typeof(RelSenderDirectAddress))) {
                var factory = new RelSenderDirectAddressFactory(objectContext);
                var list = factory.Find("RelIntegrationPartnerDirectAddressUid = {0}",
                    relIntegrationPartnerDirectAddressUid);
                return list.Count > 0;
            }
        }

        public static int ActiveDirectAddressCount(ObjectContext objectContext, Guid integrationPartnerUid,
            string subdomain) {
            var mappedIPUid = DirectMessageIntegrationPartnerMapping.MapIntegrationPartnerUidToDirectMailIntegrationPartner(integrationPartnerUid);
            var ripdaFactory = new RelIntegrationPartnerDirectAddressFactory(objectContext);
            // The pattern "%@" + subdomain + "%" matches any address containing "@" followed by
            // the subdomain. For example, "lab" also matches a domain that starts with "labs".
            var viewMails =
                ripdaFactory.Find(
                    "IntegrationPartnerUid = {0} AND Inactive = 0 and DirectAddress LIKE {1}",
                    mappedIPUid, $"%@{subdomain}%");
            // Counts each address once even if several active rows hold it; List.Contains compares
            // strings by exact, case-sensitive equality.
            var distinctMails = new System.Collections.Generic.List<string>();
            foreach (RelIntegrationPartnerDirectAddress vdm in viewMails) {
                if (!distinctMails.Contains(vdm.DirectAddress))
                    distinctMails.Add(vdm.DirectAddress);
            }
            return distinctMails.Count;
        }

        public static RelIntegrationPartnerDirectAddress GetRelIntegrationPartnerDirectAddress(
            ObjectContext objectContext, Guid integrationPartnerUid, string directAddress) {
            // A null or empty address returns null without querying; otherwise the first row for
            // the mapped partner and address is returned.
            if (string.IsNullOrEmpty(directAddress)) return null;
            var mappedIPUid = DirectMessageIntegrationPartnerMapping.MapIntegrationPartnerUidToDirectMailIntegrationPartner(integrationPartnerUid);
            var ripdaFactory = new RelIntegrationPartnerDirectAddressFactory(objectContext);
            var ripda = ripdaFactory.FindFirst(
                "IntegrationPartnerUid = {0} AND DirectAddress = {1}",
                mappedIPUid, directAddress);
            return ripda;
        }
    }
}
