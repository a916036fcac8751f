/*
 * Permission checks for acting on behalf of an EMR provider when creating prescriptions or orders,
 * sending orders, and completing or addending notes. Each check takes a context and provider uid,
 * and most also take a Provider; all of them funnel into IsAllowedAsEmrProvider with a fixed
 * Permission. The caller supplies isAllowedOnBehalfOf, which receives that permission and the
 * provider's PersonUid and decides the outcome once the license test passes.
 */
using System;
using AppService.Core.Security;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.Core.Models.Security
{
    /// <summary>
    /// Checks whether the current user may act for an EMR provider: the provider's license must hold the
    /// EMR flag, and isAllowedOnBehalfOf(permission, provider's person) must grant the permission.
    /// </summary>
    public partial class DelegateSecurityServiceBase
    {
        /// <summary>
        /// Resolves the provider through a new ProviderFactory on the given context, then defers to
        /// the Provider overload; the other context overloads work the same way.
        /// </summary>
        protected bool CanCreatePrescriptionAsEmrProvider(ObjectContext context, Guid providerUid, Func<Permission, Guid, bool> isAllowedOnBehalfOf)
        {
            return CanCreatePrescriptionAsEmrProvider(new ProviderFactory(context).FindObject(providerUid), isAllowedOnBehalfOf);
        }

        /// <summary>
        /// Checks PrescriptionCreateFor; the order, send and note methods below differ only in the
        /// Permission they pass.
        /// </summary>
        protected bool CanCreatePrescriptionAsEmrProvider(Provider provider, Func<Permission, Guid, bool> isAllowedOnBehalfOf)
        {
            return IsAllowedAsEmrProvider(provider, Permission.PrescriptionCreateFor, isAllowedOnBehalfOf);
        }

        protected bool CanCreateOrderAsEmrProvider(ObjectContext context, Guid providerUid, Func<Permission, Guid, bool> isAllowedOnBehalfOf)
        {
            return CanCreateOrderAsEmrProvider(new ProviderFactory(context).FindObject(providerUid), isAllowedOnBehalfOf);
        }

        protected bool CanCreateOrderAsEmrProvider(Provider provider, Func<Permission, Guid, bool> isAllowedOnBehalfOf)
        {
            return IsAllowedAsEmrProvider(provider, Permission.EmrOrdersOnBehalfOf, isAllowedOnBehalfOf);
        }

        protected bool CanSendOrderAsEmrProvider(ObjectContext context, Guid providerUid, Func<Permission, Guid, bool> isAllowedOnBehalfOf)
        {
            return CanSendOrderAsEmrProvider(new ProviderFactory(context).FindObject(providerUid), isAllowedOnBehalfOf);
        }

        protected bool CanSendOrderAsEmrProvider(Provider provider, Func<Permission, Guid, bool> isAllowedOnBehalfOf)
        {
            return IsAllowedAsEmrProvider(provider, Permission.EmrSendOrdersOnBehalfOf, isAllowedOnBehalfOf);
        }

        protected bool CanCompleteNoteAsEmrProvider(ObjectContext context, Guid providerUid, Func<Permission, Guid, bool> isAllowedOnBehalfOf)
        {
            return CanCompleteNoteAsEmrProvider(new ProviderFactory(context).FindObject(providerUid), isAllowedOnBehalfOf);
        }

        protected bool CanCompleteNoteAsEmrProvider(Provider provider, Func<Permission, Guid, bool> isAllowedOnBehalfOf)
        {
            return IsAllowedAsEmrProvider(provider, Permission.EmrCompleteNoteOnBehalfOf, isAllowedOnBehalfOf);
        }

        /// <summary>
        /// Has no Provider overload and calls IsAllowedAsEmrProvider directly with
        /// EmrAddendCompletedNoteOnBehalfOf.
        /// </summary>
        protected bool CanAddendCompletedNoteAsEmrProvider(ObjectContext context, Guid providerUid, Func<Permission, Guid, bool> isAllowedOnBehalfOf)
        {
            return IsAllowedAsEmrProvider(new ProviderFactory(context).FindObject(providerUid), Permission.EmrAddendCompletedNoteOnBehalfOf, isAllowedOnBehalfOf);
        }

        /// <summary>
        /// Short-circuits left to right: a null provider or a null ProviderLicenseNull returns
        /// false before ProviderLicense is read, and the callback runs only when every bit of EMR
        /// is set in the license; other license bits do not matter. Example: a provider without the
        /// EMR bit gets false without isAllowedOnBehalfOf being called.
        /// </summary>
        private static bool IsAllowedAsEmrProvider(Provider provider, Permission permission, Func<Permission, Guid, bool> isAllowedOnBehalfOf)
        {
            return provider != null && provider.ProviderLicenseNull != null
                && (provider.ProviderLicense & ProviderBase.ProviderLicenses.EMR) == ProviderBase.ProviderLicenses.EMR
                && isAllowedOnBehalfOf(permission, provider.PersonUid);
        }
    }
}
