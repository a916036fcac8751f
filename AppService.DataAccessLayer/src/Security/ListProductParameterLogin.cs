/*
 * Reads login and identity settings that are stored as product parameters. Each method opens its
 * own object context, loads one parameter by a fixed SystemGuid key and returns a single typed
 * value from it, so the calls are independent and need no order. Only the lockout timeout allows
 * for a missing parameter row. The other methods read the value straight off the object they find.
 */
using AppService.WebApi.Core.Interfaces;
using cyviRix.Prm.BusinessObject;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.Security
{
    public class ListProductParameterLogin : IListProductParameterLogin
    {
        private readonly IDBContextProvider _dbContextProvider;

        public ListProductParameterLogin(IDBContextProvider dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public int? GetUserLockoutTimeout()
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Practice Settings Service"))
            {
                var factory = new ListProductParameterFactory(objectContext);
                var listProductParameter = factory.FindObject(SystemGuid.ProductParameterDralanoNowLockoutTimeout);

                // This is null when the parameter row is missing or when its integer value is
                // unset.
                return listProductParameter?.IntegerValueNull;
            }
        }

        public List<string> GetIdentityAuthorizationAllowedScopes()
        {
            using (var ctx = _dbContextProvider.GetDefaultObjectContext("Practice Settings Service"))
            {
                var factory = new ListProductParameterFactory(ctx);

                var value = factory.FindObject(SystemGuid.IdentityApiAuthorizationAllowedScopes).StringValue;
                // The value is split on commas without trimming, so "openid,profile" gives two
                // scopes while "openid, profile" keeps a leading space on the second. Null, empty
                // or whitespace text gives an empty list.
                return (!string.IsNullOrWhiteSpace(value)) ? value.Split(',').ToList() : new List<string>();
            }
        }

        public string GetIdentityIssuingAuthority()
        {
            using (var ctx = _dbContextProvider.GetDefaultObjectContext("Practice Settings Service"))
            {
                var factory = new ListProductParameterFactory(ctx);

                // The issuer, JWKS URI and subject-claim getters all follow this pattern and
                // return StringValue unchanged, with no splitting or trimming.
                return factory.FindObject(SystemGuid.IdentityApiAuthorizationIssuer).StringValue;
            }
        }

        public string GetIdentityAuthorizationJwksUri()
        {
            using (var ctx = _dbContextProvider.GetDefaultObjectContext("Practice Settings Service"))
            {
                var factory = new ListProductParameterFactory(ctx);

                return factory.FindObject(SystemGuid.IdentityApiAuthorizationJWKSUri).StringValue;
            }
        }

        public bool GetIdentityPortalMFARegisterNew()
        {
            using (var ctx = _dbContextProvider.GetDefaultObjectContext("Practice Settings Service"))
            {
                var factory = new ListProductParameterFactory(ctx);

                // The flag decides whether new portal MFA registration is turned on, and it is
                // read fresh from the database on every call.
                return factory.FindObject(SystemGuid.IdentityApiPortalMFARegisterNew).BoolValue;
            }
        }

        public string GetIdentityClaimSubjectIdentifier()
        {
            using (var ctx = _dbContextProvider.GetDefaultObjectContext("Practice Settings Service"))
            {
                var factory = new ListProductParameterFactory(ctx);

                return factory.FindObject(SystemGuid.IdentityApiClaimSubjectIdentifier).StringValue;
            }
        }

    }
}
