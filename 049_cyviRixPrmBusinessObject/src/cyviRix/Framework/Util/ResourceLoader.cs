using System.Configuration;

namespace cyviRix.Framework.Util
{
    public static class ResourceLoader
    {
        /// <summary>
        /// A product string (company or product name, ...), as the host program's settings give it;
        /// empty when they give none.
        /// </summary>
        public static string GetProductString(string name)
        {
            return ConfigurationManager.AppSettings[name] ?? string.Empty;
        }
    }
}
