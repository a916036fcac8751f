using System;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.Identity.Models
{
    /// <summary>
    /// Models an IdentityServer OAuth Client
    /// </summary>
    public class Client
    {
        /// <summary>
        /// Database key. Name is the client identifier used in OAuth requests.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Client identifier (used to identify the client)
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// When the client was created
        /// </summary>
        public DateTime DateCreated { get; set; }

        /// <summary>
        /// When the client was deleted (soft)
        /// </summary>
        public DateTime? DateDeleted { get; set; }

        /// <summary>
        /// Last time the client was updated
        /// </summary>
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Client secrets - only relevant for flows that require a secret
        /// </summary>
        public IList<ClientSecret> Secrets { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether the client is enabled (defaults to <c>true</c>).
        /// </summary>
        public bool IsEnabled { get; set; } = true;

        /// <summary>
        /// Specifies whether a client secret is required to request tokens (defaults to <c>true</c>).
        /// </summary>
        public bool RequiresSecrets { get; set; } = true;

        #region Proof Key for Code Exchange (PKCE)

        /// <summary>
        /// Gets or sets a value indicating if PKCE is required from client.
        /// </summary>
        /// <value>
        /// <c>true</c> if PKCE is required; otherwise, <c>false</c>.
        /// </value>
        public bool RequiresPkce { get; set; } = false;

        /// <summary>
        /// Gets or sets a value indicating if plain text (not hashed) code challenge is allowed.
        /// </summary>
        /// <value>
        /// <c>true</c> if plain text is allowed; otherwise, <c>false</c>.
        /// </value>
        public bool AllowPlainTextPkce { get; set; } = false;
        #endregion

        /// <summary>
        /// Specifies if this client can request refresh tokens (be requesting the offline_access scope)
        /// </summary>
        public bool AllowOfflineAccess { get; set; } = true;

        /// <summary>
        /// Specifies whether this client can use access tokens via the browser. This is useful for hybrid
        /// clients in the implicit grant that need to retrieve an additional access token.
        /// This defaults to <c>true</c>.
        /// </summary>
        /// <value>
        /// <c>true</c> if browser based access tokens are alowed; otherwise, <c>false</c>.
        /// </value>
        public bool AllowAccessTokensViaBrowser { get; set; } = true;

        /// <summary>
        /// Specifies if the user's session id should be sent to the FrontChannelLogoutUri. The default is <c>true</c>.
        /// </summary>
        public bool RequiresFrontChannelLogoutSession { get; set; } = true;

        /// <summary>
        /// Specifies if the user's session id should be sent to the BackChannelLogoutUri. The default is <c>true</c>.
        /// </summary>
        public bool RequiresBackChannelLogoutSession { get; set; } = true;

        /// <summary>
        /// Gets or sets a value indicating whether local logins are permitted for this client (defaults to <c>true</c>).
        /// </summary>
        public bool EnableLocalLogin { get; set; } = true;

        /// <summary>
        /// Lifetime of a user's single-sign-on session in seconds. Defaults to 3600 (1 hour).
        /// </summary>
        public int UserSsoLifeSeconds { get; set; } = 3600 /* 1 hour */;

        /// <summary>
        /// Identity token lifetime in seconds (defaults to 300 seconds / 5 minutes)
        /// </summary>
        public int IdentityTokenLifeSeconds { get; set; } = 300 /* 5 minutes */;

        /// <summary>
        /// Access token lifetime in seconds (defaults to 3600 seconds / 1 hour)
        /// </summary>
        public int AccessTokenLifeSeconds { get; set; } = 3600 /* 1 hour */;

        /// <summary>
        /// Authorization code lifetime in seconds (defaults to 300 seconds / 5 minutes)
        /// </summary>
        public int AuthorizationCodeLifeSeconds { get; set; } = 300 /* 5 minutes */;

        /// <summary>
        /// Maximum lifetime of a refresh token in seconds. Defaults to 2592000 seconds / 30 days.
        /// </summary>
        public int AbsoluteRefreshTokenLifeSeconds { get; set; } = 2592000 /* 30 days */;

        /// <summary>
        /// Sliding lifetime of a refresh token in seconds. Defaults to 1296000 seconds / 15 days.
        /// </summary>
        public int SlidingRefreshTokenLifeSeconds { get; set; } = 1296000 /* 15 days */;

        /// <summary>
        /// Specifies if refresh tokens can be reused after refreshing. Defaults to <c>true</c>.
        /// </summary>
        public bool CanReuseRefreshToken { get; set; } = true;

        /// <summary>
        /// Specifies whether the absolute refresh token life is renewed when refreshing tokens. Defaults to <c>true</c>.
        /// </summary>
        public bool IsRefreshTokenExpirationSliding { get; set; } = true;

        /// <summary>
        /// Specifies whether the access token (and its claims) should be updated on a refresh token request.
        /// </summary>
        public bool UpdateAccessTokenClaimsOnRefresh { get; set; } = true;

        /// <summary>
        /// Specifies whether the access token is a reference token or a self contained JWT token (defaults to Reference).
        /// </summary>
        public AccessTokenType AccessTokenType { get; set; } = AccessTokenType.Reference;

        /// <summary>
        /// Specifies whether JWT access tokens should include an identifier (default is <c>true</c>).
        /// </summary>
        public bool IncludeJwtId { get; set; } = true;

        /// <summary>
        /// Gets or sets a value indicating whether CORS is enabled for this client. It defaults to true (cors feature is only used during an authorize request).
        /// </summary>
        public bool AllowCors { get; set; } = true;

        /// <summary>
        /// Specifies whether client claims are sent on the access token (defaults to <c>false</c>).
        /// </summary>
        public bool AlwaysSendClientClaims { get; set; } = false;

        /// <summary>
        /// Specifies whether the user claims are always included in the identity token (defaults to <c>false</c>).
        /// </summary>
        public bool AlwaysIncludeUserClaimsInIdToken { get; set; } = false;

        /// <summary>
        /// If set, this will be used to prefix client claim types (defaults to 'client_')
        /// </summary>
        /// <value>
        /// The client claims prefix.
        /// </value>
        public string ClientClaimsPrefix { get; set; } = "client_";

        /// <summary>
        /// Salt value used in pair-wise subjectId generation for users of this client.
        /// </summary>
        public string PairWiseSubjectSalt { get; set; } = string.Empty;

        /// <summary>
        /// Specifies whether a consent screen is required. Defaults to <c>false</c>.
        /// </summary>
        public bool RequiresConsent { get; set; } = false;

        /// <summary>
        /// Specifies whether user can choose to store consent decisions. Defaults to <c>false</c>.
        /// </summary>
        public bool AllowRememberConsent { get; set; } = false;

        /// <summary>
        /// Lifetime of a user consent in seconds. Defaults to 2592000 seconds / 30 days
        /// </summary>
        public int ConsentLifeSeconds { get; set; } = 2592000 /* 30 days */;

        /// <summary>
        /// Specifies the type of user code to generate for this client (defaults to numeric).
        /// </summary>
        /// <value>
        /// The type of the user code.
        /// </value>
        public UserCodeType UserCodeType { get; set; } = UserCodeType.Numeric;

        /// <summary>
        /// Specifies the device flow code lifetime in seconds (defaults to 300 seconds / 5 minutes).
        /// </summary>
        public int DeviceCodeLifeSeconds { get; set; } = 300 /* 5 minutes */;
    }
}
