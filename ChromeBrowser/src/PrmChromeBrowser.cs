using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using cyviRix.Framework.Util;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using log4net;
using log4net.Core;

namespace ChromeBrowser
{
	/// <summary>
	/// PrmChromeBrowser handles a CefSharp.WinForms.ChromiumWebBrowser.  Once CefSharp is initialized
	/// it can be referred to as this.Browser to manipulate the ChromiumWebBrowser.  Note that only one
	/// browser (tab) with multiple frames can be used, not multiple tabs.
	/// 
	/// Usage: 
	///   Create instance
	///   Call NavigateToUrl; the url is loaded once the browser has been initialized.
	/// </summary>
	public class PrmChromeBrowser : PrmDOUserControl, IRequestHandler, IControlPrmBrowser
	{
		/// <summary>
		/// Defines the type of content that will be available from the scheme
		/// </summary>
		public enum SchemeType
		{
			None,
			Html,
			Pdf
		}

		public class RedirectArguments
		{
			public string ReferrerUrl { get; private set; }
			public string Url { get; private set; }
			public TransitionType TransitionType { get; private set; }

			public RedirectArguments(IRequest request)
			{
				ReferrerUrl = request.ReferrerUrl;
				Url = request.Url;
				TransitionType = request.TransitionType;
			}
		}
		public delegate void RedirectNotification(Object sender, RedirectArguments re);

		public class AdditionalParameters
		{
			/// <summary>
			/// Set to non-null to receive callback after PDF has been downloaded.
			/// </summary>
			public Action PdfDownloadCallback { get; set; }

			/// <summary>
			/// Set to non-null to receive callback for PrmChromeBrowser.OnBeforeBrowse before processing.  Return true if
			/// the handling of OnBeforeBrowse is completely handled in callback.  Return false to hand control back to
			/// PrmChromeBrowser for processing.
			/// </summary>
			public Func<IWebBrowser, IBrowser, IFrame, IRequest, bool, bool, bool> OnBeforeBrowseCallback { get; set; }

			public string InitialUrl { get; set; } = string.Empty;
		}

		/// <summary>
		/// ResourceTracker must be initialized at static ctor time so all PrmChromeBrowser
		/// creations access the same tracker.
		/// </summary>
		public static ResourceTracker<PrmChromeBrowser> ResourceTracker { get { return resourceTracker; } }
		/// <summary>
		/// Created once in the static initializer, so every instance registers with and is removed
		/// from this same tracker.
		/// </summary>
		private static readonly ResourceTracker<PrmChromeBrowser> resourceTracker = new ResourceTracker<PrmChromeBrowser>(nameof(PrmChromeBrowser), true);

		/// <summary>
		/// Shared across instances and incremented per construction, so each tracked name is
		/// unique, for example PrmChromeBrowser(0), then PrmChromeBrowser(1).
		/// </summary>
		private static int RTCount = 0;
		
		/// <summary>
		/// Determines if this control is able to run Cef rather than switching to IE-mode.
		/// </summary>
		public bool IsCefSupportMode { get; set; }

		public IControlMobileBrowser MobileBrowser { get; set; }

		/// <summary>
		/// If this control is in the process of being disposed or it was disposed
		/// </summary>
		bool IControlPrmBrowser.IsDisposed { get { return base.IsDisposed; } }

		void IControlPrmBrowser.CreateControl()
		{
			base.CreateControl();
		}

		/// <summary>
		/// Given a Winform Form object, it creates a browser and places it in the form.  Once initialized,
		/// it is available as the public object this.Browser.  Load into the data with <see cref="NavigateToUrl"/>
		/// </summary>
		ChromiumWebBrowser browser = null;
		public event EventHandler Navigated;
		public event RedirectNotification Redirected;
		public EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;

		public event EventHandler AddressChanged;
		public string Address { get { return browser.Address; } }

		public EventHandler<JavascriptMessageReceivedEventArgs> JavascriptMessageReceived;

		private string _url = null;
		private bool _allowDebuging = false;
		private Action _debugCallback = null;

