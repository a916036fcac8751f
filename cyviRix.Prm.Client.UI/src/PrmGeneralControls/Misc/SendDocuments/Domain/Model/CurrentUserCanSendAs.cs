/*
 * Works out which Direct addresses the current user may send from and whether Direct messaging is
 * available. Any public method starts a one-time initialization with the object context it was
 * given. Later calls reuse the cached results even when they pass a different context.
 * Initialization checks that Direct email is available, collects parent object uids from the
 * can-send-Direct-mail security objects, loads their sender addresses and keeps only those whose
 * provider licence and integration partner pass the checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using cyviRix.Prm.Client.Data;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Model
{
    internal class CurrentUserCanSendAs : ICurrentUserCanSendAs
    {
        private readonly IInterfaceLocator interfaceLocator;
        /// <summary>
        /// Starts empty and stays empty when Direct email is unavailable. Otherwise
        /// BuildCanSendAsList replaces it.
        /// </summary>
        private IList<ViewSenderDirectAddress> canSendAs;
        /// <summary>
        /// Set at the start of OneTimeInit, so the lookup runs at most once per instance.
        /// </summary>
        private bool initialized;
        private bool directMessageSendingAvalilable = false;

        public CurrentUserCanSendAs(IInterfaceLocator interfaceLocator)
        {
            this.initialized = false;
            this.interfaceLocator = interfaceLocator;
            this.canSendAs = new List<ViewSenderDirectAddress>();
        }

        /// <summary>
        /// Returns the cached list itself, not a copy.
        /// </summary>
        public IList<ViewSenderDirectAddress> CanSendAs(ObjectContext objectContext)
        {
            if (!initialized) { OneTimeInit(objectContext); }
            return canSendAs;
        }

        public ViewSenderDirectAddress FromAddressForCurrentUser(ObjectContext objectContext,
                                                                 Guid sendingProviderUid)
        {
            if (!initialized) { OneTimeInit(objectContext); }

            // An empty sendingProviderUid falls back to the current provider, and any other value
            // is used as given.
            var providerUid = sendingProviderUid != Guid.Empty ? sendingProviderUid : PrmApplication.RuntimeContext.CurrentProviderGuid;
            return DefaultFromAddressForUser(objectContext, providerUid);
        }

        public bool IsDirectMessageSendingAvalilable(ObjectContext objectContext)
        {
            if (!initialized) { OneTimeInit(objectContext); }
            return this.directMessageSendingAvalilable;
        }

        /// <summary>
        /// Availability ends up true only when Direct email is available and at least one address
        /// survives the filtering.
        /// </summary>
        private void OneTimeInit(ObjectContext objectContext)
        {
            directMessageSendingAvalilable = false;
            initialized = true;
            if (!interfaceLocator.DirectEmailAvailable(objectContext)) { return; }
            BuildCanSendAsList(objectContext);
            if (canSendAs.Count == 0) { return; }
            directMessageSendingAvalilable = true;
        }

        private void BuildCanSendAsList(ObjectContext objectContext)
        {
            var uids = BuildListOfCanSendAsUidsFromSecurityObjects();
            var viewSenderDirectAddressList = BuildViewSenderDirectAddressList(objectContext, uids);

            canSendAs = new List<ViewSenderDirectAddress>();
            var filteredViewSenderDirectAddressList = from vsda in viewSenderDirectAddressList
                                                      where OkToIncludeDirectAddress(objectContext, vsda)
                                                      select vsda;
            foreach (var viewSenderDirectAddress in filteredViewSenderDirectAddressList)
            {
                canSendAs.Add(viewSenderDirectAddress);
            }
        }

        /// <summary>
        /// A security object counts only if its Permission attribute equals 16. A missing attribute
        /// reads as 0 and is skipped. Empty or missing ParentObjectUid values are ignored, and
        /// duplicate uids are added once.
        /// </summary>
        private List<Guid> BuildListOfCanSendAsUidsFromSecurityObjects()
        {
            var canSendDirectMailSecurityObjects = CanSendDirectMailSecurityObjects();

            var uids = new List<Guid>();
            foreach (XmlElement securityObject in canSendDirectMailSecurityObjects)
            {
                int permission = XmlUtil.GetAttributeValue(securityObject, "Permission", 0);
                if (permission == 16)
                {
                    Guid uid = XmlUtil.GetAttributeValue(securityObject, "ParentObjectUid", Guid.Empty);
                    if (uid != Guid.Empty && !uids.Contains(uid)) { uids.Add(uid); }
                }
            }

            return uids;
        }

        private IEntityObjectList<ViewSenderDirectAddress> BuildViewSenderDirectAddressList(ObjectContext objectContext,
                                                                                            List<Guid> uids)
        {
            var viewSenderDirectAddresses = ViewSenderDirectAddress.FindViewSenderDirectAddressesByUid(objectContext, uids);
            return viewSenderDirectAddresses;
        }

        /// <summary>
        /// A null row is excluded. A provider row must hold an EMR provider licence, while
        /// non-provider rows skip that check. The integration partner must exist and be active. If
        /// it requires a subdomain certificate, the subdomain must also be active.
        /// </summary>
        private bool OkToIncludeDirectAddress(ObjectContext objectContext, ViewSenderDirectAddress vsda)
        {
            if (vsda == null) { return false; }
            if (vsda.IsProvider == 1 && !ClinicalDelegateSecurity.IsEmrProvider((ProviderBase.ProviderLicenses)vsda.ProviderLicense)) { return false; }

            var integrationPartner = GetDirectMailIntegrationPartner(objectContext, vsda.TransmissionConfigurationUid);
            if (integrationPartner == null || integrationPartner.Inactive) { return false; }

            if (integrationPartner.IsSubdomainCertificateRequired() && !integrationPartner.IsSubdomainActive())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Scans the filtered addresses for the provider in list order. For example, if three match
        /// and the second is the default, the second is returned at once. If none is the default,
        /// the first match is returned. If none match, or providerUid is empty, the result is null.
        /// </summary>
        private ViewSenderDirectAddress DefaultFromAddressForUser(ObjectContext objectContext, Guid providerUid)
        {
            if (!initialized) { OneTimeInit(objectContext); } 
            if (providerUid == Guid.Empty) { return null; }
            // find viewSenderDirectAddress for current user
            var viewSenderDirectAddressesForUser = new List<ViewSenderDirectAddress>();
            foreach (var directAddress in from vsda in canSendAs
                                          where vsda != null && vsda.ProviderUid == providerUid
                                          select vsda)
            {
                if (directAddress.IsDefault)
                {
                    return directAddress;
                }
                viewSenderDirectAddressesForUser.Add(directAddress);
            }

            // if no default use first in list
            return (from vsda in viewSenderDirectAddressesForUser select vsda).FirstOrDefault();
        }

        private XmlNodeList CanSendDirectMailSecurityObjects()
        {
            var securityObjects =
                PrmApplication.ApplicationContext.SecurityAccessControl.GetSecurityObjects(
                    SystemGuid.ClinicalDelgateSecurityCanSendDirectMail);
            return securityObjects;
        }

        private DirectMessageIntegrationPartner GetDirectMailIntegrationPartner(ObjectContext objectContext, Guid transmissionConfigurationUid)
        {
            // An empty configuration uid gives null, which makes OkToIncludeDirectAddress exclude
            // the address.
            if (transmissionConfigurationUid == Guid.Empty) { return null; }
            var directMessageIntegrationPartner =
                DirectMessageIntegrationPartnerRepository.GetDirectMessageIntegrationPartner(objectContext, transmissionConfigurationUid);
            return directMessageIntegrationPartner;
        }
    }
}
