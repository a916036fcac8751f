/*
 * Connects a WinForms WebBrowser, or any IJsBridgeBrowser, to a JsBridge context in both
 * directions. The context constructor exposes a JsBridgeWindowExternalHandler to page script, as
 * ObjectForScripting or as an object registered under "external". Page script calls HandleEvent
 * with a request URL string, which the context handles and returns as serialized JSON. Going the
 * other way, ExecuteScript wraps JavaScript in a function and runs it in the page. Initialize runs
 * after each completed document, or when the browser reports that JavaScript is available.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using JsBridge.Interfaces;
using Newtonsoft.Json;

namespace JsBridge.Jalderia
{
    /// <summary>
    /// The WinForms WebBrowser only accepts a COM-visible object as ObjectForScripting.
    /// </summary>
    [ComVisible(true)]
    public class JsBridgeWindowExternalHandler : IDisposable
    {
        private JalderiaJsBridgeContext _bridgeContext;

        /// <summary>
        /// Null means HandleEvent runs the context on whatever thread script calls it from.
        /// </summary>
        private SynchronizationContext synchronizationContext;

        public JsBridgeWindowExternalHandler(JalderiaJsBridgeContext bridgeContext)
        {
            _bridgeContext = bridgeContext;
        }

        public JsBridgeWindowExternalHandler(JalderiaJsBridgeContext bridgeContext, SynchronizationContext syncContext) : this(bridgeContext)
        {
            synchronizationContext = syncContext;
        }

        /// <summary>
        /// Returns an error JSON object once disposed, and an empty string if Dispose clears the
        /// context after the first check.
        /// </summary>
        public string HandleEvent(string requestUrl)
        {
            if (_bridgeContext == null)
                return JsonConvert.SerializeObject(new { error = "Context disposed" });


            string result = "";

            // Send blocks until the delegate finishes, so result is assigned before it is
            // returned; the null check inside guards against a Dispose in between.
            if (synchronizationContext != null && SynchronizationContext.Current != synchronizationContext)
            {
                // force call on proper synchronization context
                synchronizationContext.Send(o =>
                {
                    if (_bridgeContext != null)
                    {
                        result = JsonConvert.SerializeObject(_bridgeContext.HandleJsEventFromUrlString(requestUrl));

                    }
                }, null);

            }
            else
            {
                if (_bridgeContext != null)
                    result = JsonConvert.SerializeObject(_bridgeContext.HandleJsEventFromUrlString(requestUrl));

            }

            return result;
        }

        /// <summary>
        /// Only drops references and leaves the context itself undisposed; later calls return the
        /// error JSON.
        /// </summary>
        public void Dispose()
        {
            _bridgeContext = null;
            synchronizationContext = null;
        }
    }

    public class JalderiaJsBridgeContext : JsBridgeContextBase, IJsBridgeContext
    {
        private WebBrowser _browser;
        private IJsBridgeBrowser _jsBridgeBrowser;
        private readonly bool _isJsBridgeBrowser;
        private JsBridgeWindowExternalHandler _externalHandler;

        /// <summary>
        /// Initialize runs on every DocumentCompleted, so each navigation sets the bridge up again.
        /// </summary>
        public JalderiaJsBridgeContext(WebBrowser browser, JsonSerializerSettings jsonSerializerSettings = null) : base(new JsBridge(), jsonSerializerSettings)
        {
            _browser = browser;
            _isJsBridgeBrowser = false;

            browser.DocumentCompleted += BrowserOnDocumentCompleted;
            SetupExports();
        }

        /// <summary>
        /// Initialize is registered for when JavaScript becomes available and is also called at
        /// once if script can already run.
        /// </summary>
        public JalderiaJsBridgeContext(IJsBridgeBrowser browser, JsonSerializerSettings jsonSerializerSettings = null) : base(new JsBridge(), jsonSerializerSettings)
        {
            _jsBridgeBrowser = browser;
            _isJsBridgeBrowser = true;
            browser.RunWhenJavascriptIsAvailable(Initialize);
            SetupExports();

            if (_jsBridgeBrowser.CanExecuteJavascript)
            {
                Initialize();
            }
        }

        public override string DeviceType => "jalderia";

        public override void ExecuteScript(string javascript)
        {
            // For example, "foo()" becomes "(function() { foo(); })();", which keeps the script's
            // declarations out of the global scope.
            string script = $"(function() {{ {javascript}; }})();";
            if (_isJsBridgeBrowser && _jsBridgeBrowser != null && _jsBridgeBrowser.CanExecuteJavascript && !_jsBridgeBrowser.Disposing && !_jsBridgeBrowser.IsDisposed && _jsBridgeBrowser.IsHandleCreated)
            {
                // The returned task is not awaited, so script errors and results are not observed
                // here.
                _jsBridgeBrowser?.EvaluateScriptAsync($"eval{script}");
            }
            else if (_browser != null && !_browser.IsDisposed)
            {
                // Invoke marshals onto the control's UI thread and blocks until the script has
                // run.
                _browser?.Invoke(new Action(() =>
                {
                    if (_browser?.Document != null && !_browser.IsDisposed)
                    {
                        _browser?.Document.InvokeScript("eval", new object[] { script });
                    }
                }));
            }
        }

        /// <summary>
        /// Unregisters the exposed object and unhooks the event before base.Dispose, so script and
        /// navigation stop reaching this context.
        /// </summary>
        public override void Dispose()
        {
            if (_isJsBridgeBrowser && _jsBridgeBrowser != null && !_jsBridgeBrowser.IsDisposed)
            {
                _jsBridgeBrowser.RegisterObject("external", null);
            }

            if (_browser != null)
            {
                _browser.DocumentCompleted -= BrowserOnDocumentCompleted;
                _browser.ObjectForScripting = null;
            }

            _externalHandler = null;
            base.Dispose();
            _browser = null;
            _jsBridgeBrowser = null;
        }

        private void SetupExports()
        {
            if (_isJsBridgeBrowser)
            {
                // Captures the constructing thread's context, so a context built on the UI thread
                // makes HandleEvent marshal back to it.
                _externalHandler = new JsBridgeWindowExternalHandler(this, SynchronizationContext.Current);
                _jsBridgeBrowser.RegisterObject("external", _externalHandler);
            }
            else
            {
                _externalHandler = new JsBridgeWindowExternalHandler(this);
                _browser.ObjectForScripting = _externalHandler;
            }
        }

        private void BrowserOnDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs webBrowserDocumentCompletedEventArgs)
        {
            Initialize();
        }
    }

    public interface IJsBridgeBrowser : IDisposable
    {
        void RunWhenJavascriptIsAvailable(Action action);

        Task<object> EvaluateScriptAsync(string script);

        void RegisterObject(string name, object objectToBind);

        bool CanExecuteJavascript { get;  }

        bool IsHandleCreated { get; }

        bool Disposing { get; }

        bool IsDisposed { get; }
        
    }
}
