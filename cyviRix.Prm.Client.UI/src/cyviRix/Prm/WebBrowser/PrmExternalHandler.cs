using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace cyviRix.Prm.WebBrowser
{
    /// <summary>
    /// The browser's window.external: a page registers its script objects by name, and the hosting
    /// control reads them back (as dispatch wrappers) to call into the page.
    /// </summary>
    [ComVisible(true)]
    public class PrmExternalHandler
    {
        private readonly Dictionary<string, object> handlers = new Dictionary<string, object>();

        public void setExternalHandler(string name, object handler)
        {
            handlers[name] = handler;
        }

        /// <summary>
        /// The script object the page registered under name, or null when it registered none.
        /// </summary>
        public object getExternalHandler(string name)
        {
            object handler;
            return handlers.TryGetValue(name, out handler) && handler != null ? new DispatchWrapper(handler) : null;
        }
    }
}
