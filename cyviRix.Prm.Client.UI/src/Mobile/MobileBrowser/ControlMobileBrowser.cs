/*
 * Hosts a mobile web page inside a WinForms user control, backed by either a pooled CefSharp
 * browser or an Internet Explorer WebBrowser, and drives it through IMobileRouting objects. The
 * constructor picks the engine, embeds the browser and registers JavaScript bridge listeners for
 * navigation, change and business-object update messages. LoadData resolves the routing and calls
 * Navigate. Navigate unloads the previous routing, records the new one on a back stack, and either
 * loads the full page URL (first time) or fires a "navigate" bridge event (later times);
 * NavigateComplete then calls the routing's Load. Toolbar Home/Back buttons pop that stack, and
 * Dispose tears down the routings, bridge and pooled browser.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Framework.WCFExtensions;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.FrameworkBO;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.Mobile.BridgeEvents;
using Newtonsoft.Json;
using JsBridge.Interfaces;
using JsBridge.Jalderia;

namespace cyviRix.Prm.Client.UI.Mobile.MobileBrowser
{
    /// <summary>
    /// Class ControlMobileBrowser.
    /// </summary>
    public class ControlMobileBrowser : 
        PrmDOUserControl,
        IFormCloseControl,
        IControlMobileBrowser
    {
        #region Variables

        /// <summary>
        /// Shared by every instance; used for browser navigation and script-error tracing.
        /// </summary>
        protected static PrmTracing trace = new PrmTracing("Browser");
        protected static PrmTracing log = new PrmTracing("ControlMobileBrowser");
        
        /// <summary>
        /// Last state URL built by Navigate; reused by the debug and open-in-browser actions, which
        /// add a session id to it.
        /// </summary>
        protected string _url;
        /// <summary>
        /// Current routing; Navigate unloads the old value before replacing it, and Dispose
        /// disposes it and sets it to null.
        /// </summary>
        protected IMobileRouting _iMobileRouting;
        /// <summary>
        /// Set only on the CefSharp path, when the pooled browser is a real Control; null for
        /// Internet Explorer or when no Cef instance is available.
        /// </summary>
        protected IControlPrmBrowser _controlPrmBrowser;
        /// <summary>
        /// Set only on the Internet Explorer path.
        /// </summary>
        protected PrmWebBrowserNet webBrowser;

        protected EmbeddedBrowserEngine _embeddedBrowserEngine;
        /// <summary>
        /// Assigned only in the constructor. It stays null when the Cef browser is not a Control,
        /// and then no bridge listeners are registered.
        /// </summary>
        private readonly IJsBridgeContext bridgeContext;
        private PrmToolStrip _toolStripNavigate;
        private PrmToolStripButton buttonHome;
        private PrmToolStripButton buttonBack;

        /// <summary>
        /// True until the first NavigateComplete; decides whether Navigate loads a whole page or
        /// only fires a "navigate" bridge event.
        /// </summary>
        private bool _initialLoad = true;
        /// <summary>
        /// Navigation history; the bottom entry is the first routing shown, the top the current
        /// one. Home and Back pop it, and the button enable rules in EnsureBackButton read its
        /// Count.
        /// </summary>
        private readonly Stack<IMobileRouting> _backStack = new Stack<IMobileRouting>();
        private MobileBrowserManagerBase _mobileBrowserManager;
        private IMobileBrowser _mobileBrowser;
        /// <summary>
        /// Set at the start of Dispose and read by Navigate, which can be reached from other
        /// threads; volatile makes those reads see the latest write.
        /// </summary>
        private volatile bool _isDisposing;

        public MobilePageOptions mobilePageOptions;
        private System.ComponentModel.IContainer components;

        #endregion

        /// <summary>
        /// Parameterless form defaults to CefSharp; configuration can still override the engine in
        /// the chained constructor.
        /// </summary>
        public ControlMobileBrowser() : this(EmbeddedBrowserEngine.CefSharp)
        {
        }

        public ControlMobileBrowser(EmbeddedBrowserEngine embeddedBrowserEngine) 
        {
            InitializeComponent();

            // The manager comes from a per-thread preload pool, so the browser instance belongs to
            // the thread that builds this control.
            _mobileBrowserManager = MobileBrowserPreLoadManager.GetMobileBrowserManagerForThread();

            _embeddedBrowserEngine = embeddedBrowserEngine;
            // Skipped in the designer, so no browser or bridge is built at design time.
            if (!DesignMode)
            {
                // consult config to see if we should force a state (QA use)
                var forcedEngine = PrmApplication.ApplicationContext.GetForcedEmbeddedBrowserEngine();
                if (forcedEngine.HasValue)
                {
                    // A configured forced engine replaces whatever the caller asked for.
                    _embeddedBrowserEngine = forcedEngine.Value;
                }

                // HasFlag is true when every bit of the chosen engine value is also set in
                // CefSharp, so CefSharp itself takes this branch; any other value goes to the
                // Internet Explorer check.
                if (EmbeddedBrowserEngine.CefSharp.HasFlag(_embeddedBrowserEngine))
                {
                    // Taken from the thread's manager rather than created here; Dispose later
                    // removes it from Controls and disposes it.
                    _mobileBrowser = _mobileBrowserManager.GetBrowserInCurrentThread(_embeddedBrowserEngine);

                    // Cef might not be installed, will not get an instance
                    var control = _mobileBrowser.Browser as Control;
                    if (control != null)
                    {
                        _controlPrmBrowser = _mobileBrowser.Browser;
                        // Back-reference from the shared browser to this control; Dispose clears
                        // it.
                        _controlPrmBrowser.MobileBrowser = this;
                        Controls.Add(control);

                        bridgeContext = _mobileBrowser.BridgeContext;
                    }
                }
                else
                {
                    if (_embeddedBrowserEngine == EmbeddedBrowserEngine.InternetExplorer)
                    {
                        // JSON settings for the bridge created below.
                        var settings = cyviRix.FrameworkBO.Util.DefaultJsonSerializerSettings.Create(null);

                        // setup browser in Context
                        this.webBrowser = new PrmWebBrowserNet();
                        this.webBrowser.Dock = DockStyle.Fill;
                        this.webBrowser.Location = new Point(0, 0);
                        this.webBrowser.MinimumSize = new Size(20, 20);
                        this.webBrowser.Name = "webBrowser";
                        this.webBrowser.Size = new Size(466, 381);
                        this.webBrowser.TabIndex = 0;
                        // Each completed document gets its script-error handler attached here.
                        this.webBrowser.DocumentCompleted += webBrowser_DocumentCompleted;
                        Controls.Add(this.webBrowser);

                        // The bridge wraps the IE browser; for Cef the bridge comes with the
                        // pooled browser instead.
                        this.bridgeContext = new PrmJsBridgeContext(this.webBrowser, settings);
                    }
                    else
                    {
                        // Any engine value that is neither Cef-compatible nor InternetExplorer
                        // stops construction.
                        throw new DeveloperException("Unknown embedded browser engine: " +
                                                     _embeddedBrowserEngine.ToString());
                    }
                }
                // Each listener maps a bridge event name to a typed payload and a handler here;
                // the page sends these names to navigate, report changes or request
                // business-object update notifications.
                if (bridgeContext != null)
                {
                    // "navigate" either switches state inside the current routing or opens a new
                    // routing in a new form; see SetupMobileRoute.
                    bridgeContext.AddEventListener<NavigateCommandWrapper>("navigate", SetupMobileRoute);
                    bridgeContext.AddEventListener<ChangeNotificationWrapper>("change", this.MobileChange);
                    bridgeContext.AddEventListener<BusinessObjectUpdateNotificationDto>("notify-business-object-update", this.NotifyBusinessObjectUpdate);
                    bridgeContext.AddEventListener<BusinessObjectUpdateNotificationWithStringDto>("notify-business-object-update-with-string", this.NotifyBusinessObjectUpdateWithString);
                    bridgeContext.AddEventListener<BusinessObjectUpdateNotificationWithGuidDto>("notify-business-object-update-with-guid", this.NotifyBusinessObjectUpdateWithGuid);
                    bridgeContext.AddEventListener<BusinessObjectUpdateNotificationWithGuidStringDto>("notify-business-object-update-with-guid-string", this.NotifyBusinessObjectUpdateWithGuidString);
                    bridgeContext.AddEventListener<BusinessObjectUpdateNotificationWithBooleanDto>("notify-business-object-update-with-boolean", this.NotifyBusinessObjectUpdateWithBoolean);
                    bridgeContext.AddEventListener<BusinessObjectUpdateNotificationWithDateTimeDto>("notify-business-object-update-with-datetime", this.NotifyBusinessObjectUpdateWithDateTime);
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlMobileBrowser"/> class.
        /// </summary>
        /// <param name="mobileRouting">The mobile routing.</param>
        public ControlMobileBrowser(IMobileRouting mobileRouting) : this(mobileRouting, EmbeddedBrowserEngine.CefSharp)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlMobileBrowser"/> class.
        /// </summary>
        /// <param name="mobileRouting">The mobile routing.</param>
        /// <param name="embeddedBrowserEngine">The embedded browser engine.</param>
        /// <exception cref="System.ArgumentNullException">mobileRouting</exception>
        public ControlMobileBrowser(IMobileRouting mobileRouting, EmbeddedBrowserEngine embeddedBrowserEngine) : this(embeddedBrowserEngine)
        {
            // This constructor requires a routing; the other constructors leave it null so
            // LoadData can build one from MobileRoutingName.
            if (mobileRouting == null)
            {
                throw new ArgumentNullException("mobileRouting");
            }
            _iMobileRouting = mobileRouting;

            if (mobileRouting != null)
            {
                // Appends the routing's type name, so a routing of type OrderRouting turns a
                // control named "cmb" into "cmb-OrderRouting".
                Name += "-" + mobileRouting.GetType().Name;
            }

        }

        #region Public Methods

        /// <summary>
        /// Loads the data.
        /// </summary>
        public override void LoadData()
        {
            try
            {
                var control = _controlPrmBrowser as Control;
                // The browser's window handle must exist before navigation, so it is created now
                // if the control has not been shown yet.
                if (control != null && control.IsHandleCreated == false)
                {
                    control.CreateControl();
                }
                // A port of zero means no mobile server; the user is told, the parent form closes,
                // and no navigation happens.
                if (PrmApplication.RuntimeContext.MobilePort == 0)
                {
                    MessageBox.Show(this,
                        "The Mobile Server is not configured.  Any mobile functions are not available",
                        "Configuration Error");
                    ParentForm.Close();
                    return;
                }

                base.LoadData();
                // Home/Back toolbar is only built for Internet Explorer, and only when toolstrips
                // are not suppressed; for Cef EnsureBackButton finds null buttons and does
                // nothing.
                if (!this.RemoveToolStrips && _embeddedBrowserEngine == EmbeddedBrowserEngine.InternetExplorer)
                {
                    this.SetupToolStrips();
                }
                // Late binding: a routing given by name and parameters is built here, only if none
                // was passed to the constructor.
                if (_iMobileRouting == null && MobileRoutingName != null)
                {
                    _iMobileRouting =  MobileRoutingFactory.LoadMobileRouting(MobileRoutingName, MobileRoutingParameters);
                }

                // The routing can ask to hide the host dialog's Close button; this only works when
                // the parent is a FormClose.
                if (_iMobileRouting != null && _iMobileRouting.HideDialogButtons)
                {
                    var fc = this.ParentForm as FormClose;
                    if (fc != null)
                    {
                        fc.ButtonClose.Visible = false;
                    }
                }

                // Navigate accepts null here only as far as its own code allows; a control with no
                // routing and no routing name reaches it with null.
                Navigate(_iMobileRouting);
            }
            catch (Exception ex)
            {
                // Shows the error to the user and then rethrows, so the caller of LoadData still
                // sees the failure.
                ExceptionUI.DisplayException(ex);
                throw;
            }
        }

        /// <summary>
        /// Navigates the specified mobile routing.
        /// </summary>
        /// <param name="mobileRouting">The mobile routing.</param>
        public void Navigate(IMobileRouting mobileRouting)
        {
            // Since it's possible to still get here after disposal, 
            // must throw out the call if we know we are disposed.
            if (_isDisposing || IsDisposed)
            {
                return;
            }
            // Errors inside this block are shown and rethrown, or only reported if the control was
            // disposed meanwhile (see HandleActionException).
            HandleActionException(() =>
                                      {
                                          // if someone is listening let them know a navigation event occured
                                          if (this.Navigated != null)
                                          {
                                              // Raised before any state change, so listeners see
                                              // the routing being navigated to while MobileRouting
                                              // still returns the old one.
                                              this.Navigated(this, new NavigatedEventArgs(mobileRouting));
                                          }

                                          // A Navigated handler may have closed the form; stop
                                          // here so no routing is unloaded or loaded on a dead
                                          // control.
                                          if (IsDisposed || Disposing)
                                          {
                                              return;
                                          }
                                          // Back Stack handling
                                          if (_iMobileRouting != null && _iMobileRouting != mobileRouting && HostForm != null)
                                          {
                                              // Unload runs on the host form's thread. When
                                              // disposing, Invoke waits for it to finish;
                                              // otherwise BeginInvoke queues it and navigation
                                              // goes on at once.
                                              if (this.HostForm.InvokeRequired)
                                              {
                                                  if (_isDisposing)
                                                  {
                                                      this.HostForm.Invoke(new Action(() =>
                                                      {
                                                          HandleActionException(() =>
                                                              {
                                                                  _iMobileRouting.Unload();
                                                              });
                                                      }));
                                                  }
                                                  else
                                                  {
                                                      // The queued call can run after the new routing
                                                      // is assigned below, so it unloads the routing
                                                      // captured here.
                                                      var previousRouting = _iMobileRouting;
                                                      this.HostForm.BeginInvoke(new Action(() =>
                                                      {
                                                          HandleActionException(() =>
                                                          {
                                                              previousRouting.Unload();
                                                          });
                                                      }));
                                                  }
                                              }
                                              else
                                              {
                                                  // Already on the UI thread, so the old routing is
                                                  // unloaded directly before the new one is assigned.
                                                  _iMobileRouting.Unload();
                                              }
                                          }
                                          _iMobileRouting = mobileRouting;

                                          // Pushes only when the routing differs from the top, so
                                          // repeat navigations to the same routing keep a single
                                          // entry. Example: stack [A, B] and navigating to B
                                          // leaves [A, B]; navigating to C gives [A, B, C].
                                          if (_backStack.Any() == false || _backStack.Peek() != _iMobileRouting )
                                          {
                                              _backStack.Push(_iMobileRouting);
                                          }

                                          // setup current bridge event handler (for INavigate protocol and Unload)
                                          if (bridgeContext.CurrentSink != _iMobileRouting)
                                          {
                                              // The sink is set before Init so the routing is
                                              // already the bridge's current handler while it
                                              // initializes.
                                              bridgeContext.CurrentSink = _iMobileRouting;
                                              // A routing that refuses Init closes the whole
                                              // parent form and navigation ends there.
                                              if (_iMobileRouting.Init(HostForm, bridgeContext) == false)
                                              {
                                                  ParentForm.Close();
                                                  return;
                                              }
                                          }

                                          // Request INavigate information...
                                          var state = _iMobileRouting.State;
                                          var opts = _iMobileRouting.GetStateOptionsJson();
                                          // State and JSON options are combined into the URL; on
                                          // later navigations the same pair is sent through the
                                          // bridge instead.
                                          _url = MobileBrowserUtil.GenerateMobileStateUrl(state, opts);

                                          // change the name to include the current state (useful for debugging)
                                          RenameControl(_iMobileRouting, opts);

                                          // navigate...
                                          if (_initialLoad)
                                          {
                                              if (trace.IsTraceInformationEnabled)
                                              {
                                                  trace.TraceInformation("InitUI opening URL {0}", MobileSetup.PrmWebIndexUrl);
                                              }
                                              // First load for Cef: apply support mode and the
                                              // user's debug permission to the pooled browser
                                              // before loading the page.
                                              if (EmbeddedBrowserEngine.CefSharp.HasFlag(_embeddedBrowserEngine))
                                              {

                                                  // A missing support-mode setting counts as false.
                                                  _controlPrmBrowser.IsCefSupportMode =
                                                      PrmApplication.ApplicationContext.GetIsCefSupportMode() ?? false;

                                                  // User property that turns on browser debugging; the
                                                  // callback passed below opens the current URL with
                                                  // the session id added.
                                                  var ds = PrmApplication.ApplicationContext.CurrentUser.GetProperty<bool>("Allow Chrome Debuging");
                                                  _controlPrmBrowser.UpdateDebuging(ds,
                                                      () => Process.Start(SetupDebugUrl(_url)));
                                                  if (ds)
                                                  {
                                                      _controlPrmBrowser.SetupBrowserDebugEvents(_iMobileRouting?.GetType()?.Name ?? "unknown");
                                                  }
                                                  // When NavigateToUrl returns false the page is still
                                                  // loading, so completion is deferred to
                                                  // PrmBrowserNavigated and NavigateComplete is not
                                                  // called here.
                                                  if (_controlPrmBrowser.NavigateToUrl(_url) == false)
                                                  {
                                                      _controlPrmBrowser.Navigated += PrmBrowserNavigated;
                                                      return;
                                                  }
                                              }
                                              else
                                              {
                                                  if (_embeddedBrowserEngine == EmbeddedBrowserEngine.InternetExplorer)
                                                  {
                                                      webBrowser.NavigateToUrl(_url,null);
                                                  }
                                                  else
                                                  {
                                                      throw new DeveloperException("Unknown embedded browser engine: " +
                                                                          _embeddedBrowserEngine.ToString());
                                                  }
                                              }
                                          }
                                          else
                                          {
                                              // setup current submit handler
                                              bridgeContext.FireEvent("navigate", new { state, opts});
                                          }
                                          // Reached directly for IE, for a Cef load that returned
                                          // true, and for every later bridge navigation.
                                          this.NavigateComplete();
                                      });

        }

        /// <summary>
        /// One-shot handler for a deferred Cef load: it removes itself first so later browser
        /// navigations do not call NavigateComplete again.
        /// </summary>
        public void PrmBrowserNavigated(object sender, EventArgs e)
        {
            _controlPrmBrowser.Navigated -= PrmBrowserNavigated;
            this.NavigateComplete();
        }

        /// <summary>
        /// Final stage of every navigation: marks the first load done and lets the current routing
        /// run its Load so it can adjust its UI from script.
        /// </summary>
        public void NavigateComplete()
        {
            
            HandleActionException(() =>
                {
                    // Cleared before the disposal check, so even a navigation that ends on a
                    // disposed control counts as the first load.
                    _initialLoad = false;

                    if (IsDisposed || Disposing)
                    {
                        return;
                    }

                    var control = _controlPrmBrowser as Control;
                    if (control != null)
                    {
                        trace.TraceInformation(String.Format("Browser visibility before: {0}", control.Visible));
                        trace.TraceInformation(String.Format("Browser visibility after: {0}", control.Visible));
                    }

                    // and call load so they can modify their ui from js.
                    if (HostForm != null && HostForm.InvokeRequired)
                    {
                        HostForm.BeginInvoke(new Action(() =>
                            {
                                HandleActionException(() =>
                                {
                                    _iMobileRouting.Load();
                                    if (!this.RemoveToolStrips)
                                    {
                                        this.EnsureBackButton();
                                    }
                                    Focus();
                                    
                                });
                            }));
                    }
                    else
                    {
                        // Same thread: Load runs now, then focus and the toolbar button state are
                        // updated.
                        _iMobileRouting.Load();
                        Focus();
                        if (!this.RemoveToolStrips)
                    {
                        this.EnsureBackButton();
                    }
                    }
                });
        }

        /// <summary>
        /// Reloads the current page.
        /// </summary>
        public void ReloadCurrentPage()
        {
            // Resets the bridge, then re-navigates with the same routing; because the routing is
            // unchanged, Navigate neither unloads it nor pushes a new stack entry.
            bridgeContext.Initialize();

            Navigate(_iMobileRouting);
        }

        /// <summary>
        /// Sets the header.
        /// </summary>
        /// <param name="baseUrl">The base URL.</param>
        /// <param name="headerKey">The header key.</param>
        /// <param name="headerValue">The header value.</param>
        public void SetHeader(string baseUrl, string headerKey, string headerValue)
        {
            // Forwarded to the Cef browser wrapper; with Internet Explorer that wrapper is null.
            _controlPrmBrowser.SetHeader(baseUrl, headerKey, headerValue);
        }

        /// <summary>
        /// Clears the header URL.
        /// </summary>
        /// <param name="baseUrl">The base URL.</param>
        public void ClearHeaderUrl(string baseUrl)
        {
            _controlPrmBrowser.ClearHeaderUrl(baseUrl);
        }

        /// <summary>
        /// Gets the control PRM browser.
        /// </summary>
        /// <value>The control PRM browser.</value>
        public IControlPrmBrowser ControlPrmBrowser { get { return _controlPrmBrowser; } }

        #endregion

        #region Private Methods

        /// <summary>
        /// Renames the control.
        /// </summary>
        /// <param name="mr">The mr.</param>
        /// <param name="redirectOptions">The options.</param>
        private void RenameControl(IMobileRouting mr, string redirectOptions)
        {
            // change the name to include the current state 
            if (!String.IsNullOrEmpty(ParentForm?.FormSwitchName))
            {
                // strip off current mobile call (if any)
                string name = ParentForm.FormSwitchName;
                int index = name.IndexOf("$cmb$", StringComparison.InvariantCulture);
                if (index > 0)
                {
                    name = name.Substring(0, index);
                }
                // Deeply nested workaround.  FormMessage does not work correctly with this trick.
                if (ParentForm is Messaging.FormMessage == false)
                {
                    ParentForm.FormSwitchName = String.Format("{0}{1}{2}|{3}", name, "$cmb$",
                        mr.State, redirectOptions);
                }
            }
        }

        // sets up the url for the debugger (which strips off anything past the first # which would clear the location)
        private String SetupDebugUrl(string url)
        {
            var index = url.IndexOf('?');
            if (index == -1)
            {
                return url;
            }
            var insert = String.Format("CustomSessionId={0}&",
                ExceptionMarshallingMessageInspector.CustomSessionId);
            return url.Insert(index + 1, insert);
        }

        /// <summary>
        /// Builds the Home and Back buttons, both disabled until EnsureBackButton enables them, and
        /// places them in the parent form's top toolstrip panel; ParentForm must already be set.
        /// </summary>
        private void SetupToolStrips()
        {

            _toolStripNavigate = new PrmToolStrip();
            this.buttonHome = new PrmToolStripButton("butttonHome", new System.EventHandler(this.buttonHome_Click));
            this.buttonHome.AutoSize = true;
            this.buttonHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonHome.Enabled = false;
            this.buttonHome.Image =
                (System.Drawing.Image)
                    ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.Images.home24.png",
                        "cyviRix.Prm.Client.Data", true);
            this.buttonHome.ToolTipText = "Go to the Home page";
            this.buttonBack = new PrmToolStripButton("Back", new System.EventHandler(this.buttonBack_Click));
            this.buttonBack.AutoSize = true;
            this.buttonBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonBack.Enabled = false;
            this.buttonBack.Image =
                (System.Drawing.Image)
                    ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.Images.backarrow24.png",
                        "cyviRix.Prm.Client.Data", true);
            this.buttonBack.ToolTipText = "Back to the previous page";

            _toolStripNavigate.Items.AddRange(new ToolStripItem[]
                {
                    this.buttonHome,
                    this.buttonBack
                });

            ParentForm.ToolStripContainer.TopToolStripPanel.Controls.Add(this._toolStripNavigate);

            // For Internet Explorer the browser's built-in right-click menu is also turned off.
            if (_embeddedBrowserEngine == EmbeddedBrowserEngine.InternetExplorer)
            {
                this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            }
        }

        /// <summary>
        /// Home needs any history and Back needs at least two entries. Example: a stack of one
        /// enables only Home; a stack of three enables both.
        /// </summary>
        private void EnsureBackButton()
        {
            if (this.buttonHome != null)
            {
                this.buttonHome.Enabled = _backStack.Count > 0;
            }

            if (this.buttonBack != null)
            {
                this.buttonBack.Enabled = _backStack.Count > 1;
            }
        }

        /// <summary>
        /// Runs an action and handles its failure by the control's state: once disposed, the error
        /// is only reported and swallowed, so late navigations do not show dialogs; otherwise it is
        /// shown and rethrown.
        /// </summary>
        private void HandleActionException(Action a)
        {
            try
            {
                a();
            }
            catch (Exception ex)
            {
                if (IsDisposed || Disposing)
                {
                    ExceptionUI.ReportException(ex, null,
                        "ContorlMobileBrowser was disposed and a navigate was called",
                        BusinessObject.ErrorReportBase.Origins.Client);
                }
                else
                {
                    ExceptionUI.DisplayException(ex);
                    throw;
                }
            }
        }

        void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Each newly completed document has a new window object, so the error handler is
            // attached again every time.
            this.webBrowser.Document.Window.Error += this.Window_Error;
        }

        void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            if (trace.IsTraceErrorEnabled)
            {
                trace.TraceError("Error from {0} line {1} {2}", e.Url, e.LineNumber, e.Description);
            }
            // Setting Handled stops the browser's own script-error dialog after the error has been
            // traced.
            e.Handled = true;
        }

        void miOpenIE_Click(object sender, System.EventArgs e)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = "iexplore.exe";
            // The URL is quoted so characters such as '&' stay part of one argument.
            startInfo.Arguments = "\"" + SetupDebugUrl(_url) + "\"";
            Process.Start(startInfo);
        }

        void miOpenDB_Click(object sender, System.EventArgs e)
        {
            // Starting a URL opens it in the system's default handler.
            Process.Start(SetupDebugUrl(_url));
        }

        void buttonHome_Click(object sender, EventArgs e)
        {

            // Shows a wait cursor while the stack is unwound and the page navigated.
            using (new PrmCursor(this))
            {
                // Disposes everything above the bottom entry. Example: stack [A, B, C, D] pops D;
                // count 3: dispose D, pop C; count 2: dispose C, pop B; count 1 ends the loop; B
                // is disposed; Navigate then goes to A.
                if (_backStack.Count > 1)
                {
                    var iBrowserRouting = _backStack.Pop();
                    while (_backStack.Count > 1)
                    {
                        iBrowserRouting.Dispose();
                        iBrowserRouting = _backStack.Pop();
                    }
                    iBrowserRouting.Dispose();
                }

                // Reached even with one entry, re-navigating the only routing.
                this.Navigate(_backStack.Peek());
            }
        }

        void buttonBack_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // With a single entry there is nowhere to go back to, so nothing happens.
                if (_backStack.Count > 1)
                {
                    var iBrowserRouting = _backStack.Pop();
                    // The popped routing is disposed before Navigate, so Navigate's Unload runs on
                    // an already disposed routing.
                    iBrowserRouting.Dispose();
                    this.Navigate(_backStack.Peek());
                }
            }
        }

        /// <summary>
        /// Relays a page "change" message to subscribers of Changed; with none subscribed it is
        /// dropped.
        /// </summary>
        private void MobileChange(ChangeNotificationWrapper changedObjectBridgeEvent)
        {
            if (Changed != null)
            {
                Changed(this, new ChangedEventArgs(changedObjectBridgeEvent));
            }
        }



        private Type GetBusinessObjectTypeFromUpdateNotification(BusinessObjectUpdateNotificationDto update)
        {
            // The type is resolved by convention from the page-supplied name. Example: name "X"
            // gives "cyviRix.Prm.BusinessObject.X, cyviRix.Prm.BusinessObject". An unknown name
            // throws, so no notification is sent.
            var aqn = $"cyviRix.Prm.BusinessObject.{update.BusinessObjectName}, cyviRix.Prm.BusinessObject";

            var t = Type.GetType(aqn);
            if (t == null)
            {
                throw new ApplicationException("No type found for AQN: '" + aqn + "'");
            }

            return t;
        }

        /// <summary>
        /// Each Notify handler resolves the business-object type from the page-supplied name, then
        /// forwards the uid and any parameters to the application's notification factory; they
        /// differ only in the parameter types they pass on.
        /// </summary>
        private void NotifyBusinessObjectUpdate(BusinessObjectUpdateNotificationDto update)
        {
            var t = GetBusinessObjectTypeFromUpdateNotification(update);
            
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(t, update.Uid);
        }

        private void NotifyBusinessObjectUpdateWithString(BusinessObjectUpdateNotificationWithStringDto update)
        {
            var t = GetBusinessObjectTypeFromUpdateNotification(update);

            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(t, update.Uid, update.Param);
        }

        private void NotifyBusinessObjectUpdateWithGuid(BusinessObjectUpdateNotificationWithGuidDto update)
        {
            var t = GetBusinessObjectTypeFromUpdateNotification(update);

            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(t, update.Uid, update.Param);
        }

        private void NotifyBusinessObjectUpdateWithGuidString(BusinessObjectUpdateNotificationWithGuidStringDto update)
        {
            var t = GetBusinessObjectTypeFromUpdateNotification(update);

            // This overload passes two parameters, a Guid-typed and a string-typed one by its DTO
            // name, after the uid.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(t, update.Uid, update.Param1, update.Param2);
        }

        private void NotifyBusinessObjectUpdateWithBoolean(BusinessObjectUpdateNotificationWithBooleanDto update)
        {
            var t = GetBusinessObjectTypeFromUpdateNotification(update);

            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(t, update.Uid, update.Param);
        }

        private void NotifyBusinessObjectUpdateWithDateTime(BusinessObjectUpdateNotificationWithDateTimeDto update)
        {
            var t = GetBusinessObjectTypeFromUpdateNotification(update);

            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(t, update.Uid, update.Param);
        }

        /// <summary>
        /// Chooses between switching state inside the current routing and opening a new routing in
        /// a new form.
        /// </summary>
        private void SetupMobileRoute(NavigateCommandWrapper bridgeEvent)
        {
            // Local handling needs a current routing, a child-state command, no list UI control
            // name, and SwitchState returning true; SwitchState runs last, so it is only called
            // when the other tests pass.
            if (
                // can we handle the command locally?
                this.MobileRouting != null
                && bridgeEvent.Command.IsChildState
                && bridgeEvent.Command.ListUiControlName == null
                && this.MobileRouting.SwitchState(bridgeEvent.Command)
                )
            {
                // handled...
                this.Navigate(_iMobileRouting);
            }
            else
            {
                var uc = bridgeEvent.Command.ListUiControlName;
                var state = bridgeEvent.Command.State;
                // The new routing receives the command's options, its page options and this
                // control's page options, in that order.
                var parameters = new object[]
                {
                    bridgeEvent.Command.Options,
                    bridgeEvent.Command.PageOptions,
                    this.mobilePageOptions
                };

                // Starts a new routing via the routing factory, passing this control as the
                // browser control.
                Start(ParentForm, _embeddedBrowserEngine, uc, state, parameters, null, this);
            }
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the host form.
        /// </summary>
        /// <value>The host form.</value>
        public IPrmForm HostForm
        {
            // Same object as ParentForm, typed as IPrmForm for routing Init and thread checks.
            get { return base.ParentForm; }
        }

        /// <summary>
        /// Gets or sets the parent form.
        /// </summary>
        /// <value>The parent form.</value>
        public new PrmForm ParentForm
        {
            get { return base.ParentForm; }
            set
            {
                // For Cef the pooled browser also gets the form, before the base setter runs.
                if (EmbeddedBrowserEngine.CefSharp.HasFlag(_embeddedBrowserEngine))
                {
                    _controlPrmBrowser.ParentForm = value;
                }
                base.ParentForm = value;
            }
        }


        /// <summary>
        /// Gets a value indicating whether automatic sizing is used; always false.
        /// </summary>
        /// <value><c>true</c> if [automatic sizing]; otherwise, <c>false</c>.</value>
        public bool AutoSizing
        {
            // Fixed at false; nothing here changes it.
            get { return false; }
        }
        #endregion

        #region IControlMobileBrowser

        /// <summary>
        /// Gets the mobile routing.
        /// </summary>
        /// <value>The mobile routing.</value>
        public IMobileRouting MobileRouting
        {
            get { return _iMobileRouting; }
        }

        /// <summary>
        /// Gets or sets the name of the mobile routing.
        /// </summary>
        /// <value>The name of the mobile routing.</value>
        public String MobileRoutingName { get; set; }
        /// <summary>
        /// Gets or sets the mobile routing parameters.
        /// </summary>
        /// <value>The mobile routing parameters.</value>
        public Object[] MobileRoutingParameters { get; set; }

        /// <summary>
        /// Suppresses the Home/Back toolbar and skips EnsureBackButton calls.
        /// </summary>
        public bool RemoveToolStrips { get; set; }
        #endregion

        #region Event Handlers / Handling

        /// <summary>
        ///   Represents a callback or method signature for any Navigated event callbacks.
        /// </summary>
        /// <param name="sender"> The object instance that the event is attached to. </param>
        /// <param name="e"> The <see cref="NavigatedEventArgs" /> instance containing the event data. </param>
        public delegate void NavigatedEventHandler(object sender, NavigatedEventArgs e);

        /// <summary>
        /// Occurs when [navigated].
        /// </summary>
        public event NavigatedEventHandler Navigated;

        /// <summary>
        ///   Represents a callback or method signature for any Changed event callbacks.
        /// </summary>
        /// <param name="sender"> The object instance that the event is attached to. </param>
        /// <param name="e"> The <see cref="ChangedEventArgs" /> instance containing the event data. </param>
        public delegate void ChangedEventHandler(object sender, ChangedEventArgs e);

        /// <summary>
        /// Occurs when [changed].
        /// </summary>
        public event ChangedEventHandler Changed;

        #endregion

        #region Static Methods

        /// <summary>
        /// Starts the specified parent window.
        /// </summary>
        /// <param name="parentWindow">The parent window.</param>
        /// <param name="embeddedBrowserEngine">The embedded browser engine.</param>
        /// <param name="mobileRouting">The mobile routing.</param>
        /// <param name="parms">The parms.</param>
        /// <returns>IPrmForm.</returns>
        public static IPrmForm Start(IWin32Window parentWindow, EmbeddedBrowserEngine embeddedBrowserEngine, string mobileRouting, object[] parms)
        {
            // The short Start overloads each fill the missing state, form type and browser control
            // with null and end in the seven-parameter overload.
            return Start(parentWindow, embeddedBrowserEngine, mobileRouting, null, parms);
        }

        /// <summary>
        /// Starts the specified parent window.
        /// </summary>
        /// <param name="parentWindow">The parent window.</param>
        /// <param name="embeddedBrowserEngine">The embedded browser engine.</param>
        /// <param name="mobileRouting">The mobile routing.</param>
        /// <param name="state">The state.</param>
        /// <param name="parms">The parms.</param>
        /// <returns>IPrmForm.</returns>
        public static IPrmForm Start(IWin32Window parentWindow, EmbeddedBrowserEngine embeddedBrowserEngine, string mobileRouting, string state, object[] parms)
        {
            return Start(parentWindow, embeddedBrowserEngine, mobileRouting, state, parms, null);
        }


        public static IPrmForm Start(IWin32Window parentWindow, EmbeddedBrowserEngine embeddedBrowserEngine, string mobileRouting, object[] parms, Type formType)
        {
            return Start(parentWindow, embeddedBrowserEngine, mobileRouting, null, parms, formType);
        }

        /// <summary>
        /// Starts the specified parent window.
        /// </summary>
        /// <param name="parentWindow">The parent window.</param>
        /// <param name="embeddedBrowserEngine">The embedded browser engine.</param>
        /// <param name="mobileRouting">The mobile routing.</param>
        /// <param name="state">The state.</param>
        /// <param name="parms">The parms.</param>
        /// <param name="formType">Type of the form.</param>
        /// <returns>IPrmForm.</returns>
        public static IPrmForm Start(IWin32Window parentWindow, EmbeddedBrowserEngine embeddedBrowserEngine, string mobileRouting, string state, object[] parms, Type formType)
        {
            return Start(parentWindow, embeddedBrowserEngine, mobileRouting, state, parms, formType, null);
        }

        /// <summary>
        /// Starts the specified parent window.
        /// </summary>
        /// <param name="parentWindow">The parent window.</param>
        /// <param name="embeddedBrowserEngine">The embedded browser engine.</param>
        /// <param name="mobileRouting">The mobile routing.</param>
        /// <param name="state">The state.</param>
        /// <param name="parms">The parms.</param>
        /// <param name="formType">Type of the form.</param>
        /// <param name="browserControl">The browser control.</param>
        /// <returns>IPrmForm.</returns>
        public static IPrmForm Start(IWin32Window parentWindow, EmbeddedBrowserEngine embeddedBrowserEngine, string mobileRouting, string state, object[] parms, Type formType, ControlMobileBrowser browserControl)
        {
            // Builds the routing by name and hands it the window, control, form type and engine to
            // open itself; a null browserControl is passed on as is.
            IMobileRouting imr = MobileRoutingFactory.LoadMobileRouting(mobileRouting, state, parms);
            return imr.Start(parentWindow, browserControl, formType, embeddedBrowserEngine);
        }

        /// <summary>
        /// The StartDialog overloads mirror Start, filling missing arguments with null, and return
        /// the DialogResult from the routing.
        /// </summary>
        public static DialogResult StartDialog(IWin32Window parentWindow, EmbeddedBrowserEngine embeddedBrowserEngine, string mobileRouting, object[] parms)
        {
            return StartDialog(parentWindow, embeddedBrowserEngine, mobileRouting, null, parms);
        }

        public static DialogResult StartDialog(IWin32Window parentWindow, EmbeddedBrowserEngine embeddedBrowserEngine, string mobileRouting, string state, object[] parms)
        {
            return StartDialog(parentWindow, embeddedBrowserEngine, mobileRouting, state, parms, null);
        }
        public static DialogResult StartDialog(IWin32Window parentWindow, EmbeddedBrowserEngine embeddedBrowserEngine, string mobileRouting, object[] parms, Type formType)
        {
            return StartDialog(parentWindow, embeddedBrowserEngine, mobileRouting, null, parms, formType);
        }

        public static DialogResult StartDialog(IWin32Window parentWindow, EmbeddedBrowserEngine embeddedBrowserEngine, string mobileRouting, string state, object[] parms, Type formType)
        {
            return StartDialog(parentWindow, embeddedBrowserEngine, mobileRouting, state, parms, formType, null);
        }

        public static DialogResult StartDialog(IWin32Window parentWindow, EmbeddedBrowserEngine embeddedBrowserEngine, string mobileRouting, string state, object[] parms, Type formType, ControlMobileBrowser browserControl)
        {
            IMobileRouting imr = MobileRoutingFactory.LoadMobileRouting(mobileRouting, state, parms);
            return imr.StartDialog(parentWindow, browserControl, formType, embeddedBrowserEngine);
        }
        #endregion

        /// <summary>
        /// Releases the unmanaged resources used by the Control and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed teardown only; each external step is wrapped so one failing dispose does not
            // stop the rest.
            if (disposing)
            {
                // Set first so any Navigate arriving during teardown returns at once.
                _isDisposing = true;
                if (components != null)
                {
                    components.Dispose();
                }

                // first let others know we are no longer viable
                if (_iMobileRouting != null)
                {
                    // The current routing is disposed and cleared even if its Dispose throws.
                    try
                    {
                        _iMobileRouting.Dispose();
                    }
                    catch
                    {
                        
                    }
                    finally
                    {
                        _iMobileRouting = null;
                    }
                   
                }
                // continue to unwind
                if (_backStack != null)
                {
                    // Pops every history entry and disposes the non-null ones; an exception on one
                    // entry is swallowed and the loop continues.
                    while (_backStack.Count > 0)
                    {
                        try
                        {
                            var iBrowserRouting = _backStack.Pop();
                            if (iBrowserRouting != null)
                            {
                                iBrowserRouting.Dispose();
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                if (bridgeContext != null)
                {
                    try
                    {
                        bridgeContext?.Dispose();
                    }
                    catch
                    {
                    }
                }

                // may be used later...
                if (_controlPrmBrowser != null)
                {
                    // Clears the pooled browser's back-reference to this control.
                    _controlPrmBrowser.MobileBrowser = null;
                }

                if (_mobileBrowser != null)
                {
                    try
                    {
                        var control = _mobileBrowser.Browser as Control;
                        // Removing the control from Controls first means base.Dispose, which
                        // disposes child controls, does not dispose it again.
                        if (control != null && Controls.Contains(control))
                        {
                            Controls.Remove(control);
                        }
                        // Only disposed if the pooled browser object implements IDisposable.
                        var disposable = _mobileBrowser as IDisposable;
                        if (disposable != null)
                        {
                            disposable.Dispose();
                        }
                    }
                    catch (Exception)
                    {
                        
                    }
                    finally
                    {
                        _mobileBrowser = null;
                    }
                   
                }



                // Dropped last so nothing after this point reaches the browser or the thread's
                // manager.
                _controlPrmBrowser = null;
                _mobileBrowserManager = null;
            }
            base.Dispose(disposing);
        }
    }
}
