/*
 * Links a direct address to an integration partner under the partner uid mapped once in the
 * constructor. CreateDirectAddressInDatabase skips addresses that are already linked. Otherwise it
 * creates a RelIntegrationPartnerDirectAddress and gives it a message route: the existing default
 * route, or one created for the address. The new object is only created in the object context;
 * nothing here saves it.
 */
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage {
    public class RelIntegrationPartnerDirectAddressCreator {
        private readonly Guid integrationPartnerUid;
        private readonly DirectAddressMessageRoute directAddressMessageRoute;

        public RelIntegrationPartnerDirectAddressCreator(
            Guid integrationPartnerUid,
            Guid providerUid,
            Guid serviceSiteUid) {
            // Stores the mapped uid, so the lookup and the new relation both use the mapped
            // partner.
            this.integrationPartnerUid =
                DirectMessageIntegrationPartnerMapping.MapIntegrationPartnerUidToDirectMailIntegrationPartner(
                    integrationPartnerUid);
            // Route helper scoped to the provider and service site; it supplies or creates the
            // default message route.
            this.directAddressMessageRoute = new DirectAddressMessageRoute(providerUid, serviceSiteUid);
        }

        public bool IsDirectAddressDefinedInDatabase(ObjectContext objectContext, string directAddress) {
            var ripda =
                RelIntegrationPartnerDirectAddressRepository.GetRelIntegrationPartnerDirectAddress(
                    objectContext,
                    integrationPartnerUid, directAddress);
            if (ripda != null) return true;
            return false;
        }

        /// <returns>True if create OK, false if create was skipped or failed</returns>
        public bool CreateDirectAddressInDatabase(ObjectContext objectContext, string directAddress) {
            //Check to see if it already exists
            if (IsDirectAddressDefinedInDatabase(objectContext, directAddress)) return false;
            //Create the new relation
            var ripda = CreateRelIntegrationPartnerDirectAddressInstance(objectContext, directAddress);
            // Returns false when no route can be found or created. The relation has already been
            // created in the context by then, and its MessageRoutingUid is left unset.
            return SetDefaultMessageRoutingUid(objectContext, ripda, directAddress);
        }

        private RelIntegrationPartnerDirectAddress CreateRelIntegrationPartnerDirectAddressInstance(
            ObjectContext objectContext, string directAddress) {
            var ripdaFactory = new RelIntegrationPartnerDirectAddressFactory(objectContext);
            var newRelIntegrationPartnerDirectAddress = ripdaFactory.CreateObject();
            newRelIntegrationPartnerDirectAddress.DirectAddress = directAddress;
            newRelIntegrationPartnerDirectAddress.IntegrationPartnerUid = integrationPartnerUid;
            return newRelIntegrationPartnerDirectAddress;
        }

        /// <summary>
        /// Prefers an existing default route. A route is created only when the lookup returns
        /// Guid.Empty, and a second Guid.Empty gives false.
        /// </summary>
        private bool SetDefaultMessageRoutingUid(ObjectContext objectContext,
            RelIntegrationPartnerDirectAddress ripda, string directAddress) {
            var defaultMessageRouteUid = directAddressMessageRoute.GetDefaultMessageRoute(objectContext);
            if (Guid.Empty != defaultMessageRouteUid) {
                ripda.MessageRoutingUid = defaultMessageRouteUid;
                return true;
            }
            //Create the Default Message Route one on the fly
            defaultMessageRouteUid = directAddressMessageRoute.CreateDefaultMessageRoute(objectContext, directAddress);
            if (Guid.Empty != defaultMessageRouteUid) {
                ripda.MessageRoutingUid = defaultMessageRouteUid;
                return true;
            }
            return false;
        }
    }
}
