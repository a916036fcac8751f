using System;
using AppService.Core.Models.Providers;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace AppService.DataAccessLayer.Providers
{
    /// <summary>
    /// The signed-on provider's signing signature and care-management (CCM/CPO) licensing of the provider routes
    /// (ProviderRepository, which the patient routes take). Not written yet: no job reaches them.
    /// </summary>
    public class ProviderService : IProviderService
    {
        public CommandResult<ProviderSignatureDto> GetCurrentProviderSigningSignature(ObjectContext context, Guid userId)
        {
            throw new NotImplementedException();
        }

        public CommandResult<bool> GetProviderCCMCPOLicensing(ObjectContext context, Guid userId)
        {
            throw new NotImplementedException();
        }
    }
}
