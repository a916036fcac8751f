/*
 * Looks up direct-mail integration partner configuration through Neo factories. Most lookups start
 * from a TransmissionConfiguration, found by transmission type or by a mapped integration partner
 * uid. They then fetch the ViewDirectMailIntegrationPartner row with that
 * TransmissionConfigurationUid and wrap it in a DirectMessageIntegrationPartner. The IDBContext
 * overloads open their own object context, run the same lookup and dispose the context in a using
 * block. Other helpers check for an active Surescripts partner, set TestMode on configurations and
 * build a noreply address from the partner's domain.
 */
using System;
using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using Neo.Core;
using Neo.Framework;

// ReSharper disable once CheckNamespace
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage {
    public static class DirectMessageIntegrationPartnerRepository {
        /// <summary>
        /// Returns the view row itself, unlike the overloads below, which wrap it.
        /// </summary>
        public static ViewDirectMailIntegrationPartner FindViewDirectMailIntegrationPartner(
            ObjectContext objectContext, Guid transmissionConfigurationUid) {
            var factory = new ViewDirectMailIntegrationPartnerFactory(objectContext);
            var viewService = factory.FindUnique("TransmissionConfigurationUid = {0}",
                transmissionConfigurationUid);
            return viewService;
        }

        /// <param name="transmissionType">See <code>TransmissionType</code> for possible values.</param>
        /// <returns>The direct mail intregration partner associated with the specifed transmission type.</returns>
        public static DirectMessageIntegrationPartner GetDirectMessageIntegrationPartner(
            ObjectContext objectContext, string transmissionType) {
            var transConFactory = new TransmissionConfigurationFactory(objectContext);
            // FindFirst takes one configuration of the given type; any other configurations with
            // the same type are ignored.
            var transCon = transConFactory.FindFirst("TransmissionType={0}", transmissionType);
            if (transCon != null) {
                var dmip = GetDirectMessageIntegrationPartner(objectContext, transCon.TransmissionConfigurationUid);
                return dmip;
            }
            return null;
        }

        public static DirectMessageIntegrationPartner GetDirectMessageIntegrationPartner(
            ObjectContext objectContext, Guid transmissionConfigurationUid) {
            // An empty uid returns null without querying. This is the value
            // FindTransmissionConfigurationUidForIntegrationPartnerUid yields when nothing
            // matches, so such lookups end here.
            if (Guid.Empty == transmissionConfigurationUid) return null;
            var factory = new ViewDirectMailIntegrationPartnerFactory(objectContext);
            var viewService = factory.FindUnique("TransmissionConfigurationUid = {0}",
                transmissionConfigurationUid);
            return ToDirectMessageIntegrationPartner(viewService);
        }

        public static DirectMessageIntegrationPartner GetDirectMessageIntegrationPartner(IDBContext dbContext,
            Guid transmissionConfigurationUid) {
            // The context is disposed when the using block exits, after the wrapper has been
            // built. This overload queries even for an empty uid.
            using (var objectContext = dbContext.GetObjectContext("DirectAddressSearchProxy.GetDirectMailIntegrationPartner", true)) {
                var factory = new ViewDirectMailIntegrationPartnerFactory(objectContext);
                var viewService = factory.FindUnique("TransmissionConfigurationUid = {0}",
                    transmissionConfigurationUid);
                return ToDirectMessageIntegrationPartner(viewService);
            }
        }


        /// <summary>
        /// Builds a new wrapper around the view row on every call.
        /// </summary>
        public static DirectMessageIntegrationPartner ToDirectMessageIntegrationPartner(
            ViewDirectMailIntegrationPartner vdmip) {
            return new DirectMessageIntegrationPartner(vdmip);
        }

        /// <summary>
        /// True only when at least one view row references the Surescripts direct message partner
        /// uid and has Inactive = 0.
        /// </summary>
        public static bool IsDirectorySearchAvailable(ObjectContext objectContext) {
            var transFact = new ViewDirectMailIntegrationPartnerFactory(objectContext);
            ViewDirectMailIntegrationPartner vdip = transFact.FindFirst(
                "IntegrationPartnerUid = {0} AND Inactive = 0",
                SystemGuid.ListIntegrationPartnerSurescriptsDirectMessageUid);
            return vdip != null;
        }

        public static DirectMessageIntegrationPartner FindDirectMailIntegrationPartnerForIntegrationPartner(
            ObjectContext objectContext, Guid fromIntegrationPartnerUid) {
            var transmissionConfigurationUid = FindTransmissionConfigurationUidForIntegrationPartnerUid(objectContext,
                fromIntegrationPartnerUid);
            return GetDirectMessageIntegrationPartner(objectContext, transmissionConfigurationUid);
        }

        /// <summary>
        /// Opens one context and delegates, so the configuration lookup and the partner lookup
        /// share that context.
        /// </summary>
        public static DirectMessageIntegrationPartner FindDirectMailIntegrationPartnerForIntegrationPartner(
            IDBContext dbContext, Guid fromIntegrationPartnerUid) {
            using (var objectContext = dbContext.GetObjectContext("DirectAddressSearchProxy.GetDirectMailIntegrationPartner", true)) {
                return FindDirectMailIntegrationPartnerForIntegrationPartner(objectContext, fromIntegrationPartnerUid);
            }
        }

        public static ListIntegrationPartner FindListIntegrationPartner(ObjectContext objectContext,
            Guid integrationPartnerUid) {
            var transFact = new ListIntegrationPartnerFactory(objectContext);
            return transFact.FindObject(integrationPartnerUid);
        }


        public static Guid FindTransmissionConfigurationUidForIntegrationPartnerUid(ObjectContext objectContext,
            Guid fromIntegrationPartnerUid) {
            var transFact = new TransmissionConfigurationFactory(objectContext);
            // Maps the caller's partner uid before the query. A configuration is found only when
            // AutoSend and AutoDownload are both true; otherwise Guid.Empty results.
            var mappedIPUid = DirectMessageIntegrationPartnerMapping.MapIntegrationPartnerUidToDirectMailIntegrationPartner(fromIntegrationPartnerUid);
            var transCon = transFact.FindFirst("IntegrationPartnerUid={0} AND AutoSend={1} AND AutoDownload={2}",
                mappedIPUid, true, true);
            if (transCon != null) return transCon.TransmissionConfigurationUid;
            return Guid.Empty;
        }

        /// <summary>
        /// Uses the uid as given, without mapping, and changes only the configurations whose
        /// TestMode differs. Nothing is saved here; the changes stay in the object context.
        /// </summary>
        public static void SetTransmissionConfigurationTestMode(ObjectContext objectContext, Guid integrationPartnerUid,
            bool enabled) {
            var transFact = new TransmissionConfigurationFactory(objectContext);
            IEntityObjectList<TransmissionConfiguration> transCons =
                transFact.Find("IntegrationPartnerUid={0}", integrationPartnerUid);
            foreach (TransmissionConfiguration transCon in transCons) {
                if (transCon.TestMode != enabled) {
                    transCon.TestMode = enabled;
                }
            }
        }

        public static string NoReplyDirectAddress(ObjectContext objectContext, Guid integrationPartnerUid) {
            var dmip = FindDirectMailIntegrationPartnerForIntegrationPartner(objectContext, integrationPartnerUid);
            if (dmip == null || dmip.Inactive) return null;
            // Returns null when no partner is found or it is inactive; otherwise prefixes
            // "noreply@" to the partner's fully qualified domain name.
            return $"noreply@{dmip.GetFullyQualifiedDomainName()}";
        }
    }
}
