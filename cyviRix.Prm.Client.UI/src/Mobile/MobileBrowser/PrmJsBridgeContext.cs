using JsBridge.Jalderia;
using Newtonsoft.Json;

namespace cyviRix.Prm.Client.UI.Mobile.MobileBrowser
{
    /// <summary>The bridge between the desktop and the mobile web app, for either embedded browser.</summary>
    public class PrmJsBridgeContext : JalderiaJsBridgeContext
    {
        public PrmJsBridgeContext(System.Windows.Forms.WebBrowser browser, JsonSerializerSettings jsonSerializerSettings = null)
            : base(browser, jsonSerializerSettings)
        {
        }

        public PrmJsBridgeContext(IJsBridgeBrowser browser, JsonSerializerSettings jsonSerializerSettings = null)
            : base(browser, jsonSerializerSettings)
        {
        }
    }
}
