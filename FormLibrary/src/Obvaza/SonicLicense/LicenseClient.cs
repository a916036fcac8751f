#region

using System;

#endregion

namespace Obvaza.SonicLicense
{
    /// <summary>
    /// Singleton built eagerly by the static initializer; the private constructor blocks other
    /// instances.
    /// </summary>
    public class LicenseClient : LicenseClientFacade
    {
        // Members ------------------
        private static LicenseClient _instance = new LicenseClient();

        /// <summary>
        /// Find out the version of the assembly holding this client
        /// </summary>
        public override string Version
        {
            get { return GetType().Assembly.GetName().Version.ToString(); }
        }

        // C'TOR --------------------
        private LicenseClient()
        {
        }

        public static LicenseClient Instance
        {
            get { return _instance; }
        }
    }
}