		protected CustomResourceRequestHandler _requestHandler = null;
		public AdditionalParameters _additionalParameters = null;

		private string _loggingName;

		private IContainer components = null;

		/// <summary>
		/// With a null argument the control runs on default parameters: no PDF callback, no browse
		/// callback and an empty initial address.
		/// </summary>
		public PrmChromeBrowser(AdditionalParameters additionalParameters = null)
		{
			this.InitializeComponent();

			this._additionalParameters = additionalParameters;

			this.Setup();
		}

		/// <summary>
		/// The setup routine used by the constructor.
		/// </summary>
		private void Setup()
		{
			// Guarantees _additionalParameters is non-null for the rest of the object's life, so
			// later members can read it without a null check.
			if (this._additionalParameters == null)
			{
				this._additionalParameters = new AdditionalParameters();
			}

			// The initial address is handed to the ChromiumWebBrowser constructor below, so it
			// loads as soon as the browser is created.
			this._url = this._additionalParameters.InitialUrl;

			this.Dock = DockStyle.Fill;

			// Created before the browser so that GetResourceRequestHandler, SetHeader and the
			// encoded-data loads always find a handler.
			this._requestHandler = new CustomResourceRequestHandler();

			// This control serves as the browser's request handler, so OnBeforeBrowse,
			// OnCertificateError and GetResourceRequestHandler below are called for every
			// navigation.
			this.browser = new ChromiumWebBrowser(this._url, null)
			{
				RequestHandler = this,
				MenuHandler = new CustomMenuHandler(this),
				LifeSpanHandler = new CustomLifeSpanHandler(),
				DownloadHandler = (this._additionalParameters?.PdfDownloadCallback == null) ? new CustomDownloadHandler() : new CustomDownloadHandler(this._additionalParameters.PdfDownloadCallback),
				Dock = DockStyle.Fill,
				FocusHandler = new CustomFocusHandler(this),
			};


			// Legacy binding plus no name conversion lets page script use bound .NET object and
			// member names exactly as written in C#.
			this.browser.JavascriptObjectRepository.Settings.LegacyBindingEnabled = true;
			this.browser.JavascriptObjectRepository.NameConverter = new NoConversionJavascriptNameConverter();

			this.browser.JavascriptMessageReceived += this.Browser_JavascriptMessageReceived;
			this.browser.LoadingStateChanged += this.Browser_LoadingStateChanged;

			// If the browser cannot be added, it is disposed and the field cleared before
			// rethrowing, so a failed construction leaves no live browser behind.
			try
			{
				this.Controls.Add(this.browser);
			}
			catch (Exception ex)
			{
				Logging.GetLogger("ChromeBrowser", Level.Error)?.Error($"Failed to add browser to Controls collection: {ex.Message}", ex);
				this.browser?.Dispose();
				this.browser = null;
				throw new InvalidOperationException("Failed to initialize PrmChromeBrowser - could not add to Controls collection", ex);
			}

			// Subscribed only after the add succeeds, so a failed construction leaves no handler
			// on a disposed browser.
			this.browser.AddressChanged += Browser_AddressChanged;

			// The stack trace records where this instance was created, so the tracker can report
			// the creator of any instance still alive.
			PrmChromeBrowser.resourceTracker.AddResource($"{this.GetType().Name}({RTCount++})", new System.Diagnostics.StackTrace(true).ToString(), this);
		}

		private void Browser_LoadingStateChanged(object sender, LoadingStateChangedEventArgs e)
		{
			// The zoom level is applied again on every loading state change, so each newly loaded
			// page picks up the current zoom factor.
			this.browser.SetZoomLevel(PrmApplication.NewDralanoZoomFactor);

			this.LoadingStateChanged?.Invoke(sender, e);
		}

		private void Browser_JavascriptMessageReceived(object sender, JavascriptMessageReceivedEventArgs e)
		{
			this.JavascriptMessageReceived?.Invoke(sender, e);
		}

