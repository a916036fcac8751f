/*
 * Opens an absolute http or https URL from a bridge event with the operating system's default
 * handler. Any other URL is dropped without an error.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using JsBridge.Models;
using Newtonsoft.Json.Linq;
using System;
using System.Diagnostics;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    public class OpenBrowserArgs
    {
        public string Url { get; set; }
    }

    [BridgeEventOpenType("browser")]
    public class OpenBrowser : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager,
            IPrmForm hostForm)
        {
            if (data.Data.TryGetValue("Data", out var openData))
            {
                var openBrowserArgs = openData.ToObject<OpenBrowserArgs>();

                // Returns without starting a process when the args are null, the URL is relative
                // or malformed, or the scheme is anything other than http or https, such as file
                // or mailto.
                if (!Uri.TryCreate(openBrowserArgs?.Url, UriKind.Absolute, out var browserUri)
                    || (browserUri.Scheme != Uri.UriSchemeHttp && browserUri.Scheme != Uri.UriSchemeHttps))
                {
                    return;
                }

                // Disposing the Process object right after Start releases only the handle; it does
                // not close the launched browser.
                using (Process proc = new Process())
                {
                    proc.StartInfo.ErrorDialog = true;
                    proc.StartInfo.FileName = openBrowserArgs.Url;
                    proc.Start();
                }
            }
            else
            {
                throw new ApplicationException("Invalid Data Object");
            }
        }


        #region IDisposable Members

        public override void Dispose()
        {
            //nop
        }

        #endregion
    }
}
