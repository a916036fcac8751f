/*
 * Finds, or creates, the message route for the default active sending direct address of a provider
 * or, when the provider uid is empty, of a service site.
 */
using System;
using System.Linq;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage
{
    /// <summary>
    /// The default message route of a provider, or of a service site when no provider is given:
    /// the route of its active default sending direct address.
    /// </summary>
    public class DirectAddressMessageRoute : IDirectAddressMessageRoute
    {
        private readonly Guid providerUid;
        private readonly Guid serviceSiteUid;

        public DirectAddressMessageRoute(Guid providerUid, Guid serviceSiteUid)
        {
            this.providerUid = providerUid;
            this.serviceSiteUid = serviceSiteUid;
        }

        public Guid GetDefaultMessageRoute(ObjectContext objectContext)
        {
            var factory = new ViewSenderDirectAddressFactory(objectContext);
            // A non-empty provider uid wins; the service site uid is used only when the provider
            // uid is Guid.Empty.
            var addresses = providerUid != Guid.Empty
                ? factory.Find("ProviderUid = {0} and IsDefault = {1} and Inactive = {2}", providerUid, true, 0)
                : factory.Find("ServiceSiteUid = {0} and IsDefault = {1} and Inactive = {2}", serviceSiteUid, true, 0);
            // Of the matching addresses, the first whose MessageRoutingUid is neither a database
            // null nor Guid.Empty supplies the result; if none qualifies, Guid.Empty is returned.
            var address = addresses.Cast<ViewSenderDirectAddress>().FirstOrDefault(a => !a.IsDBNullValue("MessageRoutingUid") && a.MessageRoutingUid != Guid.Empty);
            return address != null ? address.MessageRoutingUid : Guid.Empty;
        }

        public Guid CreateDefaultMessageRoute(ObjectContext objectContext, string directAddress)
        {
            var existing = GetDefaultMessageRoute(objectContext);
            // An existing default route is returned as it is, so no second route is created.
            if (existing != Guid.Empty)
                return existing;
            var route = new ListMessageRoutingFactory(objectContext).CreateObject();
            route.Name = directAddress;
            return route.MessageRoutingUid;
        }
    }
}
