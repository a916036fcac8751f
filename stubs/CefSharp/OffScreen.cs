// Stands in for CefSharp.OffScreen.ChromiumWebBrowser: a windowless browser that fetches its address and raises the
// load events on a worker thread (no rendering, no JavaScript).
using System;
using System.Threading.Tasks;

namespace CefSharp.OffScreen
{
    public class ChromiumWebBrowser : IWebBrowser
    {
        private readonly BrowserCore core;

        /// <summary>
        /// browserSettings, requestContext and useLegacyRenderHandler are ignored here; CefSharp
        /// applies them to the browser it creates.
        /// </summary>
        public ChromiumWebBrowser(string address = "", IBrowserSettings browserSettings = null, IRequestContext requestContext = null,
            bool automaticallyCreateBrowser = true, Action<IBrowser> onAfterBrowserCreated = null, bool useLegacyRenderHandler = true)
        {
            core = new BrowserCore(this, action => action());
            core.LoadingStateChanged += (s, e) => LoadingStateChanged?.Invoke(this, e);
            core.AddressChanged += (s, e) => AddressChanged?.Invoke(this, e);
            core.LoadError += (s, e) => LoadError?.Invoke(this, e);
            core.StatusMessage += (s, e) => StatusMessage?.Invoke(this, e);
            if (automaticallyCreateBrowser)
                CreateBrowser(address, onAfterBrowserCreated);
        }

        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;
        public event EventHandler<AddressChangedEventArgs> AddressChanged;
        public event EventHandler<LoadErrorEventArgs> LoadError;
        public event EventHandler<StatusMessageEventArgs> StatusMessage;

        public IRequestHandler RequestHandler { get; set; }
        public ILifeSpanHandler LifeSpanHandler { get; set; }
        public IJavascriptObjectRepository JavascriptObjectRepository { get; } = new JavascriptObjectRepository();
        public bool IsBrowserInitialized { get; private set; }
        public bool IsLoading { get { return core.IsLoading; } }
        public string Address { get { return core.Address; } }
        public bool IsDisposed { get; private set; }

        public void Load(string url) { core.Load(url); }

        public Task<JavascriptResponse> EvaluateScriptAsync(string script) { return core.EvaluateScriptAsync(script); }

        // As with the real browser, creation finishes after the constructor (and its object initializer) has run,
        // so handlers set in the initializer see the first navigation.
        private async void CreateBrowser(string address, Action<IBrowser> onAfterBrowserCreated)
        {
            await Task.Delay(10).ConfigureAwait(false);
            if (IsDisposed)
                return;
            IsBrowserInitialized = true;
            onAfterBrowserCreated?.Invoke(core);
            LifeSpanHandler?.OnAfterCreated(this, core);
            if (!string.IsNullOrEmpty(address))
                core.Load(address);
        }

        public void Dispose()
        {
            if (IsDisposed)
                return;
            IsDisposed = true;
            core.Stop();
            LifeSpanHandler?.OnBeforeClose(this, core);
        }
    }
}
