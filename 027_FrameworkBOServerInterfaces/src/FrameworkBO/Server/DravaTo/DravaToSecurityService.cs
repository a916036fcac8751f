using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using AppService.Core.Models.Configuration;
using cyviRix.FrameworkBO.DravaTo;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Dravato;
using FrameworkBO.Server.Interfaces.DravaTo;
using FrameworkBO.WebServices;
using Neo.Core;

namespace FrameworkBO.Server.DravaTo
{
    /// <summary>
    /// The credentials the premium patient portal (DravaTo) calls the callback routes back with, and the subscription
    /// state. The practice's credentials are a user name and password, "user:password" (what the portal logs in
    /// with), held as their base64 form (the Basic authorization parameter the portal sends) in the product parameter
    /// "DravaTo.CallbackCredentials"; those last sent to the portal in "DravaTo.SentCallbackCredentials". A callback is
    /// authorized only with the credentials sent. The callback URLs are under the product parameter
    /// "DravaTo.CallbackBaseURL" (this REST API's address as the portal reaches it) and name the practice's client id.
    /// Writes are saved by the caller.
    /// </summary>
    public class DravaToSecurityService : IDravaToSecurityService
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IDravaToConfigurationClientService _configuration;

        public DravaToSecurityService(IAppServerDbContext dbContextProvider, IDravaToConfigurationClientService configuration)
        {
            _dbContextProvider = dbContextProvider;
            _configuration = configuration;
        }

        /// <summary>
        /// The Basic credentials of the authorization header, and the client id the callback URL names (the "clientId"
        /// value of the request's Uri line in the data); a header of another scheme or not base64 gives no credentials.
        /// </summary>
        public DravaToCredentialsDto GetCredentialsFromHeader(string header, string request, string data)
        {
            var credentials = new DravaToCredentialsDto { ClientId = ClientIdOf(data) };
            string[] parts = (header ?? string.Empty).Split(new[] { ' ' }, 2);
            if (parts.Length < 2 || !parts[0].Equals("Basic", StringComparison.OrdinalIgnoreCase))
                return credentials;
            string pair;
            try
            {
                pair = Encoding.UTF8.GetString(Convert.FromBase64String(parts[1].Trim()));
            }
            catch (FormatException)
            {
                return credentials;
            }
            int colon = pair.IndexOf(':');
            if (colon > 0)
            {
                credentials.Username = pair.Substring(0, colon);
                credentials.Password = pair.Substring(colon + 1);
            }
            return credentials;
        }

        public bool IsAuthorized(string username, string password)
        {
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
                return false;
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(DravaToSecurityService)))
                return Lpp(username + ":" + password) == Value(context, "SentCallbackCredentials");
        }

        /// <summary>New credentials, a user name and a random password, in place of the practice's current ones.</summary>
        public (string userNameLoginPass, string userNameLpp) CreateCredentials(ObjectContext objectContext)
        {
            byte[] secret = new byte[24];
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(secret);
            string loginPass = "dravato" + Guid.NewGuid().ToString("N").Substring(0, 12) + ":" + Convert.ToBase64String(secret);
            string lpp = Lpp(loginPass);
            DravaToConfigurationClientService.Write(objectContext, "CallbackCredentials").StringValue = lpp;
            return (loginPass, lpp);
        }

        public (string userNameLoginPass, string userNameLpp) GetSentCredentials(ObjectContext objectContext)
        {
            string lpp = Value(objectContext, "SentCallbackCredentials");
            return (string.IsNullOrEmpty(lpp) ? null : Encoding.UTF8.GetString(Convert.FromBase64String(lpp)), lpp);
        }

        /// <summary>Licensed, and not subscribed, marked for a new subscription, or holding credentials not sent yet.</summary>
        public bool RequiresSubscription(ObjectContext objectContext)
        {
            return _configuration.IsDravaToLicensed(objectContext)
                && (!IsSubscribed(objectContext) || _configuration.GetForceResubscribeStatus(objectContext)
                    || Value(objectContext, "CallbackCredentials") != Value(objectContext, "SentCallbackCredentials"));
        }

        /// <summary>Subscribed while the licence no longer holds DravaTo.</summary>
        public bool RequiresUnsubscription(ObjectContext objectContext)
        {
            return IsSubscribed(objectContext) && !_configuration.IsDravaToLicensed(objectContext);
        }

        /// <summary>The URL of the callback route (e.g. "api/v1/dravato/callback/send-document"); null without a base URL.</summary>
        public string GetCallbackUrl(ObjectContext objectContext, string endpoint)
        {
            string baseUrl = Value(objectContext, "CallbackBaseURL");
            if (string.IsNullOrEmpty(baseUrl))
                return null;
            return baseUrl.TrimEnd('/') + "/" + endpoint.TrimStart('/') + "?clientId="
                + Uri.EscapeDataString(RegistrationSvc.GetRegistrationInfo(objectContext).CustomerNumber ?? string.Empty);
        }

        public void ClearCredentials(ObjectContext objectContext)
        {
            DravaToConfigurationClientService.Write(objectContext, "CallbackCredentials").StringValue = null;
            DravaToConfigurationClientService.Write(objectContext, "SentCallbackCredentials").StringValue = null;
        }

        public void SetSubscriptionUpdate(ObjectContext objectContext, bool value = false) => _configuration.SetForceResubscribeStatus(objectContext, value);

        public void SetIsSubscribed(ObjectContext objectContext, bool value = false) => _configuration.SetSubscriptionStatus(objectContext, value);

        public void SetSentUserNameLpp(ObjectContext objectContext, string userNameLpp)
        {
            DravaToConfigurationClientService.Write(objectContext, "SentCallbackCredentials").StringValue = userNameLpp;
        }

        public bool IsSubscribed(ObjectContext objectContext) => _configuration.GetSubscriptionStatus(objectContext);

        private static string Lpp(string loginPass) => Convert.ToBase64String(Encoding.UTF8.GetBytes(loginPass));

        private static string Value(ObjectContext context, string name) => DravaToConfigurationClientService.Parameter(context, name)?.StringValue;

        private static string ClientIdOf(string data)
        {
            Match uri = Regex.Match(data ?? string.Empty, @"^Uri: (\S+)", RegexOptions.Multiline);
            if (!uri.Success || !Uri.TryCreate(uri.Groups[1].Value, UriKind.Absolute, out Uri address))
                return null;
            return address.Query.TrimStart('?').Split('&').Select(p => p.Split(new[] { '=' }, 2))
                .Where(p => p.Length == 2 && p[0].Equals("clientId", StringComparison.OrdinalIgnoreCase))
                .Select(p => Uri.UnescapeDataString(p[1])).FirstOrDefault();
        }
    }
}
