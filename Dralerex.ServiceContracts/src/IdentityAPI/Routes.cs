/*
 * Relative route strings for the identity API, grouped by area: client listing and search, the
 * token endpoint, and identity users.
 */
namespace Dralerex.ServiceContracts.IdentityAPI
{
    public class Routes
    {
        public static class Client
        {
            public const string Clients = "api/clients";
            public const string ClientSearch = "api/clients/search";
        }

        public static class Connect
        {
            public const string Token = "connect/token";
        }

        public static class User
        {
            public const string IdentityUsers = "api/identity-users";
        }
    }
}
