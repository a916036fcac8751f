/*
 * Looks up active direct "to" address rows from the ViewFindDirectAddressTo view, by provider,
 * service site or medical services provider, and picks one address for each owner. Each list query
 * builds a factory on the caller's ObjectContext and leaves out inactive rows. Each single-address
 * method calls its list counterpart and prefers the first row flagged IsDefault. If there is none
 * it falls back to the first row, or to null when the list is empty.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage
{
    using System;
    using System.Linq;
    using Neo.Core;
    
    public static class DirectAddressToRepository
    {
        public static ViewFindDirectAddressTo FindViewFindDirectAddressTo(ObjectContext objectContext, Guid viewFindDirectAddressToUid)
        {
            // An empty uid returns null without querying the view.
            if(viewFindDirectAddressToUid == Guid.Empty)
                return null;
            var fact = new ViewFindDirectAddressToFactory(objectContext);
            var item = fact.FindUnique("ViewFindDirectAddressToUid = {0}", viewFindDirectAddressToUid);
            return item;
        }

        /// <summary>
        /// Returns the first IsDefault row in list order, else the first row, else null. For rows A
        /// (not default), B (default) and C (default) it returns B; for A and C, neither default,
        /// it returns A. The null checks are needed because the list method returns null for an
        /// empty uid.
        /// </summary>
        public static ViewFindDirectAddressTo FindToAddressForProvider(ObjectContext objectContext, Guid providerUid)
        {
            var addresses = FindToAddressesForProvider(objectContext, providerUid);
            if (addresses != null && addresses.Count > 0)
            {
                var defaults = addresses.Cast<ViewFindDirectAddressTo>().Where(vfdma => vfdma.IsDefault);
                // Returning from inside the loop takes only the first default match, and because
                // Where is lazy, later rows are never tested.
                foreach (var defaultAddress in defaults)
                        return defaultAddress;
            }
            return addresses != null && addresses.Count > 0 ? addresses[0] : null;
        }

        public static ViewFindDirectAddressTo FindToAddressForServiceSite(ObjectContext objectContext, Guid serviceSiteUid)
        {
            var addresses = FindToAddressesForServiceSite(objectContext, serviceSiteUid);
            if (addresses != null && addresses.Count > 0)
            {
                var defaults = addresses.Cast<ViewFindDirectAddressTo>().Where(vfdma => vfdma.IsDefault);
                foreach (var defaultAddress in defaults)
                    return defaultAddress;
            }
            return addresses != null && addresses.Count > 0 ? addresses[0] : null;
        }

        public static IEntityObjectList<ViewFindDirectAddressTo> FindToAddressesForProvider(ObjectContext objectContext, Guid providerUid)
        {
            if (providerUid == Guid.Empty)
                return null;
            var fact = new ViewFindDirectAddressToFactory(objectContext);
            // Inactive = 0 keeps only active rows; the uid is passed as the {0} argument.
            var list = fact.Find(@"ProviderUid = {0} AND Inactive = 0", providerUid);
            return list;
        }

        public static IEntityObjectList<ViewFindDirectAddressTo> FindToAddressesForServiceSite(ObjectContext objectContext, Guid serviceSiteUid)
        {
            if (serviceSiteUid == Guid.Empty)
                return null;
            var fact = new ViewFindDirectAddressToFactory(objectContext);
            var list = fact.Find(@"ServiceSiteUid = {0} AND Inactive = 0", serviceSiteUid);
            return list;
        }

        public static ViewFindDirectAddressTo FindToAddressForMedicalServicesProvider(ObjectContext objectContext, Guid medicalServicesProviderUid)
        {
            var addresses = FindToAddressesForMedicalServicesProvider(objectContext, medicalServicesProviderUid);
            // No null check here, because the list method returns an empty list rather than null
            // for an empty uid.
            if (addresses.Count > 0)
            {
                var defaults = addresses.Cast<ViewFindDirectAddressTo>().Where(vfdat => vfdat.IsDefault);
                foreach (var defaultAddress in defaults)
                    return defaultAddress;
            }
            return addresses.Count > 0 ? addresses[0] : null;
        }

        public static IEntityObjectList<ViewFindDirectAddressTo> FindToAddressesForMedicalServicesProvider(ObjectContext objectContext, Guid medicalServicesProviderUid)
        {
            // Unlike the provider and service site lookups, an empty uid yields an empty list from
            // the entity map factory, so callers can read Count directly.
            if (medicalServicesProviderUid == Guid.Empty)
                return ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDirectAddressTo>();
            var fact = new ViewFindDirectAddressToFactory(objectContext);
            var list = fact.Find(@"MedicalServicesProviderUid = {0} AND Inactive = 0", medicalServicesProviderUid);
            return list;
        }
    }
}