		public void SetHeader(string baseUrl, string headerKey, string headerValue)
		{
			this._requestHandler.AddHeader(baseUrl, headerKey, headerValue);
		}

		public void ClearHeaderUrl(string baseUrl)
		{
			this._requestHandler.ClearUrl(baseUrl);
		}

		private void Browser_AddressChanged(object sender, AddressChangedEventArgs e)
		{
			this.AddressChanged?.Invoke(this, e);
		}

		public override void LoadData()
		{
			base.LoadData();
		}

		public void SetDralanoInterfaceZoom()
		{
			// Before initialization there is no page to zoom or reload, so the call then does
			// nothing.
			if (this.browser.IsBrowserInitialized)
			{
				this.browser.SetZoomLevel(PrmApplication.NewDralanoZoomFactor);
				// The reload ignores the cache, so the page is fetched again at the new zoom.
				this.browser.Reload(true);
			}
		}

		/// <summary>
		/// Off the UI thread the action is queued and this call returns at once; on the UI thread
		/// the action runs before this call returns.
		/// </summary>
		public void InvokeOnUiThreadIfRequired(Action action)
		{
			if (this.InvokeRequired)
			{
				this.BeginInvoke(action);
			}
			else
			{
				action.Invoke();
			}
		}

		public ChromiumWebBrowser Browser { get { return this.browser; } }

		public void ReloadPage()
		{
			// Does nothing when no mobile browser has been assigned.
			if (this.MobileBrowser == null)
			{
				return;
			}
			this.MobileBrowser.ReloadCurrentPage();
		}

		/// <summary>
		/// Set the browser contents to the given HTML.
		/// Returned Task is set to true once the HTML has been handed to the browser, which
		/// happens as soon as the browser has been initialized.
		/// </summary>
		/// <param name="html"></param>
		public async Task<bool> LoadHtml(string html)
		{
			// The stored address is cleared, so a pending deferred navigation loads an empty
			// address instead of an earlier one.
			this._url = string.Empty;

			return await this.LoadEncodedData(() => this.SetEncodedHtml(html));
		}

		/// <summary>
		/// Sets the browser's contents to the given PDF.
		/// Returned Task is set to true once the PDF has been handed to the browser, which
		/// happens as soon as the browser has been initialized.
		/// </summary>
		/// <param name="pdf"></param>
		public async Task<bool> LoadPdf(byte[] pdf)
		{
			this._url = string.Empty;

			return await this.LoadEncodedData(() => this.SetEncodedPdf(pdf));
		}

		/// <summary>
		/// Prints the current page.
		/// </summary>
		public void Print()
		{
			this.browser.Print();
		}

		/// <summary>
		/// The returned task completes only once the callback has run, either right away or on the
		/// first notification that reports the browser as initialized. It never completes if
		/// initialization never happens.
		/// </summary>
		protected async Task<bool> LoadEncodedData(Action loadCallback)
		{
			TaskCompletionSource<bool> resultTaskSource = new TaskCompletionSource<bool>();

			if (!this.browser.IsBrowserInitialized)
			{
				EventHandler temp = null;

				temp = (sender, e) =>
				{
					// The event also fires on other changes, so notifications where the browser is
					// still not initialized are ignored.
					if (!this.browser.IsBrowserInitialized)
					{
						return;
					}

					// The handler removes itself before loading, so the data is handed to the
					// browser only once.
					this.browser.IsBrowserInitializedChanged -= temp;

					loadCallback();
					// TrySetResult does not throw if the task already has a result.
					resultTaskSource.TrySetResult(true);
				};

				this.browser.IsBrowserInitializedChanged += temp;
			}
			else
			{
				loadCallback();
				resultTaskSource.TrySetResult(true);
			}

			return await resultTaskSource.Task;
		}

		public void SetEncodedHtml(string htmlData)
		{
			// The content is stored in the request handler before the load starts. The load
			// address carries only the scheme, and the host part is a placeholder.
			this._requestHandler.SetHtml(htmlData);
			this.browser.Load(CustomResourceRequestHandler.HtmlScheme + "://x");
		}

