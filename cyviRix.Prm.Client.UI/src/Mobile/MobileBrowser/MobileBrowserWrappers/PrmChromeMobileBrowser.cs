/*
 * Wraps a PrmChromeBrowser control behind the MobileBrowserBase surface, so callers reach the
 * embedded page through one set of members. Script calls, page-load hooks and .NET object bindings
 * all go through the inner browser's Browser member. The JS bridge context is built lazily on
 * first use and torn down before the browser in Dispose.
 */
using System;
using System.Threading.Tasks;
using ChromeBrowser;
using cyviRix.Prm.Client.Interfaces;
using JsBridge.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile.MobileBrowser.MobileBrowserWrappers
{
    /// <summary>The Chromium browser control with the bridge to the mobile web app.</summary>
    public class PrmChromeMobileBrowser : MobileBrowserBase
    {
        private readonly PrmChromeBrowser _browser;
        private IJsBridgeContext _bridgeContext;

        public PrmChromeMobileBrowser(bool createHandle)
        {
            _browser = new PrmChromeBrowser();
            if (createHandle && !_browser.IsHandleCreated)
            {
                // Reading Handle forces the control's window handle to be created now, before the
                // control is shown. The value itself is not used.
                IntPtr handle = _browser.Handle;
            }
        }

        /// <summary>
        /// Built by CreateJsBridgeContext on first access, then cached until Dispose clears it.
        /// </summary>
        public override IJsBridgeContext BridgeContext => _bridgeContext ?? (_bridgeContext = CreateJsBridgeContext());

        public override IControlPrmBrowser Browser => _browser;

        /// <summary>Runs the action now when a page is loaded and again after every page load.</summary>
        public override void RunWhenJavascriptIsAvailable(Action action)
        {
            // Each call adds its own handler. Two calls mean both actions run after every finished
            // load.
            _browser.Browser.LoadingStateChanged += (sender, e) =>
            {
                // Only the change to not-loading runs the action, so it fires once per finished
                // load and not when a load starts.
                if (!e.IsLoading)
                    _browser.InvokeOnUiThreadIfRequired(action);
            };
        }

        public override async Task<object> EvaluateScriptAsync(string script)
        {
            var response = await _browser.Browser.EvaluateScriptAsync(script);
            // Gives null when no response object comes back; otherwise it gives the script's
            // result value.
            return response?.Result;
        }

        /// <summary>
        /// False while the browser is still initializing or any page is loading.
        /// </summary>
        public override bool CanExecuteJavascript => _browser.Browser.IsBrowserInitialized && !_browser.Browser.IsLoading;

        public override bool IsHandleCreated => _browser.IsHandleCreated;

        public override bool Disposing => _browser.Disposing;

        public override bool IsDisposed => _browser.IsDisposed;

        /// <summary>Binding null (the bridge letting go of its object) leaves the binding in place.</summary>
        public override void RegisterObject(string name, object objectToBind)
        {
            if (objectToBind != null)
                _browser.Browser.JavascriptObjectRepository.Register(name, objectToBind);
        }

        public override void Dispose()
        {
            // The bridge is disposed first, while the browser it talks through still exists.
            _bridgeContext?.Dispose();
            _bridgeContext = null;
            _browser.Dispose();
        }
    }
}
