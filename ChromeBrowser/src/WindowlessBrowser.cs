using System.Threading.Tasks;
using CefSharp;
using CefSharp.OffScreen;

namespace ChromeBrowser
{
	/// <summary>
	/// Creates windowless browsers.  They are cleaned up after loading.
	/// </summary>
	public static class WindowlessBrowser
	{
		/// <summary>
		/// The resultTaskSource will indicate if the single url page was loaded when it completes.
		/// </summary>
		/// <param name="url"></param>
		/// <returns></returns>
		public static Task<bool> LoadSingleUrlThenClose(string url)
		{
			// The returned task gives true when loading stops and false on a load error. Whichever
			// comes first decides the result, because later TrySetResult calls have no effect.
			TaskCompletionSource<bool> resultTaskSource = new TaskCompletionSource<bool>();

			// The offscreen browser is created on a thread-pool thread, so the caller is never
			// blocked while it is created.
			Task.Run(() =>
			{
				// Each call makes a separate offscreen browser for this single address, and it
				// disposes itself when done.
				ChromiumWebBrowser browser = new ChromiumWebBrowser(url, null, null, true, null, true)
				{
					RequestHandler = new SingleUrlRequestHandler(url),
					LifeSpanHandler = new WindowlessLifeSpanHandler(),
				};

				browser.LoadingStateChanged += async (sender, e) =>
				{
					// Only the moment loading stops ends the browser. The event raised when
					// loading starts is ignored.
					if (!e.IsLoading)
					{
						// Disposal runs on another thread, not inside the browser's own event
						// callback.
						resultTaskSource.TrySetResult(true);
						await Task.Run(() =>
						{
							ChromiumWebBrowser toDispose = System.Threading.Interlocked.Exchange(ref browser, null);
							// Set to null so that whichever of the two handlers runs second skips
							// disposal.
							toDispose?.Dispose();
						});
					}
				};

				browser.LoadError += async (sender, e) =>
				{
					if (!e.Frame.IsMain)
					{
						return;
					}
					resultTaskSource.TrySetResult(false);
					await Task.Run(() =>
					{
						System.Threading.Interlocked.Exchange(ref browser, null)?.Dispose();
					});
				};
			});
			return resultTaskSource.Task;
		}

		/// <summary>
		/// Request handler used by the windowless browser while loading a single url.
		/// </summary>
		private class SingleUrlRequestHandler : IRequestHandler
		{
			private readonly string _url;

			public SingleUrlRequestHandler(string url)
			{
				this._url = url;
			}

			/// <summary>
			/// Called before browser navigation.  Navigation is always allowed.
			/// </summary>
			/// <param name="browserControl">The browser control.</param>
			/// <returns>Always false.</returns>
			public bool OnBeforeBrowse(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, bool userGesture, bool isRedirect)
			{
				// Every navigation, including redirects, is allowed.
				return false;
			}

			/// <summary>
			/// Called when the document is available in the main frame.
			/// </summary>
			/// <param name="chromiumWebBrowser"></param>
			/// <param name="browser"></param>
			public void OnDocumentAvailableInMainFrame(IWebBrowser chromiumWebBrowser, IBrowser browser)
			{
			}

			public bool OnOpenUrlFromTab(IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl, WindowOpenDisposition targetDisposition, bool userGesture)
			{
				return false;
			}

			/// <summary>
			/// Called on the IO thread before a resource request is loaded.
			/// </summary>
			/// <param name="chromiumWebBrowser">The browser control.</param>
			/// <param name="browser"></param>
			/// <param name="frame"></param>
			/// <param name="request"></param>
			/// <param name="isNavigation"></param>
			/// <param name="isDownload"></param>
			/// <param name="requestInitiator"></param>
			/// <param name="disableDefaultHandling"></param>
			/// <returns>A new <see cref="CustomResourceRequestHandler"/>.</returns>
			public IResourceRequestHandler GetResourceRequestHandler(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool isNavigation, bool isDownload, string requestInitiator, ref bool disableDefaultHandling)
			{
				// A new handler per request, so no headers or encoded data are shared with other
				// browsers.
				return new CustomResourceRequestHandler();
			}