		public void SetEncodedPdf(byte[] pdfData)
		{
			this._requestHandler.SetPdf(pdfData);
			this.browser.Load(CustomResourceRequestHandler.PdfScheme + "://x");
		}
		
		/// <summary>
		/// Sets up the browser for debugging issues.
		/// </summary>
		/// <param name="name">The name to be prepended to debugging messages.</param>
		public void SetupBrowserDebugEvents(string name)
		{
			this._loggingName = name;
			
			this.Browser.ConsoleMessage += Browser_ConsoleMessage;
			this.Browser.LoadError += Browser_LoadError;
			this.Browser.StatusMessage += Browser_StatusMessage;
		}

		private void Browser_StatusMessage(object sender, StatusMessageEventArgs e)
		{
			try
			{
				if (string.IsNullOrEmpty(e.Value))
				{
					return;
				}
				
				string message = $"{this._loggingName}  Status Message: {e.Value}";

				Logging.GetLogger("CefConsole", Level.Info).Info(message);
			}
			catch
			{
				// There seems to be timing conditions during termination that can result
				// in use after IDisposable. To make this more robust, we will just eat
				// the exceptions.
			}
		}

		private void Browser_LoadError(object sender, LoadErrorEventArgs e)
		{
			try
			{
				string message = $"{this._loggingName}  ERROR CODE: {e.ErrorCode.ToString()} ({e.ErrorText})";

				Logging.GetLogger("CefConsole", Level.Info).Info(message);
			}
			catch
			{
				// There seems to be timing conditions during termination that can result
				// in use after IDisposable. To make this more robust, we will just eat
				// the exceptions.
			}
		}

		private void Browser_ConsoleMessage(object sender, ConsoleMessageEventArgs e)
		{
			try
			{
				if (e.Message == "DralanoCache-Lists-Http")
				{
					return;
				}
				
				string message = (e.Message == "[object Object]") ?
					$"{this._loggingName}[Possible load error]  Message: {e.Message} ({e.Source}:{e.Line.ToString()})" :
					$"{this._loggingName}  Message: {e.Message} ({e.Source})";

				Logging.GetLogger("CefConsole", Level.Info).Info(message);
			}
			catch
			{
				// There seems to be timing conditions during termination that can result
				// in use after IDisposable. To make this more robust, we will just eat
				// the exceptions.
			}
		}

		/// <summary>
		/// Updates both the stored parameters and the live download handler, so later downloads use
		/// the new callback.
		/// </summary>
		public void UpdatePdfDownloadCallback(Action callback)
		{
			this._additionalParameters.PdfDownloadCallback = callback;

			if (this.browser.DownloadHandler is CustomDownloadHandler customDownloadHandler)
			{
				customDownloadHandler.CallbackOverride = this._additionalParameters.PdfDownloadCallback;
			}
		}

		/// <summary>
		/// Returns true when loading starts now, and false when the load is deferred until the
		/// browser is initialized. A deferred load uses the last stored address.
		/// </summary>
		public bool NavigateToUrl(string url)
		{
			this._url = url;

			if (!this.browser.IsBrowserInitialized)
			{
				this.browser.IsBrowserInitializedChanged += Browser_IsBrowserInitializedChanged;

				return false;
			}

			this.browser.Load(url);
			return true;
		}
		/// <summary>
		/// Loads the stored address and raises Navigated. Navigated is raised only on this deferred
		/// path and never for a direct Load.
		/// </summary>
		private void Browser_IsBrowserInitializedChanged(object sender, EventArgs e)
		{
			if (!this.browser.IsBrowserInitialized)
			{
				return;
			}

			// Unsubscribed first, so the deferred load runs only once per subscription.
			this.browser.IsBrowserInitializedChanged -= Browser_IsBrowserInitializedChanged;

			this.browser.Load(this._url);

			this.OnNavigated(new EventArgs());
		}

		protected virtual void OnNavigated(EventArgs e)
		{
			this.Navigated?.Invoke(this, e);
		}

