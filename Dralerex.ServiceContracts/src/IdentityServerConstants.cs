/*
 * Holds names used with an identity server: OAuth grant and response type values, and the
 * configuration keys for a certificate thumbprint, an issuer base URL, and client id and secret
 * pairs.
 */
namespace Dralerex.ServiceContracts
{
    public static class IdentityServerConstants
    {
        /// <summary>
        /// client_credentials and id_token are standard OAuth 2.0 and OpenID Connect values and
        /// must match those specifications exactly.
        /// </summary>
        public const string CLIENT_CREDENTIAL_GRANT_TYPE = "client_credentials";
        public const string TOKEN_ID_RESPONSE_TYPE = "id_token";
        public const string IDENTITY_TOKEN_CERTIFICATE_THUMBPRINT_CONFIG_KEY = "IdentityTokenCertificateThumbprint";
        public const string IDENTITY_TOKEN_ISSUER_BASE_URL_CONFIG_KEY = "IdentityServerBaseUrl";

        /// <summary>
        /// Each pair names an id key and a secret key for one client; the constants hold key names,
        /// not credentials.
        /// </summary>
        public const string CMM_CLIENT_ID_CONFIG_KEY = "CoverMyMedClientId";
        public const string CMM_CLIENT_SECRET_CONFIG_KEY = "CoverMyMedSecret";

        public const string ENTERPRISE_ERX_CLIENT_ID_CONFIG_KEY = "EnterpriseErxClientId";
        public const string ENTERPRISE_ERX_CLIENT_SECRET_CONFIG_KEY = "EnterpriseErxSecret";

        public const string CLUSTER_CLIENT_ID_CONFIG_KEY = "ClusterClientId";
        public const string CLUSTER_CLIENT_SECRET_CONFIG_KEY = "ClusterSecret";
    }
}
