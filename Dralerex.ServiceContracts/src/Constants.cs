/*
 * Holds shared string constants: a SQL Server connection-string format, a generic error message,
 * authorization scheme and header names, vendor display names, and relative URI templates for
 * health and test endpoints.
 */
namespace Dralerex.ServiceContracts
{
    public static class Constants
    {
        /// <summary>
        /// Placeholders {0} to {3} take server, database, user and password, for example through
        /// string.Format. Asynchronous Processing=true is the SqlClient keyword that allows
        /// asynchronous commands.
        /// </summary>
        public const string SQL_CONNECTION = "Server={0};Database={1};user={2};password={3};Asynchronous Processing=true;";
        public const string ERROR_MESSAGE = "The Api encountered an exception processing the request.";

        public const string API_KEY_AUTHORIZATION_SCHEME = "dralerex-auth";
        public const string API_KEY_INTERNAL_AUTHORIZATION_SCHEME = "dralerex-internal-auth";
        /// <summary>
        /// The older scheme name is kept as its own constant, separate from the current and
        /// internal scheme names.
        /// </summary>
        public const string API_KEY_AUTHORIZATION_SCHEME_OLD = "dralerex-api-key";
        public const string API_KEY_STANDARD_AUTHORIZATION = "Authorization";

        public const string DRALEREX_VENDOR_NAME = "draleRex";
        public const string SOLUTION_SERIES_PORTAL_VENDOR_NAME = "Solution Series Portal";
        public const string UPDOX_PORTAL_VENDOR_NAME = "Updox Portal";

        /// <summary>
        /// Templates are relative paths with no leading slash.
        /// </summary>
        public const string KeepAliveUriTemplate = "keepalive";
        public const string TestTranSetUriTemplate = "testtranset";
        public const string TestTranClearUriTemplate = "testtranclear";
        public const string TestTranOnUriTemplate = "testtranon";
        public const string TestTranOffUriTemplate = "testtranoff";
        public const string PingUriTemplate = "ping";
        /// <summary>
        /// The vendor and customer auth checks are sub-paths under ping.
        /// </summary>
        public const string VendorAuthUriTemplate = "ping/vendor";
        public const string CustomerAuthUriTemplate = "ping/customer";
        /// <summary>
        /// The Mvc variants put an api/ prefix on the same smoke-test and echo paths.
        /// </summary>
        public const string SmokeTestMvcUriTemplate = "api/smoketests";
        public const string SmokeTestUriTemplate = "smoketests";
        public const string EchoMvcUriTemplate = "api/echo";
        public const string EchoUriTemplate = "echo";
        public const string WebsiteHealthUriTemplate = "sitehealth";
        public const string WebsiteHealthAddSimulatedUriTemplate = "sitehealth/simulatedCodes";
    }
}
