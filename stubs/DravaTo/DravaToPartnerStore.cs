// Stands in for what the tree does not give of the premium patient portal (DravaTo) partnership: the customer licence's
// DravaTo asset and licence key, the portal's address, where the practice keeps the credentials it sent the portal and
// the address the portal calls back, and the recipients of the portal jobs' error messages. None is kept: DravaTo is
// never licensed (so every licence check refuses), there is no licence key, portal address or callback address, no
// credentials were sent (so no callback is authorized) and the jobs name no error recipients.
using FrameworkBO.Server.DravaTo.Infrastructure;
using Neo.Core;

namespace cyviRix.FrameworkBO.DravaTo
{
    public static class DravaToPartnerStore
    {
        public static bool IsLicensed(ObjectContext objectContext) => false;

        public static string LicenseKey(ObjectContext objectContext) => null;

        public static string BaseUrl(ObjectContext objectContext) => null;

        /// <summary>The credentials the practice sent the portal, "user:password" and its base64 form.</summary>
        public static (string userNameLoginPass, string userNameLpp) SentCredentials(ObjectContext objectContext) => (null, null);

        public static void KeepSentCredentials(ObjectContext objectContext, string userNameLpp)
        {
        }

        public static void ClearCredentials(ObjectContext objectContext)
        {
        }

        public static string CallbackUrl(ObjectContext objectContext, string endpoint) => null;

        public static DravaToJobNotification ErrorMessageRecipients(ObjectContext objectContext) => null;
    }
}