			/// <summary>
			/// Called on the IO thread when the browser needs credentials from the user.
			/// </summary>
			/// <param name="chromiumWebBrowser"></param>
			/// <param name="browser"></param>
			/// <param name="originUrl"></param>
			/// <param name="isProxy"></param>
			/// <param name="host"></param>
			/// <param name="port"></param>
			/// <param name="realm"></param>
			/// <param name="scheme"></param>
			/// <param name="callback"></param>
			public bool GetAuthCredentials(IWebBrowser chromiumWebBrowser, IBrowser browser, string originUrl, bool isProxy, string host,
				int port, string realm, string scheme, IAuthCallback callback)
			{
				return false;
			}

			public bool OnCertificateError(IWebBrowser browserControl, IBrowser browser, CefErrorCode errorCode, string requestUrl,
				ISslInfo sslInfo, IRequestCallback callback)
			{
				// Certificate errors are never overridden here, so an invalid certificate ends in
				// a load error and a false result.
				return false;
			}

			/// <summary>
			/// Called when plugins crash.
			/// This method might be called on an arbitrary thread. @path is the path of
			/// the plugin that crashed.
			/// </summary>
			/// <param name="browserControl"></param>
			/// <param name="browser"></param>
			/// <param name="pluginPath"></param>
			public void OnPluginCrashed(IWebBrowser browserControl, IBrowser browser, string pluginPath)
			{

			}

			bool IRequestHandler.OnSelectClientCertificate(IWebBrowser browserControl, IBrowser browser, bool isProxy, string host,
				int port,
				System.Security.Cryptography.X509Certificates.X509Certificate2Collection certificates,
				ISelectClientCertificateCallback callback)
			{
				return OnSelectClientCertificate(browserControl, browser, isProxy, host, port, certificates, callback);

			}

			private static bool OnSelectClientCertificate(IWebBrowser browserControl, IBrowser browser, bool isProxy,
				string host, int port,
				System.Security.Cryptography.X509Certificates.X509Certificate2Collection certificates,
				ISelectClientCertificateCallback callback)
			{
				// No client certificate is ever selected, so the default handling runs.
				callback.Dispose();
				return false;
			}

			/// <summary>
			/// Called on the CEF UI thread when the render process terminates unexpectedly. @status indicates how
			/// the process terminated
			/// </summary>
			/// <param name="browserControl"></param>
			/// <param name="browser"></param>
			/// <param name="status"></param>
			public void OnRenderProcessTerminated(IWebBrowser browserControl, IBrowser browser, CefTerminationStatus status)
			{
			}

			/// <summary>
			/// Called to handle a client request for HTML5 persistent storage.
			/// Always returns false, cancelling the request.
			/// </summary>
			/// <param name="browserControl">The browser control.</param>
			/// <param name="browser"></param>
			/// <param name="originUrl">The originating URL for the request</param>
			/// <param name="newSize">Size of the new.</param>
			/// <param name="callback">The callback.</param>
			/// <returns></returns>
			public bool OnQuotaRequest(IWebBrowser browserControl, IBrowser browser, string originUrl, long newSize, IRequestCallback callback)
			{
				// Storage requests are always refused.
				return false;
			}

			public void OnRenderViewReady(IWebBrowser browserControl, IBrowser browser)
			{
			}
		}

		public class WindowlessLifeSpanHandler : ILifeSpanHandler
		{
			public bool OnBeforePopup(IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl,
				string targetFrameName, WindowOpenDisposition targetDisposition, bool userGesture,
				IPopupFeatures popupFeatures, IWindowInfo windowInfo, IBrowserSettings browserSettings,
				ref bool noJavascriptAccess, out IWebBrowser newBrowser)
			{
				// Cancelling popups keeps the windowless browser on its one page.
				newBrowser = null;

				// Popups are always cancelled.
				return true;
			}

			public void OnAfterCreated(IWebBrowser browserControl, IBrowser browser)
			{
			}

			public bool DoClose(IWebBrowser browserControl, IBrowser browser)
			{
				return false;
			}

			public void OnBeforeClose(IWebBrowser browserControl, IBrowser browser)
			{
			}
		}
	}
}
