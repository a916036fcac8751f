/*
 * Answers whether the current user may act as a given EMR-licensed provider. Both checks apply the
 * same license gate: a non-null provider whose license flags contain EMR. They then hand the final
 * decision to different services. Prescriptions go to the refill facade, keyed by the provider's
 * person id. Orders go to the security service's on-behalf-of check for the current user.
 */
using AppService.Core.Security;
using AppService.Core.Services.Security;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Messages.RxRefillMessages.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.Security;

namespace AppService.DataAccessLayer.Security
{
    public class DelegateSecurityService : IDelegateSecurityService
    {
        private readonly IRxRefillFacade _rxRefillFacade;
        private readonly ISecurityService securityService;
        private readonly ICurrentUserContext currentUserContext;

        public DelegateSecurityService(IRxRefillFacade rxRefillFacade, ISecurityService securityService, ICurrentUserContext currentUserContext)
        {
            _rxRefillFacade = rxRefillFacade;
            this.securityService = securityService;
            this.currentUserContext = currentUserContext;
        }

        /// <summary>
        /// Returns true only for a provider whose license includes the EMR flag
        /// and for whom the refill facade grants prescribing; a null provider or null license gives
        /// false.
        /// </summary>
        public bool CanCreatePrescriptionAsEmrProvider(Provider provider)
        {
            // The bitwise test passes whenever EMR is among the license flags, so a license with
            // EMR plus another flag still matches.
            if (provider != null && provider.ProviderLicenseNull != null && ((provider.ProviderLicense & ProviderBase.ProviderLicenses.EMR) == ProviderBase.ProviderLicenses.EMR))
            {
                return _rxRefillFacade.IsAllowedToCreatePrescriptionFor(provider.PersonUid);
            }

            return false;
        }

        public bool CanCreateOrderAsEmrProvider(Provider provider)
        {
            if (provider != null && provider.ProviderLicenseNull != null && ((provider.ProviderLicense & ProviderBase.ProviderLicenses.EMR) == ProviderBase.ProviderLicenses.EMR))
            {
                // Looks for the current user's EmrOrdersOnBehalfOf access-control entry whose
                // parent is the provider's person id. If there is no such entry, or the entry
                // lacks the allow bit, the result is false.
                return securityService.IsAllowedOnBehalfOf(this.currentUserContext.CurrentUser.UserId, Permission.EmrOrdersOnBehalfOf, provider.PersonUid);
            }

            return false;
        }
    }
}
