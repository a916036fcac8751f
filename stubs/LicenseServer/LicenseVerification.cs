// Stands in for the licence server the client's licence checks reach through the app server (SyncTaskManagerClient, at
// sign-on and from the operations menu), an outside server that can't be had here: it refuses every registration, so no
// database or app server is ever licensed.
namespace FrameworkBO.Util
{
    public static class LicenseVerification
    {
        /// <summary>The marker the client reads as "no licence yet: offer to register the database".</summary>
        public const string NoLicenseMarker = "<nolicense />";

        /// <summary>
        /// Empty when the database holds a valid licence; else the problem, as HTML text. With fix set the licence is
        /// fetched again from the licence server first.
        /// </summary>
        public static string ValidateDatabase(bool fix)
        {
            if (fix) Relicense();
            return NoLicenseMarker + "This database holds no licence: the licence server refused to register it.";
        }

        /// <summary>Registers the database with the licence server; false when it refuses.</summary>
        public static bool RegisterDatabase() => LicenseServerRegisters("database");

        /// <summary>Registers this app server with the licence server; false when it refuses.</summary>
        public static bool RegisterAppserver() => LicenseServerRegisters("appserver");

        /// <summary>Fetches the database's licence again from the licence server; false when it refuses.</summary>
        public static bool Relicense() => LicenseServerRegisters("license");

        // Every request is refused.
        private static bool LicenseServerRegisters(string request) => false;
    }
}
