// Stand-in for the raw calls to the outside identity API (registrations, client secrets, tokens, SMART launch contexts,
// pushed authorization requests), which can't be had here and whose answers the tree does not give: every call fails
// naming the API's address (the product parameter IdentityApi.BaseUrl) or saying that none is set.
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core.Models.Identity;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.WebServices.RestClients.PlatformServices.DTO;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.Identity;
using Neo.Core;

namespace AppService.DataAccessLayer.Identity
{
    public class IdentityApiRepository : IIdentityApiRepository
    {
        public const string BaseUrlParameter = "IdentityApi.BaseUrl";

        public Task<CommandResult<UsersRegistrationResponseDto>> PostRegisterFhirProvider(IObjectContextAsync objectContextAsync, string accessToken, PersonIdentityRegistrationDto personRegistration) => Unreachable<UsersRegistrationResponseDto>(objectContextAsync);
        public Task<CommandResult<UsersRegistrationResponseDto>> PostRegisterFhirPerson(IObjectContextAsync objectContextAsync, string accessToken, PersonIdentityRegistrationDto personRegistration) => Unreachable<UsersRegistrationResponseDto>(objectContextAsync);
        public Task<CommandResult<UsersRegistrationResponseDto>> PostRegisterFhirPatient(IObjectContextAsync objectContextAsync, string accessToken, PersonIdentityRegistrationDto personRegistration) => Unreachable<UsersRegistrationResponseDto>(objectContextAsync);
        public Task<CommandResult<UsersRegistrationResponseDto>> PostRegisterIdentityUser(IObjectContextAsync objectContextAsync, string accessToken, PersonIdentityRegistrationDto personRegistration) => Unreachable<UsersRegistrationResponseDto>(objectContextAsync);
        public Task<CommandResult<MetricRegistrationResponseDto>> PostRegisterAndGetClientSecret(IObjectContextAsync objectContextAsync, MetricRegistrationRequestDto requestContent) => Unreachable<MetricRegistrationResponseDto>(objectContextAsync);
        public Task<CommandResult<ResourceRegistrationResultDto>> RegisterIdentityApiResource(IObjectContextAsync objectContextAsync, string accessToken) => Unreachable<ResourceRegistrationResultDto>(objectContextAsync);
        public Task<CommandResult<SmartFhirLaunchContextResponseDto>> GetSmartFhirLaunchContextToken(IObjectContextAsync objectContextAsync, string accessToken, Dictionary<string, string> launchContext) => Unreachable<SmartFhirLaunchContextResponseDto>(objectContextAsync);
        public Task<CommandResult<string>> GetIdentityAccessToken(IObjectContextAsync objectContextAsync, string clientSecret, string clientId, string grantType) => Unreachable<string>(objectContextAsync);
        public Task<CommandResult<TokenReponseDto>> GetIdentityAccessToken(IObjectContextAsync objectContextAsync, string clientId, string secret, string redirectUri, string code) => Unreachable<TokenReponseDto>(objectContextAsync);
        public Task<CommandResult<string>> CreateParRequestAsync(IObjectContextAsync objectContextAsync, string basicAuth, string clientId, string redirectUri, string username) => Unreachable<string>(objectContextAsync);

        private static async Task<CommandResult<T>> Unreachable<T>(IObjectContextAsync objectContextAsync)
        {
            var parameter = await objectContextAsync.GetObjectAsync<ListProductParameter>(new FetchSpecification<ListProductParameter>
            {
                Qualifier = Qualifier.Format("ParameterName = {0}", BaseUrlParameter)
            });
            return CommandResult.Failure<T>(string.IsNullOrEmpty(parameter?.StringValue)
                ? "The identity API is not reachable: no address is set (product parameter " + BaseUrlParameter + ")."
                : "The identity API at " + parameter.StringValue + " is not reachable.", 503);
        }
    }
}
