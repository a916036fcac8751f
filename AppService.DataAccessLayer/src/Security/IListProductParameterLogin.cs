/*
 * Declares getters for login settings: a nullable lockout timeout, allowed identity scopes,
 * issuing authority, JWKS URI, MFA registration flag and subject claim.
 */
using System.Collections.Generic;

namespace AppService.DataAccessLayer.Security
{
    public interface IListProductParameterLogin
    {
        int? GetUserLockoutTimeout();
        List<string> GetIdentityAuthorizationAllowedScopes();
        string GetIdentityIssuingAuthority();
        string GetIdentityAuthorizationJwksUri();
        bool GetIdentityPortalMFARegisterNew();
        string GetIdentityClaimSubjectIdentifier();
    }
}
