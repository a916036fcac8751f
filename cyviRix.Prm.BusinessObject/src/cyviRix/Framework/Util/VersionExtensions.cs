using System;

namespace cyviRix.Framework.Util
{
    public static class VersionExtensions
    {
        /// <summary>"1.2" or "1.2.3.4" as a Version; a bare number n is n.0; text that is no version is 0.0.</summary>
        public static Version StringToVersion(this string value)
        {
            Version version;
            if (Version.TryParse(value, out version)) return version;
            int major;
            return int.TryParse(value, out major) ? new Version(major, 0) : new Version(0, 0);
        }
    }
}
