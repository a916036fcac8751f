/*
 * Hosts a single-page web app inside a WinForms user control, using either a CefSharp Chromium
 * browser or the Internet Explorer WebBrowser control, and drives it through IMobileRouting
 * objects that each describe one page state. The constructor picks the engine, creates the browser
 * and a JS bridge, and subscribes to the page's "navigate" and "change" bridge events. LoadData
 * resolves a routing and calls Navigate, which unloads the previous routing, records the new one
 * on a back stack, initializes it against the bridge, builds a login URL and either loads that URL
 * (first call) or fires a bridge "navigate" event (later calls). NavigateComplete then calls Load
 * on the routing, marshalled to the host form's UI thread when needed, and refreshes the Home and
 * Back buttons. The static Start and StartDialog overloads resolve a routing by name and hand off
 * to that routing's own Start or StartDialog.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Web;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject.CommandLine;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Controllers;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.BusinessObject.Interfaces;
using Newtonsoft.Json;
using JsBridge.Jalderia;
using JsBridge;
using JsBridge.Jalderia.Events;
using cyviRix.Prm.Client.UI.Mobile.BridgeEvents;
using JsBridge.Interfaces;
using cyviRix.Prm.BusinessObject.MobileLib;
using ChromeBrowser;
using cyviRix.Prm.BusinessObject.MobileLib.Routes;
using System.Linq;
using System.ComponentModel;

namespace cyviRix.Prm.Client.UI.Mobile
{
    /// <summary>
    /// Outside design mode, only the browser field matching _embeddedBrowserEngine is created; the
    /// other one stays null, and engine-specific code paths rely on that pairing.
    /// </summary>
    public class ControlMobileBrowser : PrmDOUserControl, IFormCloseControl, IControlMobileBrowser
    {
        /// <summary>
        /// Engine used by the constructors that take no engine argument.
        /// </summary>
        public const EmbeddedBrowserEngine DefaultBrowserEngine = EmbeddedBrowserEngine.CefSharp;
        /// <summary>
        /// Full login URL from the most recent Navigate; the debug actions reuse it to open the
        /// same page outside the control.
        /// </summary>
        protected string _url;
        /// <summary>
        /// Routing currently shown; null until set by a constructor, by LoadData from
        /// MobileRoutingName, or by Navigate.
        /// </summary>
        protected IMobileRouting _iMobileRouting;
        protected PrmChromeBrowser _chromeBrowser;
        protected PrmWebBrowserNet webBrowser;
        protected EmbeddedBrowserEngine _embeddedBrowserEngine;

        /// <summary>
        /// Readonly, so it is assigned once in the constructor; in design mode it stays null, so
        /// members that use it assume a runtime instance.
        /// </summary>
        private readonly IJsBridgeContext bridgeContext;

        private PrmToolStrip _toolStripNavigate;
        private PrmToolStripButton buttonHome;
        private PrmToolStripButton buttonBack;

        /// <summary>
        /// True until the first NavigateComplete runs; Navigate uses it to choose between loading
        /// the full URL and firing a bridge event into the already loaded page.
        /// </summary>
        private bool _initialLoad = true;
        /// <summary>
        /// History of routings with the current one on top; compared by reference, so navigating
        /// again to the routing already on top does not add a second entry.
        /// </summary>
        private readonly Stack<IMobileRouting> _backStack = new Stack<IMobileRouting>();

        /// <summary>
        /// Passed as the third element of the parameter array when SetupMobileRoute opens a new
        /// routing.
        /// </summary>
        public MobilePageOptions mobilePageOptions;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Static, so every instance writes to the same "Browser" trace source.
        /// </summary>
        protected static PrmTracing trace = new PrmTracing("Browser");

        public ControlMobileBrowser() : this(DefaultBrowserEngine) { }
        public ControlMobileBrowser(EmbeddedBrowserEngine embeddedBrowserEngine)
            : base()
        {

            // Runs first so the layout settings are applied before the browser control is added to
            // Controls.
            this.InitializeComponent();

            _embeddedBrowserEngine = embeddedBrowserEngine;

            //translation does not have a DesignerMode, so the first part of this is skipped when desiger and translation is active.
            if (!this.DesignMode)
            {
                // An application-wide forced engine overrides the argument, so a caller asking for
                // one engine may get the other.
                var forcedEngine = PrmApplication.ApplicationContext.GetForcedEmbeddedBrowserEngine();
                if (forcedEngine.HasValue)
                {
                    this._embeddedBrowserEngine = forcedEngine.Value;
                }
                // Both engines share the same serializer settings for bridge payloads.
                var jsonSettings = DefaultJsonSerializerSettings.Create();

                switch (_embeddedBrowserEngine)
                {
                    case EmbeddedBrowserEngine.CefSharp:
                        _chromeBrowser = new PrmChromeBrowser();
                        // Back reference so the Chromium wrapper can reach this control.
                        _chromeBrowser.MobileBrowser = this;
                        this.Controls.Add(_chromeBrowser);
                        // The CefSharp bridge wraps the inner Browser object, whereas the IE
                        // bridge below wraps the WebBrowser control itself.
                        bridgeContext = new PrmJsBridgeContext(_chromeBrowser.Browser, jsonSettings);

                        break;

                    case EmbeddedBrowserEngine.InternetExplorer:
                        webBrowser = new PrmWebBrowserNet();
                        webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
                        webBrowser.Location = new System.Drawing.Point(0, 0);
                        webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
                        webBrowser.Name = "webBrowser";
                        webBrowser.Size = new System.Drawing.Size(466, 381);
                        webBrowser.TabIndex = 0;
                        // Only the IE path hooks DocumentCompleted, where the script error handler
                        // gets attached.
                        webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
                        this.Controls.Add(webBrowser);
                        bridgeContext = new PrmJsBridgeContext(webBrowser, jsonSettings);
                        break;

                    default:
                        // Any other enum value fails at construction, before a bridge exists.
                        throw new DeveloperException("Unknown embedded browser engine: " + _embeddedBrowserEngine.ToString());
                }
                // Page scripts raising "navigate" reach SetupMobileRoute and "change" reach
                // MobileChange, with payloads deserialized into the wrapper types.
                bridgeContext.AddEventListener<NavigateCommandWrapper>("navigate", this.SetupMobileRoute);
                bridgeContext.AddEventListener<ChangeNotificationWrapper>("change", this.MobileChange);
            }
        }
        /// <summary>
        /// Raised at the very start of each Navigate call, before the disposal check.
        /// </summary>
        public event NavigatedEventHandler Navigated;
        public event ChangedEventHandler Changed;
        public ControlMobileBrowser(IMobileRouting mobileRouting) : this(mobileRouting, DefaultBrowserEngine) { }
        /// <summary>
        /// The engine constructor runs first, so browser and bridge exist before the routing is
        /// stored.
        /// </summary>
        public ControlMobileBrowser(IMobileRouting mobileRouting, EmbeddedBrowserEngine embeddedBrowserEngine)
            : this(embeddedBrowserEngine)
        {
            if (mobileRouting == null)
                throw new ArgumentNullException(nameof(mobileRouting));
            this._iMobileRouting = mobileRouting;
            // Appends the routing's runtime type name; for a routing of class X the name becomes
            // "ControlMobileBrowser-X".
            if (mobileRouting is IMobileRouting)
                Name += "-" + mobileRouting.GetType().Name;
        }

        /// <summary>
        /// Entry point once the control is hosted: checks configuration, optionally builds the
        /// toolbar, resolves the routing and navigates to it.
        /// </summary>
        public override void LoadData()
        {
            try
            {
                // A port of zero means the mobile server is not configured; the form is closed and
                // no navigation happens.
                if (PrmApplication.RuntimeContext.MobilePort == 0)
                {
                    MessageBox.Show(this, "The Mobile Server is not configured.  Any mobile functions are not available", "Configuration Error");
                    this.ParentForm.Close();
                    return;
                }
                base.LoadData();
                // The toolbar is built only for the IE engine and only when RemoveToolStrips is
                // false.
                if (RemoveToolStrips == false && _embeddedBrowserEngine == EmbeddedBrowserEngine.InternetExplorer)
                    SetupToolStrips();
                // needed when the navigate is coming from the cmd line
                if (this._iMobileRouting == null && MobileRoutingName != null)
                    this._iMobileRouting = MobileRoutingFactory.LoadMobileRouting(MobileRoutingName, MobileRoutingParameters);
                // Uses the routing from the constructor or the one just resolved from
                // MobileRoutingName.
                Navigate(this._iMobileRouting);
            }
            catch (System.Exception exc)
            {
                // Shows the error and rethrows, so the caller still sees the failure.
                ExceptionUI.DisplayException(exc);
                throw;
            }
        }
        /// <summary>
        /// Central navigation step used by LoadData, reload, bridge requests and the Home and Back
        /// buttons; all work runs inside HandleActionException.
        /// </summary>
        public void Navigate(IMobileRouting mobileRouting)
        {
            this.HandleActionException(() =>
            {
                if (Navigated != null)
                {
                    Navigated(this, new NavigatedEventArgs(mobileRouting));
                }
                if (this.IsDisposed || Disposing)
                    return;

                // When the target routing differs from the current one, the current one is
                // unloaded first. Off the UI thread, the unload is queued with BeginInvoke, so it
                // can run after the new routing has already been assigned below, so the lambda
                // unloads the routing captured before that assignment.
                if (_iMobileRouting != null && !object.ReferenceEquals(_iMobileRouting, mobileRouting))
                {
                    if (this.HostForm.InvokeRequired)
                    {
                        var previousRouting = _iMobileRouting;
                        this.HostForm.BeginInvoke((Action)(() =>
                        {
                            this.HandleActionException(() =>
                            {
                                previousRouting.Unload();
                            });
                        }), null);
                    }
                    else
                    {
                        _iMobileRouting.Unload();
                    }
                }
                this._iMobileRouting = mobileRouting;
                // Push only when the top differs, so a Back click (which pops first) or a reload
                // of the same routing leaves the stack unchanged.
                if (_backStack.Any() == false || !object.ReferenceEquals(_backStack.Peek(), _iMobileRouting))
                {
                    _backStack.Push(_iMobileRouting);
                }

                // Init runs only when this routing is not already the bridge sink, so
                // re-navigating the same routing skips it.
                if (!object.ReferenceEquals(this.bridgeContext.CurrentSink, _iMobileRouting))
                {
                    this.bridgeContext.CurrentSink = _iMobileRouting;

                    // only run init if current sink is setup
                    // Will block on a modal window

                    if (!_iMobileRouting.Init(HostForm, bridgeContext))
                    {
                        // A false return from Init closes the form and skips building the URL and
                        // loading the page.
                        this.ParentForm.Close();
                        return;
                    }
                }



                // State and options JSON go both into the URL and, through RenameControl, into the
                // form's switch name.
                string state = _iMobileRouting.State;
                string redirectOptions = _iMobileRouting.GetStateOptionsJson();

                // Only appserver and redirectOpts are URL-encoded; the other values are inserted
                // as they are, and the login parameters follow the "#/desktoplogin" fragment.
                _url = $"{MobileSetup.PrmWebIndexUrl}" +
                    $"?isPrm=true" +
                    $"#/desktoplogin?" +
                    $"clientid={PrmApplication.RuntimeContext.CustomerNumber}" +
                    $"&deviceid={PrmApplication.RuntimeContext.MobileDeviceId}" +
                    $"&username={PrmApplication.RuntimeContext.User.Login}" +
                    $"&userid={PrmApplication.RuntimeContext.CurrentUserGuid}" +
                    $"&appserver={HttpUtility.UrlEncode($"{PrmApplication.RuntimeContext.MobileUrl}")}" +
                    $"&jwt={PrmApplication.RuntimeContext.MobileToken}" +
                    $"&redirectState={state}" +
                    $"&redirectOpts={HttpUtility.UrlEncode(redirectOptions)}";

                RenameControl(_iMobileRouting, redirectOptions);

                // The first navigation loads the full page; later ones reuse the loaded page and
                // pass the new state over the bridge.
                if (_initialLoad)
                {
                    if (trace.IsTraceInformationEnabled) trace.TraceInformation("InitUI opening URL {0}", MobileSetup.PrmWebIndexUrl);

                    switch (_embeddedBrowserEngine)
                    {
                        case EmbeddedBrowserEngine.InternetExplorer:
                            this.webBrowser.NavigateToUrl(_url, null);
                            break;
                        case EmbeddedBrowserEngine.CefSharp:
                            // A null support-mode setting is treated as false.
                            this._chromeBrowser.IsCefSupportMode = PrmApplication.ApplicationContext.GetIsCefSupportMode() ?? default(bool);
                            // A per-user property turns on debugging; the callback opens the
                            // current URL, with the session id inserted, through the shell.
                            var isdebugingchrome = ((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).GetProperty<bool>("Allow Chrome Debuging");
                            _chromeBrowser.updateDebuging(isdebugingchrome,()=>
                            {
                                Process.Start(SetupDebugUrl(_url));
                            });
                            // Console, load-error and status handlers are attached only when
                            // debugging is allowed.
                            if (isdebugingchrome)
                            {
                                this._chromeBrowser.Browser.ConsoleMessage += Browser_ConsoleMessage;
                                this._chromeBrowser.Browser.LoadError += Browser_LoadError;
                                this._chromeBrowser.Browser.StatusMessage += Browser_StatusMessage;
                            }
                            // A false return defers completion: ChromeNavigated is subscribed to
                            // call NavigateComplete later, and the return skips the call at the
                            // end.
                            if (!_chromeBrowser.NavigateToUrl(_url))
                            {
                                _chromeBrowser.Navigated += ChromeNavigated;
                                return;
                            }
                            break;
                        default:
                            throw new DeveloperException("Unknown embedded browser engine: " + _embeddedBrowserEngine.ToString());
                    }
                }
                else
                {
                    // The page receives the new state and options and performs the route change in
                    // place.
                    this.bridgeContext.FireEvent("navigate", new { State = state, Options = redirectOptions });
                }

                // Reached for IE, for CefSharp when NavigateToUrl returned true, and for every
                // non-initial navigation.
                NavigateComplete();
            });
        }

        /// <summary>
        /// Logs non-empty status text to the "CefConsole" logger, prefixed with the current
        /// routing's type name or "unknown".
        /// </summary>
        private void Browser_StatusMessage(object sender, CefSharp.StatusMessageEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(e.Value))
                {
                    //Issue #533 Handling null reference exception in the browser stataus message popepr
                    string detailedMsg = (_iMobileRouting?.GetType()?.Name ?? "unknown") +
                                         "  Status Message: " + e.Value;
                    log4net.ILog logger = cyviRix.Framework.Util.Logging
                                                 .GetLogger("CefConsole", log4net.Core.Level.Info);
                    logger.Info(detailedMsg);
                }
            }
            catch
            {
                //this is to log browser console errors. We do not want any crashes in the logging code link this one
            }
        }
        /// <summary>
        /// Logs each load error with its numeric code and text; any exception inside is swallowed.
        /// </summary>
        private void Browser_LoadError(object sender, CefSharp.LoadErrorEventArgs e)
        {
            try
            {
                //Issue #533 Handling null reference exception in the browser stataus message popepr
                string detailedMsg = (_iMobileRouting?.GetType()?.Name ?? "unknown") +
                                     "  ERROR CODE: "+e.ErrorCode.ToString() +" (" + e.ErrorText + ")";
                log4net.ILog logger = cyviRix.Framework.Util.Logging
                                             .GetLogger("CefConsole", log4net.Core.Level.Info);
                logger.Info(detailedMsg);
            }
            catch
            {
                //this is to log browser console errors. We do not want any crashes in the logging code link this one
            }
        }
        private void Browser_ConsoleMessage(object sender, CefSharp.ConsoleMessageEventArgs e)
        {
            try
            {
                // Messages exactly equal to this text are dropped without logging.
                if(e.Message == "DralanoCache-Lists-Http")
                {
                    return;
                }
                string detailedMsg;

                //Issue #533 Handling null reference exception in the browser stataus message popepr
                var currentBridgeSink= _iMobileRouting?.GetType()?.Name ?? "unknown";
                // A logged script object shows up as "[object Object]", so source and line are
                // added to help locate it.
                if (e.Message== "[object Object]")
                {
                    //something like Error: listOptions is not defined( DralanoCache - Lists - Http line 305)
                    detailedMsg = currentBridgeSink + "[Possible load error]  Message: " + e.Message + " (" + e.Source + ":" + e.Line +")";
                }
                else
                {
                    //something like DevTools listening on ws:/0.0.0.0:44097 / devtools / browser
                    detailedMsg = currentBridgeSink + "  Message: " + e.Message + " (" + e.Source + ")";
                }
                log4net.ILog logger = cyviRix.Framework.Util.Logging
                                             .GetLogger("CefConsole", log4net.Core.Level.Info);
                logger.Info(detailedMsg);
            }
            catch
            {
                //this is to log browser console errors. We do not want any crashes in the logging code link this one
            }
        }

        /// <summary>
        /// One-shot handler: it unsubscribes first so a later navigation event does not run
        /// NavigateComplete again.
        /// </summary>
        public void ChromeNavigated(object sender, System.EventArgs e)
        {
            _chromeBrowser.Navigated -= ChromeNavigated;
            NavigateComplete();
        }
        /// <summary>
        /// Finishes a navigation: marks the initial load done, loads the routing, focuses the
        /// control and refreshes the buttons.
        /// </summary>
        public void NavigateComplete()
        {
            this.HandleActionException(() =>
            {
                // Cleared before the disposal check, so later Navigate calls use the bridge event
                // path even if this call returns early.
                _initialLoad = false;
                if (this.IsDisposed || Disposing)
                    return;
                // Off the UI thread, the work is queued with BeginInvoke, which does not wait, so
                // this method returns before Load runs.
                if (this.HostForm.InvokeRequired)
                {
                    this.HostForm.BeginInvoke((Action)(() =>
                      this.HandleActionException(() =>
                      {
                          _iMobileRouting.Load();
                          if (RemoveToolStrips == false)
                              EnsureBackButton();
                          this.Focus();
                      })), null);
                }
                else
                {
                    _iMobileRouting.Load();
                    this.Focus();

                    if (RemoveToolStrips == false)
                        EnsureBackButton();
                }
            });
        }

        public void ReloadCurrentPage()
        {
            // Resets and reinits the bridge. the current page does an initialze so that the page can be reused
            this.bridgeContext.Initialize();
            // Same routing: no unload and no push; after the first load the page receives a bridge
            // "navigate" event rather than a new URL.
            Navigate(this._iMobileRouting);
        }

        /// <summary>
        /// Replaces the "$cmb$" suffix of the form's switch name; for example "Orders$cmb$A|{}"
        /// with state B and options {"x":1} becomes "Orders$cmb$B|{"x":1}".
        /// </summary>
        private void RenameControl(IMobileRouting mr, string redirectOptions)
        {
            var name = this.ParentForm.FormSwitchName;
            var i = name.IndexOf("$cmb$", StringComparison.InvariantCulture);

            // Only a marker after index zero is stripped; a name that starts with the marker is
            // kept whole and the new suffix is appended to it.
            if (i > 0)
                name = name.Substring(0, i);

            // This is a hack. We are encoding the mobile options state into the name of the data window
            // because of our method of form rerouting used for forms with data in the form
            this.ParentForm.FormSwitchName = string.Format("{0}{1}{2}|{3}",
                name,
                "$cmb$",
                mr.State,
                redirectOptions);
        }

        /// <summary>
        /// Inserts the session id as the first query parameter; for "index?isPrm=true#/x" the
        /// result is "index?CustomSessionId=S&amp;isPrm=true#/x".
        /// </summary>
        private string SetupDebugUrl(string url)
        {
            int index = url.IndexOf('?');
            // A URL without a query string is returned unchanged.
            if (index == -1)
                return url; // no query string

            string debugQueryParameters = $"CustomSessionId={global::Framework.WCFExtensions.ExceptionMarshallingMessageInspector.CustomSessionId}&";

            return url.Insert(index + 1, debugQueryParameters);
        }

        /// <summary>
        /// Both buttons start disabled until EnsureBackButton runs; the toolbar goes into the
        /// parent form's top panel, so ParentForm must already be set.
        /// </summary>
        private void SetupToolStrips()
        {
            _toolStripNavigate = new PrmToolStrip();

            buttonHome = new PrmToolStripButton(name: "butttonHome", clickHandler: this.buttonHome_Click)
            {
                AutoSize = true,
                DisplayStyle = ToolStripItemDisplayStyle.Image,
                Enabled = false,
                Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.Images.home24.png", "cyviRix.Prm.Client.Data", true),
                ToolTipText = "Go to the Home page"
            };
            buttonBack = new PrmToolStripButton(name: "Back", clickHandler: this.buttonBack_Click)
            {
                AutoSize = true,
                DisplayStyle = ToolStripItemDisplayStyle.Image,
                Enabled = false,
                Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.Images.backarrow24.png", "cyviRix.Prm.Client.Data", true),
                ToolTipText = "Back to the previous page"
            };

            _toolStripNavigate.Items.AddRange(new ToolStripItem[] { buttonHome, buttonBack });

            this.ParentForm.ToolStripContainer.TopToolStripPanel.Controls.Add(_toolStripNavigate);

            if (_embeddedBrowserEngine == EmbeddedBrowserEngine.InternetExplorer)
                webBrowser.IsWebBrowserContextMenuEnabled = false;
        }

        /// <summary>
        /// Home is enabled with at least one entry and Back with at least two; with one entry, Home
        /// is on and Back is off.
        /// </summary>
        private void EnsureBackButton()
        {
            if (buttonHome != null)
                buttonHome.Enabled = _backStack.Count > 0;
            if (buttonBack != null)
                buttonBack.Enabled = _backStack.Count > 1;
        }
        /// <summary>
        /// The same object as ParentForm, exposed as IPrmForm; Navigate uses it for the thread
        /// checks and for routing Init.
        /// </summary>
        public IPrmForm HostForm
        {
            get { return this.ParentForm; }
        }

        public PrmForm ParentForm {
            get {
                return base.ParentForm;
            }
            // For CefSharp, the form is passed to the Chromium wrapper before the base property is
            // set.
            set {
                if (this._embeddedBrowserEngine == EmbeddedBrowserEngine.CefSharp)
                    this._chromeBrowser.ParentForm = value;
                base.ParentForm = value;
            }
        }

        public bool AutoSizing
        {
            get { return false; }
        }
        public IMobileRouting MobileRouting
        {
            get { return _iMobileRouting; }
        }

        /// <summary>
        /// Used by LoadData only when no routing object was supplied.
        /// </summary>
        public string MobileRoutingName { get; set; }
        public object[] MobileRoutingParameters { get; set; }

        /// <summary>
        /// When true, no toolbar is built and the button refresh is skipped.
        /// </summary>
        public bool RemoveToolStrips { get; set; }

        /// <summary>
        /// Runs an action; if the control is already disposed, the exception is reported and
        /// swallowed, otherwise it is shown and rethrown.
        /// </summary>
        private void HandleActionException(Action a)
        {
            try
            {
                a();
            }
            catch (System.Exception exc)
            {
                if (this.IsDisposed || Disposing)
                {
                    ExceptionUI.ReportException(exc, null, "ContorlMobileBrowser was disposed and a navigate was called");
                }
                else
                {
                    ExceptionUI.DisplayException(exc);
                    throw;
                }
            }
        }
        /// <summary>
        /// Attaches the script error handler to the window each time a document finishes loading.
        /// </summary>
        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.webBrowser.Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
        }

        private void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            if (trace.IsTraceErrorEnabled) trace.TraceError("Error from {0} line {1} {2}",
                e.Url, e.LineNumber, e.Description);

            // Marking the error handled stops IE from showing its own script error dialog, so
            // errors only reach the trace.
            e.Handled = true;
        }

        /// <summary>
        /// Opens the current URL, with the session id inserted, in iexplore.exe; quoting keeps the
        /// '&amp;' and '#' characters inside one argument.
        /// </summary>
        private void miOpenIE_Click(object sender, EventArgs e)
        {
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = "iexplore.exe";
            psi.Arguments = "\"" + SetupDebugUrl(_url) + "\"";
            Process.Start(psi);
        }

        /// <summary>
        /// Opens the same debug URL through the shell's default handler.
        /// </summary>
        private void miOpenDB_Click(object sender, EventArgs e)
        {
            Process.Start(SetupDebugUrl(_url));
        }

        /// <summary>
        /// Pops and disposes every entry except the bottom one, then navigates to it; for stack
        /// A,B,C (C on top), C and B are disposed and A is shown.
        /// </summary>
        private void buttonHome_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                if (_backStack.Count > 1)
                {
                    var first = _backStack.Pop();

                    while (_backStack.Count > 1)
                    {
                        first.Dispose();
                        first = _backStack.Pop();
                    }
                    first.Dispose();
                }
                Navigate(_backStack.Peek());
            }
        }
        /// <summary>
        /// Pops and disposes the top routing and navigates to the one beneath it; with a single
        /// entry, nothing happens.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                if (_backStack.Count > 1)
                {
                    IMobileRouting mr = _backStack.Pop();
                    mr.Dispose();
                    Navigate(_backStack.Peek());
                }
            }
        }
        #region PrmControl
        protected override void Dispose(bool disposing)
        {
            // Disposal of the browser, current routing, bridge and back-stack entries below runs
            // whether or not disposing is true.
            if (disposing && (components != null)) //issue #1410 - we must dispose of all embedded objects even when we alredy in the process of disposing
            {
                components.Dispose();
            }

            if (_chromeBrowser != null)
                _chromeBrowser.Dispose();
            if (_iMobileRouting != null)
                _iMobileRouting.Dispose();

            if (bridgeContext != null)
            {
                bridgeContext.Dispose();
            }
            if (_backStack != null)
            {
                foreach (var child in _backStack)
                {
                    child.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "ControlMobileBrowser";
            this.Size = new System.Drawing.Size(350, 310);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Forwards a page "change" notification to Changed subscribers; with none, it is dropped.
        /// </summary>
        private void MobileChange(ChangeNotificationWrapper changedObjectBridgeEvent)
        {
            // here forward the notification, if someone subscribes
            if (Changed != null)
            {
                this.Changed(this, new ChangedEventArgs(changedObjectBridgeEvent));
            }
        }

        /// <summary>
        /// A child-state request without a list control name is first offered to the current
        /// routing; if SwitchState accepts it, the same routing is re-navigated in place.
        /// </summary>
        private void SetupMobileRoute(NavigateCommandWrapper bridgeEvent)
        {
            if (this.MobileRouting != null)
            {
                if (bridgeEvent.Command.IsChildState && bridgeEvent.Command.ListUiControlName == null)
                {
                    if (this.MobileRouting.SwitchState(bridgeEvent.Command))
                    {
                        this.Navigate(this._iMobileRouting);
                        return;
                    }
                }
            }

            var uiname = bridgeEvent.Command.ListUiControlName;
            var state = bridgeEvent.Command.State;
            // The routing factory receives the command options, the page options and this
            // control's mobilePageOptions, in that order.
            object[] parms = new object[] { bridgeEvent.Command.Options, bridgeEvent.Command.PageOptions, this.mobilePageOptions };

            // Otherwise a routing is resolved by name and started with this control passed as the
            // browser control.
            Start(ParentForm, _embeddedBrowserEngine, uiname, state, parms, null, this);
        }
        #region routing static
        /// <summary>
        /// The shorter overloads pass null for the missing state, form type and browser control.
        /// </summary>
        public static IPrmForm Start(IWin32Window parentWindow, EmbeddedBrowserEngine embeddedBrowserEngine, string mobileRouting, object[] parms)
        {
            return Start(parentWindow, embeddedBrowserEngine, mobileRouting, null, parms);
        }

        public static IPrmForm Start(IWin32Window parentWindow, EmbeddedBrowserEngine embeddedBrowserEngine, string mobileRouting, string state, object[] parms)
        {
            return Start(parentWindow, embeddedBrowserEngine, mobileRouting, state, parms, null);
        }
        public static IPrmForm Start(IWin32Window parentWindow, EmbeddedBrowserEngine embeddedBrowserEngine, string mobileRouting, object[] parms, Type formType)
        {
            return Start(parentWindow, embeddedBrowserEngine, mobileRouting, null, parms, formType);
        }

        public static IPrmForm Start(IWin32Window parentWindow, EmbeddedBrowserEngine embeddedBrowserEngine, string mobileRouting, string state, object[] parms, Type formType)
        {
            return Start(parentWindow, embeddedBrowserEngine, mobileRouting, state, parms, formType, null);
        }
        /// <summary>
        /// The factory builds the routing from its name, state and parameters, and the routing's
        /// own Start opens it.
        /// </summary>
        public static IPrmForm Start(IWin32Window parentWindow, EmbeddedBrowserEngine embeddedBrowserEngine, string mobileRouting, string state, object[] parms, Type formType, ControlMobileBrowser browserControl)
        {
            IMobileRouting mr = MobileRoutingFactory.LoadMobileRouting(mobileRouting, state, parms);
            return mr.Start(parentWindow, browserControl, formType, embeddedBrowserEngine);
        }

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

        /// <summary>
        /// Same resolution as Start, but returns the dialog result from the routing's StartDialog.
        /// </summary>
        public static DialogResult StartDialog(IWin32Window parentWindow, EmbeddedBrowserEngine embeddedBrowserEngine, string mobileRouting, string state, object[] parms, Type formType, ControlMobileBrowser browserControl)
        {
            IMobileRouting mr = MobileRoutingFactory.LoadMobileRouting(mobileRouting, state, parms);
            return mr.StartDialog(parentWindow, browserControl, formType, embeddedBrowserEngine);
        }
        #endregion

        public delegate void ChangedEventHandler(object sender, ChangedEventArgs e);

        public delegate void NavigatedEventHandler(object sender, NavigatedEventArgs e);
    }

    /// <summary>
    /// Carries the bridge change payload to Changed subscribers.
    /// </summary>
    public class ChangedEventArgs : EventArgs
    {
        public ChangedEventArgs(ChangeNotificationWrapper changedObject)
        {
            this.ChangedObject = changedObject;
        }
        public ChangeNotificationWrapper ChangedObject { get; set; }
    }

    /// <summary>
    /// Carries the routing that Navigate is about to show.
    /// </summary>
    public class NavigatedEventArgs : EventArgs
    {
        public NavigatedEventArgs(IMobileRouting mobileRouting)
        {
            this.MobileRouting = mobileRouting;
        }
        public IMobileRouting MobileRouting { get; set; }
    }
}
