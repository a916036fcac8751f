/*
 * Holds the integration partner, provider and service site that one direct-address edit works on,
 * and routes each lookup, creation, default change and deletion to a provider-scoped or
 * service-site-scoped repository call. Each constructor fills only the identifiers its source
 * object carries, and the rest stay Guid.Empty, which is what picks the scope. A non-empty
 * provider wins over a service site. When both are empty, the methods that branch on scope query
 * the service-site path with Guid.Empty. The partner identifier is stored in mapped form and
 * reused by every call, so subclasses supply only the sharing count.
 */
using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail
{
    public abstract class DirectAddressEditBase
    {
        /// <summary>
        /// Holds the result of mapping the source's IntegrationPartnerUid, not the raw value; every
        /// repository call and CreateNewInstance use this mapped form.
        /// </summary>
        private Guid integrationPartnerUid;

        protected Guid IntegrationPartnerUid
        {
            get { return integrationPartnerUid; }
            set { integrationPartnerUid = value; }
        }

        /// <summary>
        /// Stays Guid.Empty unless the source object carries a provider; a non-empty value sends
        /// every scoped method down its provider branch.
        /// </summary>
        private Guid providerUid;

        protected Guid ProviderUid
        {
            get { return providerUid; }
            set { providerUid = value; }
        }

        /// <summary>
        /// Stays Guid.Empty unless the source is a ViewSenderDirectAddress or a
        /// RelIntegrationPartnerServiceSite; it is consulted only when ProviderUid is empty.
        /// </summary>
        private Guid serviceSiteUid;

        protected Guid ServiceSiteUid
        {
            get { return serviceSiteUid; }
            set { serviceSiteUid = value; }
        }

        /// <summary>
        /// An existing sender address copies all three identifiers, so the scope follows whichever
        /// of provider or service site the view holds.
        /// </summary>
        protected DirectAddressEditBase(ViewSenderDirectAddress viewSenderDirectAddress)
        {
            integrationPartnerUid = DirectMessageIntegrationPartnerMapping.MapIntegrationPartnerUidToDirectMailIntegrationPartner(viewSenderDirectAddress.IntegrationPartnerUid);
            providerUid = viewSenderDirectAddress.ProviderUid;
            serviceSiteUid = viewSenderDirectAddress.ServiceSiteUid;
        }

        /// <summary>
        /// In provider setup the service site stays Guid.Empty, so scoped calls take the provider
        /// route as long as ProviderUid is non-empty.
        /// </summary>
        protected DirectAddressEditBase(RelProviderIntegrationPartner relProviderIntegrationPartner)
        {
            integrationPartnerUid = DirectMessageIntegrationPartnerMapping.MapIntegrationPartnerUidToDirectMailIntegrationPartner(relProviderIntegrationPartner.IntegrationPartnerUid);
            providerUid = relProviderIntegrationPartner.ProviderUid;
        }

        /// <summary>
        /// In service-site setup the provider stays Guid.Empty, so scoped calls take the
        /// service-site route.
        /// </summary>
        protected DirectAddressEditBase(RelIntegrationPartnerServiceSite relIntegrationPartnerServiceSite)
        {
            integrationPartnerUid = DirectMessageIntegrationPartnerMapping.MapIntegrationPartnerUidToDirectMailIntegrationPartner(relIntegrationPartnerServiceSite.IntegrationPartnerUid);
            serviceSiteUid = relIntegrationPartnerServiceSite.ServiceSiteUid;
        }

        /// <summary>
        /// Only the partner is set; provider and service site stay Guid.Empty, so scoped calls fall
        /// to the service-site path with Guid.Empty.
        /// </summary>
        protected DirectAddressEditBase(RelIntegrationPartnerDirectAddress relIntegrationPartnerDirectAddress)
        {
            integrationPartnerUid = DirectMessageIntegrationPartnerMapping.MapIntegrationPartnerUidToDirectMailIntegrationPartner(relIntegrationPartnerDirectAddress.IntegrationPartnerUid);
        }

        /// <summary>
        /// Returns the default sender address for the current scope, passing through whatever the
        /// repository returns, including null.
        /// </summary>
        protected ViewSenderDirectAddress GetDefaultDirectAddress(ObjectContext objectContext)
        {
            if (providerUid != Guid.Empty)
            {
                return DirectAddressRepository.GetDefaultDirectAddressForProvider(objectContext, integrationPartnerUid, providerUid);
            }
            if (ServiceSiteUid != Guid.Empty)
            {
                return DirectAddressRepository.GetDefaultDirectAddressForServiceSite(objectContext, integrationPartnerUid, serviceSiteUid);
            }
            // With neither identifier set, it asks for the default stored against an empty service
            // site.
            if (ServiceSiteUid == Guid.Empty && providerUid == Guid.Empty)
            {
                return DirectAddressRepository.GetDefaultDirectAddressForServiceSite(objectContext, integrationPartnerUid, Guid.Empty);
            }
            return null;
        }

        /// <summary>
        /// Uses the same scope choice as GetDefaultDirectAddress, but matches one given address
        /// string instead of the default.
        /// </summary>
        protected ViewSenderDirectAddress GetDirectAddress(ObjectContext objectContext, String directAddress)
        {
            if (providerUid != Guid.Empty)
            {
                return DirectAddressRepository.GetDirectAddressForProvider(objectContext, integrationPartnerUid, providerUid, directAddress);
            }
            if (serviceSiteUid != Guid.Empty)
            {
                return DirectAddressRepository.GetDirectAddressForServiceSite(objectContext, integrationPartnerUid, serviceSiteUid, directAddress);
            }
            if (serviceSiteUid == Guid.Empty && providerUid == Guid.Empty)
            {
                return DirectAddressRepository.GetDirectAddressForServiceSite(objectContext, integrationPartnerUid, Guid.Empty, directAddress);
            }
            return null;
        }

        /// <summary>
        /// Passes all three identifiers, including any Guid.Empty ones, to
        /// RelSenderDirectAddressCreator, which decides whether a sender row is needed for
        /// newDirectAddress.
        /// </summary>
        protected void CreateRelSenderDirectAddressEntryIfFirstTimeDirectAddressIsUsed(ObjectContext objectContext, String newDirectAddress, Boolean isDefault)
        {
            RelSenderDirectAddressCreator relSenderDirectAddressCreator = new RelSenderDirectAddressCreator(integrationPartnerUid, providerUid, serviceSiteUid);
            relSenderDirectAddressCreator.CreateRelSenderDirectAddressEntryIfFirstTimeDirectAddressIsUsed(objectContext, newDirectAddress, isDefault);
        }

        /// <summary>
        /// Creates the entity through the factory in objectContext and sets only the mapped partner
        /// identifier; the caller fills the rest.
        /// </summary>
        protected RelIntegrationPartnerDirectAddress CreateNewInstance(ObjectContext objectContext)
        {
            RelIntegrationPartnerDirectAddressFactory relIntegrationPartnerDirectAddressFactory = new RelIntegrationPartnerDirectAddressFactory(objectContext);
            RelIntegrationPartnerDirectAddress relIntegrationPartnerDirectAddress = relIntegrationPartnerDirectAddressFactory.CreateObject();
            relIntegrationPartnerDirectAddress.IntegrationPartnerUid = integrationPartnerUid;
            return relIntegrationPartnerDirectAddress;
        }

        /// <summary>
        /// When both identifiers are empty, the last expression reduces to the service-site query
        /// with Guid.Empty, and its result is returned.
        /// </summary>
        protected Boolean IsSenderDirectAddressInuse(ObjectContext objectContext, Guid relIntegrationPartnerDirectAddressUid)
        {
            if (providerUid != Guid.Empty)
            {
                return DirectAddressRepository.IsSenderDirectAddressInuseByProvider(objectContext, integrationPartnerUid, providerUid, relIntegrationPartnerDirectAddressUid);
            }
            if (serviceSiteUid != Guid.Empty)
            {
                return DirectAddressRepository.IsSenderDirectAddressInuseByServiceSite(objectContext, integrationPartnerUid, serviceSiteUid, relIntegrationPartnerDirectAddressUid);
            }
            return serviceSiteUid == Guid.Empty && providerUid == Guid.Empty && DirectAddressRepository.IsSenderDirectAddressInuseByServiceSite(objectContext, integrationPartnerUid, Guid.Empty, relIntegrationPartnerDirectAddressUid);
        }

        /// <summary>
        /// Unlike the other scoped methods, this uses a plain else, so an empty provider leads to
        /// the service-site lookup, with Guid.Empty if no site is set. A missing row is a no-op.
        /// </summary>
        protected void DeleteSendingDirectAddress(ObjectContext objectContext, Guid relIntegrationPartnerDirectAddressUid)
        {
            if (providerUid != Guid.Empty)
            {
                RelSenderDirectAddress relSenderDirectAddress = RelSenderDirectAddressRepository.GetRelSendingDirectAddressForProvider(objectContext, integrationPartnerUid, providerUid, relIntegrationPartnerDirectAddressUid);
                if (relSenderDirectAddress != null)
                {
                    relSenderDirectAddress.Delete();
                }
            }
            else
            {
                RelSenderDirectAddress relSenderDirectAddress = RelSenderDirectAddressRepository.GetRelSendingDirectAddressForServiceSite(objectContext, integrationPartnerUid, ServiceSiteUid, relIntegrationPartnerDirectAddressUid);
                if (relSenderDirectAddress != null)
                {
                    relSenderDirectAddress.Delete();
                }
            }
        }

        /// <summary>
        /// Finds the sender row for the current scope and sets IsDefault on it; if no row is found
        /// nothing changes, and no save call is made here.
        /// </summary>
        protected void SetIsDefault(ObjectContext objectContext, Guid relIntegrationPartnerDirectAddressUid, Boolean isDefault)
        {
            RelSenderDirectAddress relSenderDirectAddress = null;

            if (providerUid != Guid.Empty)
            {
                relSenderDirectAddress = RelSenderDirectAddressRepository.GetRelSendingDirectAddressForProvider(objectContext, integrationPartnerUid, providerUid, relIntegrationPartnerDirectAddressUid);
            }
            else if (serviceSiteUid != Guid.Empty)
            {
                relSenderDirectAddress = RelSenderDirectAddressRepository.GetRelSendingDirectAddressForServiceSite(objectContext, integrationPartnerUid, serviceSiteUid, relIntegrationPartnerDirectAddressUid);
            }
            else if (serviceSiteUid == Guid.Empty && providerUid == Guid.Empty)
            {
                relSenderDirectAddress = RelSenderDirectAddressRepository.GetRelSendingDirectAddressForServiceSite(objectContext, integrationPartnerUid, Guid.Empty, relIntegrationPartnerDirectAddressUid);
            }

            if (relSenderDirectAddress == null)
            {
                return;
            }

            relSenderDirectAddress.IsDefault = isDefault;
        }

        /// <summary>
        /// Deletes only the sender rows for the previous address that are flagged IsCreated; rows
        /// without that flag remain.
        /// </summary>
        public void DeletePreviousAddressIfCreatedWhenNewAddressSelected(ObjectContext objectContext, String newDirectAddress, String previousDirectAddress)
        {
            if (String.IsNullOrEmpty(previousDirectAddress))
            {
                return;
            }

            // Equals is ordinal and case-sensitive, so a previous "abc" and a new "ABC" differ and
            // cleanup goes ahead; an empty new address also lets it proceed.
            if (!String.IsNullOrEmpty(newDirectAddress) && previousDirectAddress.Equals(newDirectAddress))
            {
                return;
            }

            // Looks the previous string up under the mapped partner; an unknown address ends the
            // method.
            RelIntegrationPartnerDirectAddress relIntegrationPartnerDirectAddress = GetRelIntegrationPartnerDirectAddress(objectContext, previousDirectAddress);
            if (relIntegrationPartnerDirectAddress == null)
            {
                return;
            }

            IEntityObjectList<RelSenderDirectAddress> relSenderDirectAddresses = GetRelSenderDirectAddress(objectContext, relIntegrationPartnerDirectAddress);
            foreach (RelSenderDirectAddress relSenderDirectAddress in relSenderDirectAddresses)
            {
                if (relSenderDirectAddress.IsCreated)
                {
                    relSenderDirectAddress.Delete();
                }
            }
        }

        private RelIntegrationPartnerDirectAddress GetRelIntegrationPartnerDirectAddress(ObjectContext objectContext, String directAddress)
        {
            return RelIntegrationPartnerDirectAddressRepository.GetRelIntegrationPartnerDirectAddress(objectContext, IntegrationPartnerUid, directAddress);
        }

        /// <summary>
        /// Provider scope filters on ProviderUid alone. Service-site scope also requires
        /// ProviderUid to be NULL, so provider-owned rows at the same site are not matched.
        /// </summary>
        private IEntityObjectList<RelSenderDirectAddress> GetRelSenderDirectAddress(ObjectContext objectContext, RelIntegrationPartnerDirectAddress ripda)
        {
            if (ProviderUid != Guid.Empty)
            {
                RelSenderDirectAddressFactory f = new RelSenderDirectAddressFactory(objectContext);
                return f.Find("ProviderUid = {0} AND RelIntegrationPartnerDirectAddressUid = {1}", ProviderUid, ripda.RelIntegrationPartnerDirectAddressUid);
            }

            RelSenderDirectAddressFactory relSenderDirectAddressFactory = new RelSenderDirectAddressFactory(objectContext);
            return relSenderDirectAddressFactory.Find("ProviderUid = NULL AND ServiceSiteUid = {0} AND RelIntegrationPartnerDirectAddressUid = {1}", ServiceSiteUid, ripda.RelIntegrationPartnerDirectAddressUid);
        }

        /// <summary>
        /// Each subclass implements this; it is not called within this class.
        /// </summary>
        protected abstract int SharingCountForDirectAddress(ObjectContext objectContext, RelIntegrationPartnerDirectAddress ripda);
    }
}
