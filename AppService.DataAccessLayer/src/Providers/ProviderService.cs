using System;
using System.Linq;
using AppService.Core.Models.Providers;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Providers
{
    /// <summary>
    /// The signed-on provider's signing signature and care-management (CCM/CPO) licensing of the provider routes
    /// (ProviderRepository, which the patient routes take).
    /// </summary>
    public class ProviderService : IProviderService
    {
        /// <summary>
        /// The signature a note of the provider is signed with, as the sign-on sets it: the one captured today when
        /// there is one, else the permanent one.
        /// </summary>
        public CommandResult<ProviderSignatureDto> GetCurrentProviderSigningSignature(ObjectContext context, Guid userId)
        {
            if (new ProviderFactory(context).FindObject(userId) == null)
            {
                return CommandResult.Failure<ProviderSignatureDto>("The current user is not a provider.");
            }

            var signatures = new ProviderSignatureFactory(context).Find("ProviderUid = {0}", userId).Cast<ProviderSignature>()
                .OrderByDescending(s => s.LastModifiedDate).ToList();
            var signature = signatures.FirstOrDefault(s => !s.IsPermanentSignature && s.LastModifiedDate.Date == DateTime.Today)
                            ?? signatures.FirstOrDefault(s => s.IsPermanentSignature);
            if (signature == null)
            {
                return CommandResult.Failure<ProviderSignatureDto>("The provider has no signature for today and no permanent signature.");
            }

            return signature.Map<ProviderSignatureDto>();
        }

        /// <summary>
        /// Whether the user is a licensed CCM/CPO professional (the user's setting of that name).
        /// </summary>
        public CommandResult<bool> GetProviderCCMCPOLicensing(ObjectContext context, Guid userId)
        {
            var user = new UserPRMFactory(context).FindObject(userId);
            if (user == null)
            {
                return CommandResult.Failure<bool>("userId is invalid");
            }

            return user.LicensedCPOCCMProfessional;
        }
    }
}
