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
using Neo.Core;

namespace FrameworkBO.Server.DravaTo
{
    /// <summary>
    /// The credentials the premium patient portal (DravaTo) calls the callback routes back with, and the subscription
    /// state. The practice's credentials are a user name and password, "user:password" (what the portal logs in
    /// with), in their base64 form (the Basic authorization parameter the portal sends). The credentials sent and the
    /// address the portal calls back are kept by the partner's store (DravaToPartnerStore).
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

        /// <summary>Whether the user name and password are those the practice sent the portal.</summary>
        public bool IsAuthorized(string username, string password)
        {
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(DravaToSecurityService)))
            {
                string sent = GetSentCredentials(context).userNameLoginPass;
                return sent != null && sent == username + ":" + password;
            }
        }

        /// <summary>New credentials, a user name and a random password (not kept).</summary>
        public (string userNameLoginPass, string userNameLpp) CreateCredentials(ObjectContext objectContext)
        {
            byte[] secret = new byte[24];
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(secret);
            string loginPass = "dravato" + Guid.NewGuid().ToString("N").Substring(0, 12) + ":" + Convert.ToBase64String(secret);
            return (loginPass, Lpp(loginPass));
        }

        public (string userNameLoginPass, string userNameLpp) GetSentCredentials(ObjectContext objectContext)
        {
            return DravaToPartnerStore.SentCredentials(objectContext);
        }

        /// <summary>Licensed, and not subscribed or marked for a new subscription.</summary>
        public bool RequiresSubscription(ObjectContext objectContext)
        {
            return _configuration.IsDravaToLicensed(objectContext)
                && (!IsSubscribed(objectContext) || _configuration.GetForceResubscribeStatus(objectContext));
        }

        /// <summary>Subscribed while the licence no longer holds DravaTo.</summary>
        public bool RequiresUnsubscription(ObjectContext objectContext)
        {
            return IsSubscribed(objectContext) && !_configuration.IsDravaToLicensed(objectContext);
        }

        /// <summary>The URL of the callback route.</summary>
        public string GetCallbackUrl(ObjectContext objectContext, string endpoint)
        {
            return DravaToPartnerStore.CallbackUrl(objectContext, endpoint);
        }

        public void ClearCredentials(ObjectContext objectContext) => DravaToPartnerStore.ClearCredentials(objectContext);

        public void SetSubscriptionUpdate(ObjectContext objectContext, bool value = false) => _configuration.SetForceResubscribeStatus(objectContext, value);

        public void SetIsSubscribed(ObjectContext objectContext, bool value = false) => _configuration.SetSubscriptionStatus(objectContext, value);

        public void SetSentUserNameLpp(ObjectContext objectContext, string userNameLpp) => DravaToPartnerStore.KeepSentCredentials(objectContext, userNameLpp);

        public bool IsSubscribed(ObjectContext objectContext) => _configuration.GetSubscriptionStatus(objectContext);

        private static string Lpp(string loginPass) => Convert.ToBase64String(Encoding.UTF8.GetBytes(loginPass));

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
