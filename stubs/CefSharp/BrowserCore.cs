// Stands in for the navigation part of CefSharp's browser: keeps the address, asks the request handler before each
// navigation and redirect, fetches http(s) documents with HttpClient and raises the load events. No page is rendered
// and no script is run.
using System;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace CefSharp
{
    internal sealed class BrowserCore : IBrowser, IFrame
    {
        private static int nextId;
        private readonly IWebBrowser owner;
        private readonly Action<Action> dispatch;
        private CancellationTokenSource pending;

        public BrowserCore(IWebBrowser owner, Action<Action> dispatch)
        {
            this.owner = owner;
            this.dispatch = dispatch;
            Identifier = Interlocked.Increment(ref nextId);
        }

        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;
        public event EventHandler<AddressChangedEventArgs> AddressChanged;
        public event EventHandler<LoadErrorEventArgs> LoadError;
        public event EventHandler<StatusMessageEventArgs> StatusMessage;

        public int Identifier { get; }
        public string Address { get; private set; } = string.Empty;
        public bool IsLoading { get; private set; }
        /// <summary>
        /// The browser is its own and only frame, since GetMainFrame returns it, so IsMain is
        /// always true; in CefSharp a browser can hold child frames, whose IsMain is false.
        /// </summary>
        public bool IsMain { get { return true; } }
        public string Url { get { return Address; } }

        /// <summary>The last document fetched (HTML as served), empty for other schemes.</summary>
        public string Document { get; private set; } = string.Empty;

        public IFrame GetMainFrame() { return this; }

        public Task<JavascriptResponse> EvaluateScriptAsync(string script)
        {
            return Task.FromResult(new JavascriptResponse { Success = false, Message = "Script not run: this build has no browser engine." });
        }

        public void Load(string url)
        {
            pending?.Cancel();
            pending = new CancellationTokenSource();
            CancellationToken token = pending.Token;
            string referrer = Address;
            Task.Run(() => NavigateAsync(url ?? string.Empty, referrer, token));
        }

        public void Stop()
        {
            pending?.Cancel();
        }

        private async Task NavigateAsync(string url, string referrer, CancellationToken token)
        {
            // userGesture is always false here, where CefSharp passes true for navigations the
            // user started.
            if (owner.RequestHandler != null && owner.RequestHandler.OnBeforeBrowse(owner, this, this, new Request(url, referrer), false, false))
                return;
            SetAddress(url);
            SetLoading(true);
            try
            {
                Uri uri;
                if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
                {
                    Fail(CefErrorCode.InvalidUrl, "Invalid address", url);
                    return;
                }
                // Any other scheme, such as file:, only gets its address set and an empty document
                // with no error, where CEF would load it.
                if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
                {
                    Document = string.Empty;
                    return;
                }
                for (int redirects = 0; ; redirects++)
                {
                    // Each hop gets a fresh handler, so a cookie set by one response is not sent
                    // with the next request, unlike CEF, which keeps a cookie store across
                    // navigations.
                    using (HttpClientHandler handler = new HttpClientHandler { AllowAutoRedirect = false, UseCookies = true })
                    using (HttpClient client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(60) })
                    {
                        handler.ServerCertificateCustomValidationCallback = (message, certificate, chain, errors) => CertificateAllowed(uri.AbsoluteUri, certificate, errors);
                        using (HttpResponseMessage response = await client.GetAsync(uri, token).ConfigureAwait(false))
                        {
                            int status = (int)response.StatusCode;
                            if (status >= 300 && status < 400 && response.Headers.Location != null)
                            {
                                // Gives up after 10 redirects, where Chromium allows 20.
                                if (redirects >= 10)
                                {
                                    Fail(CefErrorCode.TooManyRedirects, "Too many redirects", uri.AbsoluteUri);
                                    return;
                                }
                                Uri next = response.Headers.Location.IsAbsoluteUri ? response.Headers.Location : new Uri(uri, response.Headers.Location);
                                if (owner.RequestHandler != null && owner.RequestHandler.OnBeforeBrowse(owner, this, this, new Request(next.AbsoluteUri, uri.AbsoluteUri), false, true))
                                {
                                    Fail(CefErrorCode.Aborted, "Navigation cancelled", next.AbsoluteUri);
                                    return;
                                }
                                uri = next;
                                SetAddress(uri.AbsoluteUri);
                                continue;
                            }
                            Document = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                            // The page title is reported through StatusMessage; in CefSharp the
                            // title comes through TitleChanged and StatusMessage carries status
                            // text.
                            Raise(() => StatusMessage?.Invoke(owner, new StatusMessageEventArgs(this, TitleOf(Document))));
                            return;
                        }
                    }
                }
            }
            catch (OperationCanceledException) when (token.IsCancellationRequested)
            {
                Fail(CefErrorCode.Aborted, "Navigation cancelled", url);
            }
            catch (OperationCanceledException)
            {
                Fail(CefErrorCode.TimedOut, "The request timed out", url);
            }
            catch (HttpRequestException ex)
            {
                Fail(ErrorOf(ex), ex.InnerException?.Message ?? ex.Message, url);
            }
            finally
            {
                SetLoading(false);
            }
        }

        private bool CertificateAllowed(string url, X509Certificate2 certificate, SslPolicyErrors errors)
        {
            if (errors == SslPolicyErrors.None)
                return true;
            if (owner.RequestHandler == null)
                return false;
            CefErrorCode code = (errors & SslPolicyErrors.RemoteCertificateNameMismatch) != 0 ? CefErrorCode.CertCommonNameInvalid : CefErrorCode.CertAuthorityInvalid;
            RequestCallback callback = new RequestCallback();
            // The handler has to call Continue before it returns; CefSharp also lets it return
            // true and call the callback later, which here leaves the certificate refused.
            return owner.RequestHandler.OnCertificateError(owner, this, code, url, new SslInfo(certificate), callback) && callback.Allowed;
        }

        private static CefErrorCode ErrorOf(HttpRequestException ex)
        {
            WebException web = ex.InnerException as WebException;
            if (web != null && web.Status == WebExceptionStatus.NameResolutionFailure)
                return CefErrorCode.NameNotResolved;
            if (web != null && web.Status == WebExceptionStatus.TrustFailure || ex.InnerException is AuthenticationException)
                return CefErrorCode.CertAuthorityInvalid;
            return CefErrorCode.ConnectionFailed;
        }

        private static string TitleOf(string html)
        {
            Match m = Regex.Match(html ?? string.Empty, "<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value.Trim()) : string.Empty;
        }

        private void SetAddress(string url)
        {
            Address = url;
            Raise(() => AddressChanged?.Invoke(owner, new AddressChangedEventArgs(this, url)));
        }

        private void SetLoading(bool loading)
        {
            IsLoading = loading;
            Raise(() => LoadingStateChanged?.Invoke(owner, new LoadingStateChangedEventArgs(this, loading)));
        }

        private void Fail(CefErrorCode code, string text, string url)
        {
            Document = string.Empty;
            Raise(() => LoadError?.Invoke(owner, new LoadErrorEventArgs(this, this, code, text, url)));
        }

        private void Raise(Action action)
        {
            dispatch(action);
        }

        private sealed class Request : IRequest
        {
            public Request(string url, string referrer)
            {
                Url = url;
                ReferrerUrl = referrer;
            }

            public string Url { get; }
            /// <summary>
            /// Always GET and always Explicit, where CefSharp reports the request's real method and
            /// how the navigation began.
            /// </summary>
            public string Method { get { return "GET"; } }
            public string ReferrerUrl { get; }
            public TransitionType TransitionType { get { return TransitionType.Explicit; } }
        }

        private sealed class RequestCallback : IRequestCallback
        {
            public bool Allowed { get; private set; }
            public void Continue(bool allow) { Allowed = allow; }
            public void Cancel() { Allowed = false; }
            public void Dispose() { }
        }

        private sealed class SslInfo : ISslInfo
        {
            public SslInfo(X509Certificate2 certificate)
            {
                X509Certificate = certificate;
            }

            public X509Certificate2 X509Certificate { get; }
        }
    }
}
