/*
 * Declares the direct identity API calls. Each is async, takes an IObjectContextAsync and returns
 * a CommandResult. The four PostRegister methods share one signature: a bearer access token plus a
 * PersonIdentityRegistrationDto. PostRegisterAndGetClientSecret takes only its request DTO besides
 * the context.
 */
using AppService.Core.Models.Identity;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.WebServices.RestClients.PlatformServices.DTO;
using Neo.Core;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FrameworkBO.Server.Interfaces.Identity
{    
	public interface IIdentityApiRepository
	{
		Task<CommandResult<UsersRegistrationResponseDto>> PostRegisterFhirProvider(IObjectContextAsync objectContextAsync, string accessToken, PersonIdentityRegistrationDto personRegistration);
		Task<CommandResult<UsersRegistrationResponseDto>> PostRegisterFhirPerson(IObjectContextAsync objectContextAsync, string accessToken, PersonIdentityRegistrationDto personRegistration);
		Task<CommandResult<UsersRegistrationResponseDto>> PostRegisterFhirPatient(IObjectContextAsync objectContextAsync, string accessToken, PersonIdentityRegistrationDto personRegistration);
		Task<CommandResult<UsersRegistrationResponseDto>> PostRegisterIdentityUser(IObjectContextAsync objectContextAsync, string accessToken, PersonIdentityRegistrationDto personRegistration);
		Task<CommandResult<MetricRegistrationResponseDto>> PostRegisterAndGetClientSecret(IObjectContextAsync objectContextAsync, MetricRegistrationRequestDto requestContent);
		Task<CommandResult<ResourceRegistrationResultDto>> RegisterIdentityApiResource(IObjectContextAsync objectContextAsync, string accessToken);
		Task<CommandResult<SmartFhirLaunchContextResponseDto>> GetSmartFhirLaunchContextToken(IObjectContextAsync objectContextAsync, string accessToken, Dictionary<string, string> launchContext);
		/// <summary>
		/// Takes the client secret before the client id, the reverse of the overload below, and
		/// returns only a token string instead of a TokenReponseDto.
		/// </summary>
		Task<CommandResult<string>> GetIdentityAccessToken(IObjectContextAsync objectContextAsync, string clientSecret, string clientId, string grantType);
		/// <summary>
		/// This overload takes a redirect URI and a code instead of a grant type, and returns the
		/// full TokenReponseDto.
		/// </summary>
		Task<CommandResult<TokenReponseDto>> GetIdentityAccessToken(IObjectContextAsync objectContextAsync, string clientId, string secret, string redirectUri, string code);
		/// <summary>
		/// Takes a basicAuth string instead of a bearer access token, unlike the registration
		/// calls.
		/// </summary>
		Task<CommandResult<string>> CreateParRequestAsync(IObjectContextAsync objectContextAsync, string basicAuth, string clientId, string redirectUri, string username);
	}
}
