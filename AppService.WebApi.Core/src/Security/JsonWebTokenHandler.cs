/*
 * Issues and validates the main user JWTs and parses external identity tokens. GetToken packs
 * CurrentUser fields into a string dictionary, serialized as one UserData claim next to name,
 * email and a fixed "User" role. The token is signed with HMAC-SHA256 from the configured key and
 * lives the configured number of days. ValidateAndExtractToken verifies signature, issuer and
 * audience and rebuilds the CurrentUser through ExtractCurrentUser and the Get*OrDefault helpers.
 * It then fills in database details for the registered client and rejects tokens older than the
 * last revocation recorded in IJwtRevocationRepository, which RevokeTokens sets.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;
using System.Text;
using AppService.Core.Exceptions;
using AppService.Core.Models.Security;
using AppService.Core.Models.Users;
using AppService.Core.Security;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FrameworkBO.MobileLogging;
using cyviRix.Framework.Interfaces;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;

namespace AppService.WebApi.Core.Security
{
    public class JsonWebTokenHandler : IJsonWebTokenHandler
    {
        private readonly JwtSecurityTokenHandler _jwtSecurityTokenHandler;
        private readonly IJwtRevocationRepository _jwtRevocationRepository;
        private readonly IServiceConfigurationRepository _serviceConfigurationRepository;
        /// <summary>
        /// HMAC key bytes shared by GetToken and ValidateAndExtractToken, so both use the same
        /// configured key.
        /// </summary>
        private readonly byte[] _symmetricKey;
        private const string Role = "User";
        private const string Issuername = "self";
        private readonly string _audience;
        private readonly int _jwtTimeoutDays;
        /// <summary>
        /// Keys inside the UserData dictionary. GetToken writes and ExtractCurrentUser reads the
        /// same constants, so renaming one makes tokens already issued lose that field when read.
        /// </summary>
        private const string UserIdTokenKey = "userId";
        private const string ClientIdTokenKey = "clientId";
        private const string DeviceIdTokenKey = "deviceId";
        private const string DeviceInformationTokenKey = "deviceInformation";
        private const string CachePartitionTokenKey = "cachePartition";
        private const string DbServerTokenKey = "dbServer";
        private const string DbNameTokenKey = "dbName";
        private const string ClientFeaturesKey = "clientFeatures";
        private const string IsProviderKey = "isProvider";
        private const string DralanoUserTypeKey = "dralanoUserType";
        private const string IsReplicationDbKey = "isReplicationDb";
        private const string AccessibleRoutes = "accessibleRoutes";
        private const string TokenType = "tokenType";
        private readonly IMobileLog _mobileLog = MobileLogger.Current;

        public JsonWebTokenHandler(IServiceConfigurationRepository configRepository, IJwtRevocationRepository jwtRevocationRepository)
        {
            _jwtRevocationRepository = jwtRevocationRepository;
            _serviceConfigurationRepository = configRepository;
            _audience = configRepository.Configuration.JwtAudience;
            _jwtTimeoutDays = configRepository.Configuration.JwtTimeoutDays;
            _jwtSecurityTokenHandler = new JwtSecurityTokenHandler();
            _symmetricKey = Encoding.ASCII.GetBytes(configRepository.Configuration.JwtPrivateKey);
        }

        public string GetToken(CurrentUser user)
        {
            Throw.IfNull(user, "user");
            // A blank CachePartition throws before any token is made, so every token issued here
            // carries one.
            Throw.IfNullOrWhiteSpace(user.CachePartition, "user.CachePartition");
            var now = DateTime.UtcNow;
            var expiration = now.AddDays(_jwtTimeoutDays);
            var signingKey = new SigningCredentials(new SymmetricSecurityKey(_symmetricKey), SecurityAlgorithms.HmacSha256Signature);
            // Each key is added exactly once; Add would throw on a duplicate, and the constants
            // are all distinct.
            var userData = new Dictionary<string, string>();
            userData.Add(UserIdTokenKey, user.UserId.ToString());
            userData.Add(ClientIdTokenKey, user.ClientId);
            userData.Add(DeviceIdTokenKey, user.DeviceId);
            userData.Add(DeviceInformationTokenKey, user.DeviceInformation);
            userData.Add(CachePartitionTokenKey, user.CachePartition);
            userData.Add(DbServerTokenKey, user.DatabaseServer);
            userData.Add(DbNameTokenKey, user.DatabaseName);
            // Features are joined with commas, so ["a","b"] becomes "a,b". A null list is stored
            // as an empty string.
            userData.Add(ClientFeaturesKey, string.Join(",", user.Features ?? new List<string>()));
            userData.Add(DralanoUserTypeKey, user.UserType.ToString());
            // bool.ToString gives "True" or "False", which bool.TryParse in GetBoolOrDefault reads
            // back.
            userData.Add(IsReplicationDbKey, user.IsReplicationDatabase.ToString());
            // Null routes are stored as null rather than an empty string, and ExtractCurrentUser
            // turns that back into a null AccessibleRoutes.
            userData.Add(AccessibleRoutes, user.AccessibleRoutes == null ? null : string.Join(",", user.AccessibleRoutes));
            userData.Add(TokenType, user.TokenType.ToString());
            var tokenDescriptor = new SecurityTokenDescriptor
            {
                Subject = new ClaimsIdentity(new[]
                {
                    new Claim(ClaimTypes.Name, user.Username ?? string.Empty),
                    new Claim(ClaimTypes.Email, user.Email ?? string.Empty),
                    new Claim(ClaimTypes.Role, Role),
                    new Claim(ClaimTypes.UserData, JsonConvert.SerializeObject(userData))
                }),
                Issuer = Issuername,
                Audience = _audience,
                IssuedAt = now,
                Expires = expiration,
                SigningCredentials = signingKey
            };
            var token = _jwtSecurityTokenHandler.CreateToken(tokenDescriptor);
            return _jwtSecurityTokenHandler.WriteToken(token);
        }

        /// <summary>
        /// Validates an externally issued token against the given issuer, its lifetime and the
        /// supplied key, with no audience check. ValidateToken throws on any failure, so callers
        /// see exceptions rather than a failed result. On success the result always holds the
        /// principal.
        /// </summary>
        public CommandResult<ClaimsPrincipal> ParseIdentityToken(string code, string iss, JsonWebKey jwkUriKey)
        {
            var handler = new JwtSecurityTokenHandler();
            var principal = handler.ValidateToken(
                code,
                new TokenValidationParameters
                {
                    ValidateIssuer = true,
                    ValidateLifetime = true,
                    ValidIssuer = iss,
                    ValidateAudience = false,
                    IssuerSigningKey = jwkUriKey
                },
                out SecurityToken securityToken);

            return CommandResult.Success(principal);
        }

        public CommandResult<AuthenticationResult> ValidateAndExtractToken(string tokenString)
        {
            // No ClockSkew is set, so the library's default skew applies to expiry, unlike the
            // zero skew in GeneratedDocumentJsonWebTokenHandler.
            var validationParameters = new TokenValidationParameters()
            {
                ValidAudience = _audience,
                IssuerSigningKey = new SymmetricSecurityKey(_symmetricKey),
                ValidIssuer = Issuername
            };

            ClaimsPrincipal principal;
            SecurityToken securityToken;
            try
            {
                // The literal text "null" counts as a missing token, for example when a client
                // sends a serialized null.
                if (string.IsNullOrWhiteSpace(tokenString) || tokenString == "null")
                {
                    var message = string.Format("Token is null or empty");
                    _mobileLog.Warn(message);
                    return CommandResult.Failure<AuthenticationResult>(message);
                }

                // ValidateToken throws on a bad signature, expiry, issuer or audience. The catch
                // below maps any such exception to "Invalid json web token".
                principal = _jwtSecurityTokenHandler.ValidateToken(tokenString, validationParameters, out securityToken);
                if (principal == null)
                {
                    var message = string.Format("Unable to get claims principal from jwt");
                    _mobileLog.Warn(message);
                    return CommandResult.Failure<AuthenticationResult>(message);
                }
            }
            catch (Exception ex)
            {
                var message = string.Format("Invalid json web token");
                _mobileLog.Warn(message);
                _mobileLog.Error("Error extracting JSON web token", ex);
                return CommandResult.Failure<AuthenticationResult>(message);
            }

            // ExtractCurrentUser runs twice and gives two separate objects. user receives the
            // registered-client database fallback and drives the revocation lookup, while
            // currentUser is the one placed in the result.
            CurrentUser currentUser;
            CurrentUser user;
            try
            {
                // Extraction errors, such as an unknown user type in Enum.Parse, land in the catch
                // below as "Unable to extract user from token".
                currentUser = ExtractCurrentUser(principal);
                user = ExtractCurrentUser(principal);
            }
            catch (Exception ex)
            {
                var message = string.Format("Unable to extract user from token");
                _mobileLog.Warn(message);
                _mobileLog.Error("Error extracting user from JSON web token", ex);
                return CommandResult.Failure<AuthenticationResult>(message);
            }

            var DatabaseName = user.DatabaseName;
            var DatabaseServer = user.DatabaseServer;

            // Tokens without a database name or server fall back to the configured registered
            // client's database. This happens only when the token's ClientId matches that client,
            // ignoring case.
            if (string.IsNullOrWhiteSpace(DatabaseName) || string.IsNullOrWhiteSpace(DatabaseServer))
            {
                var registeredClientId = _serviceConfigurationRepository.Configuration.RegisteredClient;
                if (user.ClientId.Equals(registeredClientId.ClientId, StringComparison.InvariantCultureIgnoreCase))
                {
                    user.DatabaseName = registeredClientId.DatabaseName;
                    user.DatabaseServer = registeredClientId.ServerName;
                }
            }

            // The last revocation time is converted to UTC before it is compared with the token's
            // ValidFrom. For example, a token valid from 09:00 UTC is rejected after a revocation
            // recorded at 10:00 UTC, and accepted if the last revocation was at 08:00.
            var jwtRevocationDateTime = _jwtRevocationRepository.GetLastJwtRevocation(user).ToUniversalTime();
            if (securityToken.ValidFrom < jwtRevocationDateTime)
            {
                var message = string.Format("JWT has been revoked.");
                _mobileLog.Warn(message);
                return CommandResult.Failure<AuthenticationResult>(message);
            }

            return CommandResult.Success(new AuthenticationResult
            {
                Principal = principal,
                User = currentUser
            });
        }

        /// <summary>
        /// Records a revocation point through the repository. ValidateAndExtractToken then rejects
        /// tokens whose ValidFrom is earlier than the revocation time the repository returns for
        /// the user.
        /// </summary>
        public void RevokeTokens()
        {
            _jwtRevocationRepository.SetJwtRevocation();
        }

        /// <summary>
        /// Rebuilds a CurrentUser from the principal: name and email come from their own claims,
        /// and the rest from the JSON dictionary in the first UserData claim. With no UserData
        /// claim it returns null. The Email claim must exist or First throws; GetToken always
        /// writes one.
        /// </summary>
        private CurrentUser ExtractCurrentUser(ClaimsPrincipal principal)
        {
            var claims = principal.Claims;
            var claimsIdentity = principal.Identities.First();
            CurrentUser currentUser = null;
            var descriptor = claims.FirstOrDefault(x => x.Type == ClaimTypes.UserData);
            if (descriptor != null && descriptor.Value != null)
            {
                var userDictionary = JsonConvert.DeserializeObject<IDictionary<string, string>>(descriptor.Value);
                // Missing keys read as defaults: "" for strings, Guid.Empty, false,
                // DralanoUserType.None and the default TokenType. Features are split from a comma
                // string, so "a,b" gives two entries and an empty string gives one empty entry.
                // Routes stay null when they were stored as null.
                currentUser = new CurrentUser
                {
                    Username = claimsIdentity.Name,
                    Email = claimsIdentity.Claims.First(e => e.Type == ClaimTypes.Email).Value,
                    UserId = GetGuidOrDefault(userDictionary, UserIdTokenKey),
                    ClientId = GetValueOrDefault(userDictionary, ClientIdTokenKey),
                    DeviceId = GetValueOrDefault(userDictionary, DeviceIdTokenKey),
                    DeviceInformation = GetValueOrDefault(userDictionary, DeviceInformationTokenKey),
                    CachePartition = GetValueOrDefault(userDictionary, CachePartitionTokenKey),
                    DatabaseName = GetValueOrDefault(userDictionary, DbNameTokenKey),
                    DatabaseServer = GetValueOrDefault(userDictionary, DbServerTokenKey),
                    Features = GetValueOrDefault(userDictionary, ClientFeaturesKey).Split(','),
                    UserType = (DralanoUserType)Enum.Parse(typeof(DralanoUserType), GetValueOrDefault(userDictionary, DralanoUserTypeKey, DralanoUserType.None.ToString())),
                    IsReplicationDatabase = GetBoolOrDefault(userDictionary, IsReplicationDbKey, false),
                    AccessibleRoutes = GetValueOrDefault(userDictionary, AccessibleRoutes, null)?.Split(','),
                    TokenType = GetTokenOrDefault(userDictionary, TokenType)
                };
            }
            return currentUser;
        }

        /// <summary>
        /// Delegates to TryGetValueOrDefault with an empty-string default unless the caller passes
        /// another one.
        /// </summary>
        private static string GetValueOrDefault(IDictionary<string, string> dict, string key, string defaultValue = "")
        {
            return dict.TryGetValueOrDefault(key, defaultValue);
        }

        /// <summary>
        /// A missing key and text that bool.TryParse rejects both give the default. "True" and
        /// "true" both read as true.
        /// </summary>
        private static bool GetBoolOrDefault(IDictionary<string, string> dict, string key, bool defaultValue)
        {
            if (!dict.TryGetValue(key, out string value) || !bool.TryParse(value, out bool boolValue))
            {
                return defaultValue;
            }

            return boolValue;
        }

        /// <summary>
        /// A missing or malformed value yields Guid.Empty instead of throwing.
        /// </summary>
        private static Guid GetGuidOrDefault(IDictionary<string, string> dict, string key)
        {
            if (!dict.TryGetValue(key, out string value) || !Guid.TryParse(value, out Guid guidValue))
            {
                return Guid.Empty;
            }

            return guidValue;
        }
        /// <summary>
        /// Empty or absent text returns the default without parsing, and unparseable text also
        /// returns the default. Enum.TryParse also accepts numeric strings, so "1" maps to the
        /// value 1.
        /// </summary>
        private TokenType GetTokenOrDefault(
            IDictionary<string, string> dict , string key, TokenType defaultValue = default(TokenType))
        {
            // ContainsKey plus the indexer avoids KeyNotFoundException for tokens that lack this
            // key.
            var stringEnum = dict.ContainsKey(key) ? dict[key] : string.Empty ;

            if (string.IsNullOrEmpty(stringEnum))
            {
                return defaultValue;
            }

            if (!Enum.TryParse(stringEnum, out TokenType newTokenType))
            {
                return defaultValue;
            }

            return newTokenType;
        }

    }
}