		public void UpdateDebuging(bool allowDebugging, Action callback)
		{
			this._allowDebuging = allowDebugging;
			this._debugCallback = callback;
		}

		public bool doesAllowDebuging()
		{
			return this._allowDebuging;
		}

		public void launchDebug()
		{
			// Throws NullReferenceException if UpdateDebuging has not supplied a callback.
			this._debugCallback.Invoke();
		}

		public new IPrmForm ParentForm
		{
			get { return base.ParentForm; }
			// Values that are not a PrmForm are stored as null.
			set { base.ParentForm = value as PrmForm; }
		}

		#region IRequestHandler implementation plus supporting functions for the browser window type

		public virtual bool OnBeforeBrowse(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool userGesture, bool isRedirect)
		{
			// A supplied callback fully replaces the default handling below, including the
			// Redirected notification.
			if (this._additionalParameters?.OnBeforeBrowseCallback != null)
			{
				return this._additionalParameters.OnBeforeBrowseCallback(chromiumWebBrowser, browser, frame, request, userGesture, isRedirect);
			}

			if (isRedirect)
			{
				this.Redirected?.Invoke(this, new RedirectArguments(request));
			}

			// Returning false lets the navigation go ahead.
			return false;
		}

		public void OnDocumentAvailableInMainFrame(IWebBrowser chromiumWebBrowser, IBrowser browser)
		{
		}

		public bool OnOpenUrlFromTab(IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl, WindowOpenDisposition targetDisposition, bool userGesture)
		{
			return false;
		}

		public IResourceRequestHandler GetResourceRequestHandler(IWebBrowser chromiumWebBrowser, IBrowser browser,
			IFrame frame, IRequest request, bool isNavigation, bool isDownload, string requestInitiator, ref bool disableDefaultHandling)
		{
			// The same handler serves every request, so headers and encoded data set on it apply
			// to all frames and resources.
			return this._requestHandler;
		}

		public bool GetAuthCredentials(IWebBrowser chromiumWebBrowser, IBrowser browser, string originUrl, bool isProxy, string host, int port, string realm,
			string scheme, IAuthCallback callback)
		{
			return false;
		}

		/// <summary>
		/// Intercepts certificate errors and checks to determine if we are the server we think we are
		/// and if so, allows the browser to continue getting content.
		/// </summary>
		/// <param name="browserControl"></param>
		/// <param name="browser"></param>
		/// <param name="errorCode"></param>
		/// <param name="requestUrl"></param>
		/// <param name="sslInfo"></param>
		/// <param name="callback"></param>
		/// <returns></returns>
		public bool OnCertificateError(IWebBrowser browserControl, IBrowser browser, CefErrorCode errorCode, string requestUrl,
			ISslInfo sslInfo, IRequestCallback callback)
		{
			Uri requestUri;
			try
			{
				// Any address that cannot be parsed is refused, and the failure is both logged and
				// shown to the user.
				requestUri = new Uri(requestUrl);
			}
			catch
			{
				string message = $"Error converting request Url to Uri: {requestUrl}";
				ILog chromeLogger = Logging.GetLogger("CefConsole", Level.Info);
				ILog prmLogger = Logging.GetLogger("Prm.Client", Level.Info);

				chromeLogger.Info(message);
				prmLogger.Info(message);
				MessageBox.Show(message);

				return false;
			}

			Uri prmIndexUri;
			try
			{
				prmIndexUri = new Uri(MobileSetup.PrmWebIndexUrl);
			}
			catch
			{
				string message = $"Error converting expected Url to Uri: {MobileSetup.PrmWebIndexUrl}";
				ILog chromeLogger = Logging.GetLogger("CefConsole", Level.Info);
				ILog prmLogger = Logging.GetLogger("Prm.Client", Level.Info);

				chromeLogger.Info(message);
				prmLogger.Info(message);
				MessageBox.Show(message);

				return false;
			}

			// Only the host is compared, so scheme, port and path differences do not matter. For
			// example, a request to any page on the same host as the web index matches.
			bool hostMatch = Uri.Compare(requestUri, prmIndexUri, UriComponents.Host, UriFormat.SafeUnescaped, StringComparison.InvariantCulture) == 0;

			/*
			 * The following code attempts to ignore the fact that SSL might be non-compliant.  During development,
			 * we need to change the hosts file to the proper server in order to run properly.  Unfortunately, it 
			 * would then return a mismatched certificate... breaking our code.  So we attempt to intercept that
			 * certificate mismatch and, if it's because of this issue, we'll allow it to continue on as before.
			 */
			if ((errorCode == CefErrorCode.CertAuthorityInvalid) && hostMatch)
			{
				// do another trust check to make sure the problem would not be something else.
				X509Certificate2 certificate = sslInfo.X509Certificate;
				// The certificate is accepted only when Windows can build a chain for it, with
				// revocation not checked. Only an untrusted-authority error on the client's own
				// host gets this second check; every other error is refused.
				bool isTrusted = new X509Chain
				{
					ChainPolicy =
					{
						RevocationMode = X509RevocationMode.NoCheck
					}
				}.Build(certificate);

				if (isTrusted)
				{
					// Continue(true) tells the browser to proceed despite the error, and returning
					// true marks the request as handled.
					callback.Continue(true);
					return true;
				}
			}

			Logging.GetLogger("CefConsole", Level.Info).Info($"OnCertificateError errorCode: {errorCode}");

			return false;
		}

