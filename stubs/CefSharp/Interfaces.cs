// Stands in for CefSharp's handler interfaces, enums and event arguments (CefSharp namespace).
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;

namespace CefSharp
{
    /// <summary>
    /// Only the core transition types, with Chromium's values; CefSharp's enum also has qualifier
    /// flags, such as forward-back or client redirect, that it combines with these.
    /// </summary>
    public enum TransitionType { LinkClicked = 0, Explicit = 1, AutoSubFrame = 3, FormSubmit = 7, Reload = 8 }

    public enum WindowOpenDisposition { Unknown, CurrentTab, SingletonTab, NewForegroundTab, NewBackgroundTab, NewPopup, NewWindow }

    public enum CefTerminationStatus { AbnormalTermination, ProcessWasKilled, ProcessCrashed, OutOfMemory }

    /// <summary>
    /// Only a few of CefSharp's error codes, with the same numbers Chromium's network stack uses,
    /// such as -105 for a name that doesn't resolve.
    /// </summary>
    public enum CefErrorCode
    {
        None = 0,
        Failed = -2,
        Aborted = -3,
        TimedOut = -7,
        ConnectionRefused = -102,
        ConnectionFailed = -104,
        NameNotResolved = -105,
        InternetDisconnected = -106,
        CertCommonNameInvalid = -200,
        CertDateInvalid = -201,
        CertAuthorityInvalid = -202,
        InvalidUrl = -300,
        UnknownUrlScheme = -302,
        TooManyRedirects = -310,
    }

    public enum LogSeverity { Default, Verbose, Info, Warning, Error, Fatal, Disable = 99 }

    public interface IFrame
    {
        string Url { get; }
        bool IsMain { get; }
        Task<JavascriptResponse> EvaluateScriptAsync(string script);
    }

    public interface IBrowser
    {
        int Identifier { get; }
        IFrame GetMainFrame();
    }

    public interface IRequest
    {
        string Url { get; }
        string Method { get; }
        string ReferrerUrl { get; }
        TransitionType TransitionType { get; }
    }

    public interface IWebBrowser : IDisposable
    {
        string Address { get; }
        bool IsBrowserInitialized { get; }
        bool IsLoading { get; }
        IRequestHandler RequestHandler { get; set; }
        ILifeSpanHandler LifeSpanHandler { get; set; }
        IJavascriptObjectRepository JavascriptObjectRepository { get; }
        void Load(string url);
        Task<JavascriptResponse> EvaluateScriptAsync(string script);
        event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;
        event EventHandler<LoadErrorEventArgs> LoadError;
    }

    public interface IRequestCallback : IDisposable
    {
        void Continue(bool allow);
        void Cancel();
    }

    public interface IAuthCallback : IDisposable
    {
        void Continue(string username, string password);
        void Cancel();
    }

    public interface ISelectClientCertificateCallback : IDisposable
    {
        void Select(X509Certificate2 cert);
    }

    public interface ISslInfo
    {
        X509Certificate2 X509Certificate { get; }
    }

    public interface IPopupFeatures { }

    public interface IWindowInfo { }

    public interface IBrowserSettings { }

    public interface IRequestContext { }

    /// <summary>Gives per-request handling (headers, custom schemes); the stand-in fetches http(s) addresses itself.</summary>
    public interface IResourceRequestHandler : IDisposable { }

    public interface IContextMenuHandler { }

    public interface IDownloadHandler { }

    public interface IFocusHandler { }

    public interface IRequestHandler
    {
        bool OnBeforeBrowse(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool userGesture, bool isRedirect);
        void OnDocumentAvailableInMainFrame(IWebBrowser chromiumWebBrowser, IBrowser browser);
        bool OnOpenUrlFromTab(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, string targetUrl, WindowOpenDisposition targetDisposition, bool userGesture);
        IResourceRequestHandler GetResourceRequestHandler(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool isNavigation, bool isDownload, string requestInitiator, ref bool disableDefaultHandling);
        bool GetAuthCredentials(IWebBrowser chromiumWebBrowser, IBrowser browser, string originUrl, bool isProxy, string host, int port, string realm, string scheme, IAuthCallback callback);
        bool OnCertificateError(IWebBrowser chromiumWebBrowser, IBrowser browser, CefErrorCode errorCode, string requestUrl, ISslInfo sslInfo, IRequestCallback callback);
        bool OnSelectClientCertificate(IWebBrowser chromiumWebBrowser, IBrowser browser, bool isProxy, string host, int port, X509Certificate2Collection certificates, ISelectClientCertificateCallback callback);
        void OnRenderProcessTerminated(IWebBrowser chromiumWebBrowser, IBrowser browser, CefTerminationStatus status);
        void OnRenderViewReady(IWebBrowser chromiumWebBrowser, IBrowser browser);
    }

