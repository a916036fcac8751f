/*
 * Contract for issuing a token for a CurrentUser, validating a token into an AuthenticationResult,
 * parsing an identity token against an issuer and JsonWebKey into a ClaimsPrincipal, and revoking
 * tokens.
 */
using AppService.Core.Models.Users;
using AppService.Core.Security;
using AppService.Frameworks.Validation;
using Microsoft.IdentityModel.Tokens;
using System.Security.Claims;

namespace AppService.WebApi.Core.Interfaces
{
	public interface IJsonWebTokenHandler
	{
		string GetToken(CurrentUser user);

		CommandResult<AuthenticationResult> ValidateAndExtractToken(string tokenString);

		CommandResult<ClaimsPrincipal> ParseIdentityToken(string code, string iss, JsonWebKey jwkUriKey);

		void RevokeTokens();
	}
}
