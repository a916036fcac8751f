/*
 * Route templates for user endpoints: one set nested under a customer and one at top level.
 */
namespace Dralerex.ServiceContracts.ClusterAPI
{
    /// <summary>
    /// Uri Template for routing
    /// </summary>
    public static class Routes
    {
        public static class CustomerUsers
        {
            public const string ROOT = "customers/{customerId:int}/users";

            /// <summary>
            /// Resolves to customers/{customerId:int}/users/{userId}; only customerId carries the
            /// int constraint.
            /// </summary>
            public const string CustomerUserById = ROOT + "/{userId}";
        }

        public static class Users
        {
            public const string ROOT = "users";

            public const string UserById = ROOT + "/{userId}";
        }
    }
}
