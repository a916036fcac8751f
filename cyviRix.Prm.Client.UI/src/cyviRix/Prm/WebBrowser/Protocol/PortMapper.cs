using System.Runtime.CompilerServices;

namespace cyviRix.Prm.WebBrowser.Protocol
{
    /// <summary>
    /// Hands each browser a port of its own for the client's protocol links (prm:// pages and
    /// links that call back into the client); a browser keeps its port while it lives.
    /// </summary>
    public static class PortMapper
    {
        private const int FirstPort = 49152;
        private static readonly ConditionalWeakTable<PrmWebBrowser, string> ports = new ConditionalWeakTable<PrmWebBrowser, string>();
        private static readonly object sync = new object();
        private static int nextPort = FirstPort;

        /// <summary>The browser's port, as text; allocated on the first call.</summary>
        public static string AllocatePort(PrmWebBrowser browser)
        {
            lock (sync)
            {
                return ports.GetValue(browser, b => (nextPort++).ToString());
            }
        }
    }
}
