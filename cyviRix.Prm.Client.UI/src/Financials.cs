/*
 * Gathers the runtime checks that decide whether financial features run on this client.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Framework.Context;

namespace cyviRix.Prm.Client.UI
{
    public static class Financials
    {
        /// <summary>
        /// Financials are enabled only when the machine is neither a cache machine nor
        /// site-to-site.
        /// </summary>
        public static bool EnableFinancialsOnClient()
        {
            return !IsCacheMachine() && !IsSiteToSite();
        }

        public static bool IsSiteToSite()
        {
            return PrmApplication.RuntimeContext.IsSiteToSite;
        }

        public static bool IsCacheMachine()
        {    
            return ClientRuntimeContext.IsCacheMachine;
        }

        /// <summary>
        /// Each call constructs a new SiteMasterContext rather than returning a shared one.
        /// </summary>
        public static SiteMasterContext GetSiteMasterContext()
        {
            return new SiteMasterContext();
        }
    }

}
