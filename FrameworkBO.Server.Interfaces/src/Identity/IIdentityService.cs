/*
 * Declares the identity operations for the rest of the server. Most are async, take an
 * IObjectContextAsync and return a CommandResult. The four PostRegister methods have the same
 * parameters as those in IIdentityApiRepository. RegisterIdentityApiResource and RegisterFhir take
 * a synchronous ObjectContext and return an untyped CommandResult. GetApiResourceUrl and
 * GetCustomersIdentityClientID return plain strings with no CommandResult around them.
 */
using AppService.Core.Models.Identity;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.WebServices.RestClients.PlatformServices.DTO;
using Neo.Core;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace FrameworkBO.Server.Interfaces.Identity
{
	public interface IIdentityService
	{
		Task<CommandResult<string>> GetDralanoIdentityAccessToken(IObjectContextAsync objectContext);
		/// <summary>
		/// This overload takes an authorization code and a redirect URI and returns the full
		/// TokenReponseDto, while the one-argument overload above returns only a string.
		/// </summary>
		Task<CommandResult<TokenReponseDto>> GetDralanoIdentityAccessToken(IObjectContextAsync objectContext, string code, string redirectUri);
		Task<CommandResult<string>> GetTelehealthIdentityAccessToken(IObjectContextAsync objectContext);
		Task<string> GetApiResourceUrl(IObjectContextAsync objectContext);
		Task<string> GetCustomersIdentityClientID(IObjectContextAsync objectContext);
		Task<CommandResult<UsersRegistrationResponseDto>> PostRegisterFhirProvider(IObjectContextAsync objectContext, string accessToken, PersonIdentityRegistrationDto personRegistration);
		Task<CommandResult<UsersRegistrationResponseDto>> PostRegisterFhirPerson(IObjectContextAsync objectContext, string accessToken, PersonIdentityRegistrationDto personRegistration);
		Task<CommandResult<UsersRegistrationResponseDto>> PostRegisterFhirPatient(IObjectContextAsync objectContext, string accessToken, PersonIdentityRegistrationDto personRegistration);
		Task<CommandResult<UsersRegistrationResponseDto>> PostRegisterIdentityUser(IObjectContextAsync objectContext, string accessToken, PersonIdentityRegistrationDto personRegistration);
		Task<CommandResult<SmartFhirLaunchContextResponseDto>> GetSmartFhirLaunchContextToken(IObjectContextAsync objectContext, string accessToken, Dictionary<string, string> context);
		Task<CommandResult> RegisterIdentityApiResource(ObjectContext objectContext);
		Task<CommandResult> RegisterFhir(ObjectContext objectContext);
		Task<CommandResult<AuthenticationHeaderValue>> GetDralanoIdentityAccessTokenHeader(IObjectContextAsync asyncObjectContext);
		/// <summary>
		/// Unlike the repository call of the same name, it takes no basicAuth or clientId, only the
		/// redirect URI and the username.
		/// </summary>
		Task<CommandResult<string>> CreateParRequestAsync(IObjectContextAsync asyncObjectContext, string redirectUri, string username);
		Task<CommandResult<string>> GetDralanoIdentityBasicAuth(IObjectContextAsync asyncObjectContext);
		Task<CommandResult<string>> CreateIdentityLogoutUrl(IObjectContextAsync objectContextAsync, string redirect);
	}
}
