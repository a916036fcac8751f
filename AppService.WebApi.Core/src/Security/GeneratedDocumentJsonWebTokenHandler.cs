/*
 * Issues and checks short-lived signed JWTs that carry any class instance as JSON. GetToken
 * serializes the object into a single UserData claim and signs it with HMAC-SHA256, using the
 * configured key and audience and the fixed issuer "self". ValidateAndExtractToken checks those
 * same values and deserializes the claim back to T. Validation failures are not thrown to the
 * caller: each path logs and returns a failed CommandResult with a short message.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;
using System.Text;
using AppService.Core.Exceptions;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FrameworkBO.MobileLogging;
using cyviRix.Framework.Interfaces;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;

namespace AppService.WebApi.Core.Security
{
    public class GeneratedDocumentJsonWebTokenHandler : IGeneratedDocumentJsonWebTokenHandler
    {
        /// <summary>
        /// Tokens from GetToken expire one minute after issue. Because validation uses zero clock
        /// skew, there is no grace period beyond that minute.
        /// </summary>
        private const int JwtTimeoutMinutes = 1;
        private const string Issuername = "self";
        private readonly JwtSecurityTokenHandler _jwtSecurityTokenHandler;
        private readonly IMobileLog _mobileLog = MobileLogger.Current;
        private readonly IServiceConfigurationRepository _serviceConfigurationRepository;
        private readonly string _audience;
        private readonly byte[] _symmetricKey;

        public GeneratedDocumentJsonWebTokenHandler(IServiceConfigurationRepository configRepository)
        {
            _serviceConfigurationRepository = configRepository;
            _audience = configRepository.Configuration.JwtAudience;
            _jwtSecurityTokenHandler = new JwtSecurityTokenHandler();
            // The configured private key string becomes the HMAC key as ASCII bytes. GetToken and
            // validation must use the same bytes for signatures to match.
            _symmetricKey = Encoding.ASCII.GetBytes(configRepository.Configuration.JwtPrivateKey);
        }

        public string GetToken<T>(T data) where T : class
        {
            // Null data is rejected up front; any non-null object is serialized whole into the
            // UserData claim.
            Throw.IfNull(data, "data");
            var now = DateTime.UtcNow;
            var expiration = now.AddMinutes(JwtTimeoutMinutes);
            var signingKey = new SigningCredentials(new SymmetricSecurityKey(_symmetricKey), SecurityAlgorithms.HmacSha256Signature);
            var tokenDescriptor = new SecurityTokenDescriptor
            {
                Subject = new ClaimsIdentity(new[]
                {
                    new Claim(ClaimTypes.UserData, JsonConvert.SerializeObject(data))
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

        public CommandResult<T> ValidateAndExtractToken<T>(string tokenString) where T : class
        {
            // ClockSkew zero makes expiry exact. Issuer, audience and key must match what GetToken
            // wrote.
            var validationParameters = new TokenValidationParameters()
            {
                ClockSkew = TimeSpan.Zero,
                ValidAudience = _audience,
                IssuerSigningKey = new SymmetricSecurityKey(_symmetricKey),
                ValidIssuer = Issuername
            };

            ClaimsPrincipal principal;
            try
            {
                // The literal text "null" is treated like a missing token, for example when a
                // client sends a serialized null.
                if (string.IsNullOrWhiteSpace(tokenString) || tokenString == "null")
                {
                    var message = string.Format("Token is null or empty");
                    _mobileLog.Warn(message);
                    return CommandResult.Failure<T>(message);
                }
                // ValidateToken throws for a bad signature, expiry, or a wrong issuer or audience.
                // The catch below turns all of these into the "Invalid json web token" failure.
                principal = _jwtSecurityTokenHandler.ValidateToken(tokenString, validationParameters, out SecurityToken token);
                if (principal == null)
                {
                    var message = string.Format("Unable to get claims principal from jwt");
                    _mobileLog.Warn(message);
                    return CommandResult.Failure<T>(message);
                }
            }
            catch (Exception ex)
            {
                var message = string.Format("Invalid json web token");
                _mobileLog.Warn(message);
                _mobileLog.Error("Error extracting JSON web token", ex);
                return CommandResult.Failure<T>(message);
            }

            // A separate try keeps JSON deserialization errors apart from token validation errors,
            // so each gets its own message and log entry.
            try
            {
                return ExtractData<T>(principal);
            }
            catch (Exception ex)
            {
                var message = string.Format("Unable to extract data from token");
                _mobileLog.Warn(message);
                _mobileLog.Error("Error extracting data from JSON web token", ex);
                return CommandResult.Failure<T>(message);
            }
        }

        /// <summary>
        /// Reads the first UserData claim and deserializes it to T. With no such claim, or a null
        /// claim value, it returns null.
        /// </summary>
        private T ExtractData<T>(ClaimsPrincipal principal) where T : class
        {
            var claims = principal.Claims;
            var claimsIdentity = principal.Identities.First();
            T data = null;
            var descriptor = claims.FirstOrDefault(x => x.Type == ClaimTypes.UserData);
            if (descriptor != null && descriptor.Value != null)
            { 
                data = JsonConvert.DeserializeObject<T>(descriptor.Value);
            }
            return data;
        }
   }
}
