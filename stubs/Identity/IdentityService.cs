// Stand-in for the calls to the outside identity provider (tokens, registrations, PAR and logout URLs), which
// can't be had here: every member fails with a "not available" error.
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using AppService.Core.Models.Identity;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.WebServices.RestClients.PlatformServices.DTO;
using FrameworkBO.Server.Interfaces.Identity;
using Neo.Core;

namespace AppService.DataAccessLayer.Identity
{
    public class IdentityService : IIdentityService
    {
        private const string NotAvailable = "The identity provider is not available.";

        private static Task<CommandResult<T>> Refuse<T>() => Task.FromResult(CommandResult.Failure<T>(NotAvailable));

        public Task<CommandResult<string>> GetDralanoIdentityAccessToken(IObjectContextAsync objectContext) => Refuse<string>();
        public Task<CommandResult<TokenReponseDto>> GetDralanoIdentityAccessToken(IObjectContextAsync objectContext, string code, string redirectUri) => Refuse<TokenReponseDto>();
        public Task<CommandResult<string>> GetTelehealthIdentityAccessToken(IObjectContextAsync objectContext) => Refuse<string>();
        public Task<string> GetApiResourceUrl(IObjectContextAsync objectContext) => throw new System.NotSupportedException(NotAvailable);
        public Task<string> GetCustomersIdentityClientID(IObjectContextAsync objectContext) => throw new System.NotSupportedException(NotAvailable);
        public Task<CommandResult<UsersRegistrationResponseDto>> PostRegisterFhirProvider(IObjectContextAsync objectContext, string accessToken, PersonIdentityRegistrationDto personRegistration) => Refuse<UsersRegistrationResponseDto>();
        public Task<CommandResult<UsersRegistrationResponseDto>> PostRegisterFhirPerson(IObjectContextAsync objectContext, string accessToken, PersonIdentityRegistrationDto personRegistration) => Refuse<UsersRegistrationResponseDto>();
        public Task<CommandResult<UsersRegistrationResponseDto>> PostRegisterFhirPatient(IObjectContextAsync objectContext, string accessToken, PersonIdentityRegistrationDto personRegistration) => Refuse<UsersRegistrationResponseDto>();
        public Task<CommandResult<UsersRegistrationResponseDto>> PostRegisterIdentityUser(IObjectContextAsync objectContext, string accessToken, PersonIdentityRegistrationDto personRegistration) => Refuse<UsersRegistrationResponseDto>();
        public Task<CommandResult<SmartFhirLaunchContextResponseDto>> GetSmartFhirLaunchContextToken(IObjectContextAsync objectContext, string accessToken, Dictionary<string, string> context) => Refuse<SmartFhirLaunchContextResponseDto>();
        public Task<CommandResult> RegisterIdentityApiResource(ObjectContext objectContext) => Task.FromResult(CommandResult.Failure(NotAvailable));
        public Task<CommandResult> RegisterFhir(ObjectContext objectContext) => Task.FromResult(CommandResult.Failure(NotAvailable));
        public Task<CommandResult<AuthenticationHeaderValue>> GetDralanoIdentityAccessTokenHeader(IObjectContextAsync asyncObjectContext) => Refuse<AuthenticationHeaderValue>();
        public Task<CommandResult<string>> CreateParRequestAsync(IObjectContextAsync asyncObjectContext, string redirectUri, string username) => Refuse<string>();
        public Task<CommandResult<string>> GetDralanoIdentityBasicAuth(IObjectContextAsync asyncObjectContext) => Refuse<string>();
        public Task<CommandResult<string>> CreateIdentityLogoutUrl(IObjectContextAsync objectContextAsync, string redirect) => Refuse<string>();
    }
}
