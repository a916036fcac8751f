using System;
using System.Collections.Generic;
using CefSharp;

namespace ChromeBrowser
{
    /// <summary>
    /// The resources the client's browser serves itself: the HTML or PDF handed to it, loaded under
    /// its own schemes, and the headers added to requests for a base URL.
    /// </summary>
    public class CustomResourceRequestHandler : IResourceRequestHandler
    {
        public const string HtmlScheme = "prmhtml";
        public const string PdfScheme = "prmpdf";

        private readonly Dictionary<string, Dictionary<string, string>> headers = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        private string html;
        private byte[] pdf;

        public void SetHtml(string html)
        {
            this.html = html;
        }

        public void SetPdf(byte[] pdf)
        {
            this.pdf = pdf;
        }

        public void AddHeader(string baseUrl, string key, string value)
        {
            Dictionary<string, string> forUrl;
            if (!headers.TryGetValue(baseUrl, out forUrl)) headers[baseUrl] = forUrl = new Dictionary<string, string>();
            forUrl[key] = value;
        }

        public void ClearUrl(string baseUrl)
        {
            headers.Remove(baseUrl);
        }

        public void Dispose()
        {
            headers.Clear();
        }
    }

    /// <summary>
    /// The context menu handler of a PrmChromeBrowser (the browser stand-in shows no context menu).
    /// </summary>
    public class CustomMenuHandler : IContextMenuHandler
    {
        private readonly PrmChromeBrowser owner;

        public CustomMenuHandler(PrmChromeBrowser owner)
        {
            this.owner = owner;
        }
    }

    /// <summary>
    /// Pages opening a new window: the link opens in the default browser of the machine instead.
    /// </summary>
    public class CustomLifeSpanHandler : ILifeSpanHandler
    {
        public bool OnBeforePopup(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, string targetUrl, string targetFrameName, WindowOpenDisposition targetDisposition, bool userGesture, IPopupFeatures popupFeatures, IWindowInfo windowInfo, IBrowserSettings browserSettings, ref bool noJavascriptAccess, out IWebBrowser newBrowser)
        {
            newBrowser = null;
            if (!string.IsNullOrEmpty(targetUrl)) System.Diagnostics.Process.Start(targetUrl);
            return true;
        }

        public void OnAfterCreated(IWebBrowser chromiumWebBrowser, IBrowser browser)
        {
        }

        public bool DoClose(IWebBrowser chromiumWebBrowser, IBrowser browser)
        {
            return false;
        }

        public void OnBeforeClose(IWebBrowser chromiumWebBrowser, IBrowser browser)
        {
        }
    }

    /// <summary>
    /// The download handler; CallbackOverride is what a finished PDF download calls.
    /// </summary>
    public class CustomDownloadHandler : IDownloadHandler
    {
        public CustomDownloadHandler()
        {
        }

        public CustomDownloadHandler(Action callback)
        {
            CallbackOverride = callback;
        }

        public Action CallbackOverride { get; set; }
    }

    /// <summary>
    /// The focus handler of a PrmChromeBrowser (the browser stand-in reports no focus changes).
    /// </summary>
    public class CustomFocusHandler : IFocusHandler
    {
        private readonly PrmChromeBrowser owner;

        public CustomFocusHandler(PrmChromeBrowser owner)
        {
            this.owner = owner;
        }
    }
}
