namespace AppService.DataAccessLayer.Security
{
    /// <summary>
    /// Describes the device a login comes from, read off the caller's user-agent header, e.g. "Chrome on Windows".
    /// </summary>
    public static class DeviceInfoUtilities
    {
        public static string GetDeviceInformation(string userAgent)
        {
            if (string.IsNullOrWhiteSpace(userAgent))
            {
                return string.Empty;
            }

            var browser = Find(userAgent, "Edg", "Edge", "OPR", "Opera", "Chrome", "Chrome", "Firefox", "Firefox", "Safari", "Safari", "MSIE", "Internet Explorer", "Trident", "Internet Explorer");
            var system = Find(userAgent, "Windows", "Windows", "iPhone", "iOS", "iPad", "iOS", "Android", "Android", "Mac OS", "Mac OS", "Linux", "Linux");

            if (browser == null && system == null)
            {
                return userAgent.Trim();
            }

            return browser == null ? system : system == null ? browser : browser + " on " + system;
        }

        // pairs of (token in the user agent, name given); the first token found wins
        private static string Find(string userAgent, params string[] pairs)
        {
            for (var i = 0; i < pairs.Length; i += 2)
            {
                if (userAgent.IndexOf(pairs[i], System.StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return pairs[i + 1];
                }
            }

            return null;
        }
    }
}