    public interface ILifeSpanHandler
    {
        bool OnBeforePopup(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, string targetUrl, string targetFrameName, WindowOpenDisposition targetDisposition, bool userGesture, IPopupFeatures popupFeatures, IWindowInfo windowInfo, IBrowserSettings browserSettings, ref bool noJavascriptAccess, out IWebBrowser newBrowser);
        void OnAfterCreated(IWebBrowser chromiumWebBrowser, IBrowser browser);
        bool DoClose(IWebBrowser chromiumWebBrowser, IBrowser browser);
        void OnBeforeClose(IWebBrowser chromiumWebBrowser, IBrowser browser);
    }

    public class JavascriptResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public object Result { get; set; }
    }

    public class LoadingStateChangedEventArgs : EventArgs
    {
        public LoadingStateChangedEventArgs(IBrowser browser, bool isLoading)
        {
            Browser = browser;
            IsLoading = isLoading;
        }

        public IBrowser Browser { get; }
        public bool IsLoading { get; }
    }

    public class LoadErrorEventArgs : EventArgs
    {
        public LoadErrorEventArgs(IBrowser browser, IFrame frame, CefErrorCode errorCode, string errorText, string failedUrl)
        {
            Browser = browser;
            Frame = frame;
            ErrorCode = errorCode;
            ErrorText = errorText;
            FailedUrl = failedUrl;
        }

        public IBrowser Browser { get; }
        public IFrame Frame { get; }
        public CefErrorCode ErrorCode { get; }
        public string ErrorText { get; }
        public string FailedUrl { get; }
    }

    public class AddressChangedEventArgs : EventArgs
    {
        public AddressChangedEventArgs(IBrowser browser, string address)
        {
            Browser = browser;
            Address = address;
        }

        public IBrowser Browser { get; }
        public string Address { get; }
    }

    public class StatusMessageEventArgs : EventArgs
    {
        public StatusMessageEventArgs(IBrowser browser, string value)
        {
            Browser = browser;
            Value = value;
        }

        public IBrowser Browser { get; }
        public string Value { get; }
    }

    public class ConsoleMessageEventArgs : EventArgs
    {
        public ConsoleMessageEventArgs(IBrowser browser, LogSeverity level, string message, string source, int line)
        {
            Browser = browser;
            Level = level;
            Message = message;
            Source = source;
            Line = line;
        }

        public IBrowser Browser { get; }
        public LogSeverity Level { get; }
        public string Message { get; }
        public string Source { get; }
        public int Line { get; }
    }

    public class JavascriptMessageReceivedEventArgs : EventArgs
    {
        public JavascriptMessageReceivedEventArgs(IBrowser browser, IFrame frame, object message)
        {
            Browser = browser;
            Frame = frame;
            Message = message;
        }

        public IBrowser Browser { get; }
        public IFrame Frame { get; }
        public object Message { get; }
    }

    public interface IJavascriptNameConverter
    {
        string ConvertToJavascript(string name);
    }

    /// <summary>Keeps .NET member names as they are.</summary>
    public class NoConversionJavascriptNameConverter : IJavascriptNameConverter
    {
        public string ConvertToJavascript(string name) { return name; }
    }

    public class JavascriptBindingSettings
    {
        public bool LegacyBindingEnabled { get; set; }
    }

    /// <summary>
    /// Empty, unlike CefSharp's BindingOptions, which carries settings such as a custom binder and
    /// a method interceptor.
    /// </summary>
    public class BindingOptions
    {
    }

    public interface IJavascriptObjectRepository
    {
        JavascriptBindingSettings Settings { get; }
        IJavascriptNameConverter NameConverter { get; set; }
        void Register(string name, object objectToBind, bool isAsync = false, BindingOptions options = null);
    }

    /// <summary>Keeps the .NET objects the code binds under their names; with no script engine, no page calls them.</summary>
    public class JavascriptObjectRepository : IJavascriptObjectRepository
    {
        private readonly Dictionary<string, object> objects = new Dictionary<string, object>();

        public JavascriptBindingSettings Settings { get; } = new JavascriptBindingSettings();
        /// <summary>
        /// Names are kept unchanged by default, unlike CefSharp, whose repository converts them to
        /// camel case by default; this stub never applies the converter.
        /// </summary>
        public IJavascriptNameConverter NameConverter { get; set; } = new NoConversionJavascriptNameConverter();

        /// <summary>
        /// isAsync and options are ignored and the object is only stored, whereas CefSharp uses
        /// isAsync to choose between promise-returning and synchronous binding.
        /// </summary>
        public void Register(string name, object objectToBind, bool isAsync = false, BindingOptions options = null)
        {
            if (objects.ContainsKey(name))
                throw new ArgumentException("An object is already bound under the name " + name + ".");
            objects[name] = objectToBind ?? throw new ArgumentNullException(nameof(objectToBind));
        }
    }
}