		protected virtual bool OnSelectClientCertificate(IWebBrowser browserControl, IBrowser browser, bool isProxy, string host, int port, X509Certificate2Collection certificates, ISelectClientCertificateCallback callback)
		{
			// Returning false after disposing the callback lets the default handling run, so no
			// client certificate is chosen here.
			callback.Dispose();
			return false;
		}

		bool IRequestHandler.OnSelectClientCertificate(IWebBrowser browserControl, IBrowser browser, bool isProxy, string host, int port, X509Certificate2Collection certificates, ISelectClientCertificateCallback callback)
		{
		  return OnSelectClientCertificate(browserControl, browser, isProxy, host, port, certificates, callback);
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

		public void OnRenderViewReady(IWebBrowser browserControl, IBrowser browser)
		{

		}

		#endregion
		#region IDisposable interface implementation
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Tracker and component cleanup run only on an explicit Dispose and not from a
			// finalizer.
			if (disposing)
			{
				PrmChromeBrowser.resourceTracker.DisposeResource(this);
				this.components?.Dispose();
			}

			// Handlers are detached before the browser is removed and disposed, so no events reach
			// this control during teardown. Each step has its own try block, so one failure does
			// not skip the rest.
			if (this.browser != null)
			{
				try {
					this.browser.JavascriptMessageReceived -= this.Browser_JavascriptMessageReceived;
					this.browser.LoadingStateChanged -= this.Browser_LoadingStateChanged;
					this.browser.AddressChanged -= this.Browser_AddressChanged;
					this.browser.IsBrowserInitializedChanged -= this.Browser_IsBrowserInitializedChanged;
				} catch {
					// There seems to be timing conditions during termination that can result
					// in use after IDisposable. To make this more robust, we will just eat
					// the exceptions.
				}
				try
				{
					if (this.Controls != null && this.Controls.Contains(this.browser))
					{
						this.Controls.Remove(this.browser);
					}
				}
				catch
				{
					// There seems to be timing conditions during termination that can result
					// in use after IDisposable. To make this more robust, we will just eat
					// the exceptions.
				}
				try
				{
					if (!this.browser.IsDisposed)
					{
						this.browser.Dispose();
					}
				}
				catch
				{
					// There seems to be timing conditions during termination that can result
					// in use after IDisposable. To make this more robust, we will just eat
					// the exceptions.
				}
				finally
				{
					// Cleared even if disposing threw, so a second Dispose skips all of this
					// block.
					this.browser = null;
				}
			}

			base.Dispose( disposing );
		}

		#endregion

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.Name = "PrmChromeBrowser";
			this.ResumeLayout(false);
		}
    }
}
