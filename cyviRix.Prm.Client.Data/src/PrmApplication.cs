/*
 * Holds the client's process-wide application context as one shared instance, together with the
 * static state the UI reads from it: runtime context, current user, security access list,
 * settings, branding and auto-complete lists. The constructor loads branding resources, exe
 * configuration, hidden-feature flags and a startup system snapshot. InitRuntimeContext then
 * builds the runtime context from connection values, and Login authenticates and points the server
 * at the returned database string. InitDatabase loads the current user and diagnosis lists and
 * hooks Application.Idle. From then on each idle pass may start a background thread that polls
 * master-server and job-engine status and raises ApplicationServerStatus. The remaining methods
 * produce diagnostic text on memory, uptime, versions and system resources.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Security;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Deployment.Application;

using Framework.Util;
using Framework.WCFExtensions;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.PDFAttachment;
using cyviRix.FrameworkBO.Util;
using cyviRix.Framework.Context;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Security;
using cyviRix.Framework.Service;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data.Properties;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using log4net;
using Neo.Core;
using Neo.Framework;
using WUApiLib;
using TXTextControl.Proofing;
using System.Linq;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners.PatientFormsService;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Framework.Xml;
using cyviRix.JobEngine.Crosscutting;

namespace cyviRix.Prm.Client.Data
{
    /// <summary>
    /// Implements IApplicationContext as a single shared instance held in _applicationContext. The
    /// constructor is private, so instances come only from InitializeApplicationContext or
    /// InitIntegrationTest, while InitUnitTest can install any other IApplicationContext in its
    /// place.
    /// </summary>
    public class PrmApplication : IApplicationContext
    {
        ///	<summary>
        ///	Shared log4net logger for application
        ///	</summary>
        public static ILog MyAppLogger;

        #region Constants

        /// <summary>
        /// Layout measurements shared by client forms; this class does not scale them by XDPI or
        /// YDPI itself.
        /// </summary>
        public const int STANDARDVERTICALSPACE = 8;
        public const int STANDARDHORIZONTALSPACE = 8;
        public const int TOOLBAR_HEIGHT = 24;
        public const int STANDARDDATEBOXWIDTH = 120;
        public const int STANDARDCONTROLHEIGHT = 24;

        #endregion Constants

        #region Private/Protected Variables

        /// <summary>
        /// Guards the check-and-create in InitializeApplicationContext so that concurrent callers
        /// all receive the same instance.
        /// </summary>
        private static object lockThis = new object();
        /// <summary>
        /// The shared instance returned by ApplicationContext; the test initializers also assign it
        /// directly, bypassing the lock.
        /// </summary>
        private static IApplicationContext _applicationContext = null;

        /// <summary>
        /// Synchronized table behind the object indexer. It is static, so every instance reads and
        /// writes one shared set of values, and RemoveKey deletes from the same table.
        /// </summary>
        protected static Hashtable envs = Hashtable.Synchronized(new Hashtable());
        /// <summary>
        /// Set by InitRuntimeContext and InitUnitTest, which also store it in AppDomain data under
        /// "RuntimeContext"; RuntimeContext returns it, and Login and the status thread read server
        /// details through it.
        /// </summary>
        protected static IClientRuntimeContext _runtimeContext = null;

        /// <summary>
        /// Auto-complete lists keyed by field name. GetAutoComplete and AddAutoComplete create an
        /// empty list for a missing key, DeserializeAutoComplete replaces the whole content, and
        /// SerializeAutoComplete writes it out.
        /// </summary>
        protected static Hashtable autoCompleteHashtable = Hashtable.Synchronized(new Hashtable());

        /// <summary>
        /// Both lists are filled from GenericDiagnosis in InitDatabase and remain null before that
        /// call.
        /// </summary>
        List<string> lactationDiagnosisList;
        List<string> pregnancyDiagnosisList;

        /// <summary>
        /// Created once in the constructor; GetMemoryStats sums its subscriber lists to report the
        /// notification subscription count.
        /// </summary>
        protected ApplicationNotificationFactory applicationNotificationFactory;

        #endregion Private/Protected Variables

        /// <summary>
        /// Raised through RaiseUnhandledException; the idle handler routes its exceptions here with
        /// isTerminating false instead of letting them reach the message loop.
        /// </summary>
        public event UnhandledExceptionEventHandler UnhandledException;

        #region Properties

        ///	<summary>
        ///	Set custom cursors if any are used
        ///	</summary>
        private PrmCustomCursors _customCursors = new PrmCustomCursors();
        public PrmCustomCursors CustomCursors { get { return this._customCursors; } }
        /// <summary>
        /// These branding values are overwritten in the constructor from ResourceLoader product
        /// strings and resource streams, so the initial values are seen only before the first
        /// instance exists.
        /// </summary>
        public static Icon _ProductIcon = null;
        public static Image _ProductMainLogo = null;
        public static Image _ProductLogoSmall = null;
        public static string _ProductNameLong = "_ProductNameLong";
        public static string _ProductNameShort = "_ProductNameShort";
        public static string _CompanyNameShort = "_CompanyNameShort";
        public static string _CaptionPrefix = "_CaptionPrefix";
        public static string _Copyright = " Copyright 2005 - 2010";
        public static string _ThirdPartyCopyrights = " Copyright 2005 - 2010";
        /// <summary>
        /// _SystemInformation holds the latest GetSystemInformation text. _SystemInformationOnStart
        /// is written once, on the first call with saveOnStart true, and is prefixed with "Startup
        /// ".
        /// </summary>
        private static string _SystemInformation = "";
        private static string _SystemInformationOnStart = "";
        private string _DBVersion = "7.0.0.0";
        public string DBVersion { get { return this._DBVersion; } set { this._DBVersion = value; } }
        /// <summary>
        /// Builds a new array on every access, so a caller that changes its copy does not affect
        /// later reads.
        /// </summary>
        public static string[] FormLayoutForms { get { return new string[] { "Patient", "Superbill", "Procedure Detail" }; } }

        private string _ReleaseName;
        public string ReleaseName { get { return this._ReleaseName; } set { this._ReleaseName = value; } }

        private string _SQLVersion;
        public string SQLVersion { get { return this._SQLVersion; } set { this._SQLVersion = value; } }

        private string _SQLVersionNumber;
        public string SQLVersionNumber { get { return this._SQLVersionNumber; } set { this._SQLVersionNumber = value; } }

        private string _ExtraVersion;
        public string ExtraVersion { get { return this._ExtraVersion; } set { this._ExtraVersion = value; } }

        /// <summary>
        /// True when the short company name is null or contains either of two fixed substrings.
        /// Contains compares case-sensitively, and the name comes from the product string loaded in
        /// the constructor.
        /// </summary>
        public bool IsThiscyviRixProductVersion
        {
            get { return _CompanyNameShort == null || _CompanyNameShort.Contains("cyviRix") || _CompanyNameShort.Contains("Dralano"); }
        }

        #endregion Properties

        #region MasterServer/LocalServer Properties

        /// <summary>
        /// applicationServerStatusInterval is added to a TickCount stamp, so it counts
        /// milliseconds. It is read from the ApplicationServerStatus app setting and is 0 when the
        /// setting is absent, in which case any idle pass after TickCount moves past the stamp
        /// starts a status check.
        /// </summary>
        protected int applicationServerStatusInterval;
        protected int applicationServerStatusUnits;
        protected int lastApplicationServerStatusTickCount;
        protected int lastApplicationServerStatusUnit;
        /// <summary>
        /// Written only by ApplicationServerStatusThread, and only when the current user's
        /// Status_MasterServer flag is set. It also decides whether the job engine is queried or
        /// reported as not running.
        /// </summary>
        protected bool masterServerConnected;
        public bool MasterServerConnected
        {
            get { return this.masterServerConnected; }
        }
        protected bool localServerConnected;
        public bool LocalServerConnected
        {
            get { return this.localServerConnected; }
        }
        /// <summary>
        /// Set by the status thread: queried from the master server when masterServerConnected is
        /// true, otherwise JobEngineStatus.No.
        /// </summary>
        protected JobEngineStatus jobEngineIsRunning;

        public JobEngineStatus JobEngineIsRunning
        {
            get { return this.jobEngineIsRunning; }
        }

        #endregion

        #region Settings Properties

        ///	<summary>
        ///	Number of times the message can be closed before the "Ignore exception" button is enabled
        ///	</summary>
        public int DisableExceptionIgnoreButtonCount { get; set; }
        /// <summary>
        /// Set together with DisableExceptionIgnoreButtonCount by LoadPracticeSettings. When no
        /// practice settings row exists, they default to false and 5.
        /// </summary>
        public bool DisableInstantMessaging { get; set; }

        #endregion Settings Properties

        #region ApplicationCaching Properties

        /// <summary>
        /// Determines if caching is enabled.
        /// </summary>
        public bool CacheEnabled { get { return false; } }

        #endregion

        #region ClickOnce Properties

        /// <summary>
        /// True when the process was started with an activation context; IsNetworkDeployed asks
        /// ApplicationDeployment directly.
        /// </summary>
        public bool IsClickOnce { get { return AppDomain.CurrentDomain.ActivationContext != null; } }
        public bool IsNetworkDeployed { get { return ApplicationDeployment.IsNetworkDeployed; } }

        #endregion ClickOnce Properties

        // HACK - for unit tests to get up and running
        public static void InitIntegrationTest(IPrmDependencyService dependencyService, string applicationServer, int applicationServerPort, string databaseServer, string databaseName, bool useSsl, Guid userUid, string spreadXml)
        {
            // Builds a real instance and installs it as the shared context before anything reads
            // ApplicationContext; the spread XML comes from the caller instead of the application
            // server.
            PrmApplication prmApplication = new PrmApplication(dependencyService);
            PrmApplication._applicationContext = prmApplication;
            prmApplication.SetSpreadXml(spreadXml);
            // Uses the same keys that InitRuntimeContext hands to
            // ClientRuntimeContext.CreateClientRuntimeContext, with the local and cache entries
            // set to null, 0 or false.
            NameObjectCollection nameObjectCollection = new NameObjectCollection();
            nameObjectCollection.Add("application server", applicationServer);
            nameObjectCollection.Add("remoteport", applicationServerPort);
            nameObjectCollection.Add("database server", databaseServer);
            nameObjectCollection.Add("serverDB", databaseName);
            nameObjectCollection.Add("localDB", null);
            nameObjectCollection.Add("localport", 0);
            nameObjectCollection.Add("isCached", false);
            nameObjectCollection.Add("localAppServer", null);
            nameObjectCollection.Add("localDBServer", null);
            _applicationContext.InitRuntimeContext(nameObjectCollection);
            // Replaces the AppDomain "RuntimeContext" entry that InitRuntimeContext just stored
            // with a server context read from Prm.config in the base directory; the static
            // _runtimeContext still holds the client context.
            ServerRuntimeContext serverRuntimeContext = new ServerRuntimeContext(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Prm.config"));
            AppDomain.CurrentDomain.SetData("RuntimeContext", serverRuntimeContext);
            // Loads the access list for userUid directly from a database context resolved through
            // the dependency service, rather than through the server task that LoadAccessControl
            // runs.
            Framework.Interfaces.IDBContext dBContext = dependencyService.GetInstance<cyviRix.Framework.Interfaces.IDBContext>();
            SecurityAccessControlLoader securityAccessControlLoader = new SecurityAccessControlLoader();
            string accessList = securityAccessControlLoader.GetSAC(dBContext, userUid, false, true);
            prmApplication.sac = new SecurityAccessControl(accessList);

            // The mobile port is two above the application server port, e.g. 8000 gives 8002; the
            // device name, token and API key are fixed test strings.
            int mobileServerPort = applicationServerPort + 2;
            string deviceName = "integrationTestDevice";
            string webToken = "integrationTestWebToken";
            string mobileApiKey = "integrationTestMobileAPIKey";
            _runtimeContext.SetMobile(mobileServerPort, useSsl, deviceName, webToken, mobileApiKey);
        }

        // HACK - for unit tests to get up and running
        public static void InitUnitTest(IClientRuntimeContext clientRuntimeContext, IApplicationContext applicationContext)
        {
            // Installs caller-supplied contexts without constructing PrmApplication, so no
            // branding, configuration, hidden features or system snapshot are loaded.
            _runtimeContext = clientRuntimeContext;
            AppDomain.CurrentDomain.SetData("RuntimeContext", _runtimeContext);
            _applicationContext = applicationContext;
        }

        /// <summary>
        /// Passing null clears the runtime context and unsubscribes the re-authentication handler.
        /// Otherwise it builds a new context, publishes it to AppDomain data and subscribes the
        /// handler. It then records every Guid-valued entry as an initial value override for
        /// LoadCurrentUser.
        /// </summary>
        public void InitRuntimeContext(NameObjectCollection values)
        {
            if (values == null)
            {
                _runtimeContext = null;
                AppDomain.CurrentDomain.SetData("RuntimeContext", _runtimeContext);
                ExceptionMarshallingMessageInspector.NotAuthenticated -= ExceptionMarshallingMessageInspector_NotAuthenticated;
            }
            else
            {
                _runtimeContext = ClientRuntimeContext.CreateClientRuntimeContext( values);
                AppDomain.CurrentDomain.SetData("RuntimeContext", _runtimeContext);
                // Subscriptions add up: the handler runs once for each non-null call that has not
                // been undone by a null call or by Exit.
                ExceptionMarshallingMessageInspector.NotAuthenticated += ExceptionMarshallingMessageInspector_NotAuthenticated;
                
                foreach (string key in values.Keys)
                {
                    // Dictionary.Add throws ArgumentException for a key already present, so a
                    // later call that carries a Guid under an already recorded key fails at this
                    // point.
                    if (values[key] is Guid)
                        initialValueOverrides.Add(key, (Guid)values[key]);
                }
            }
        }

        /// <summary>
        /// Static and never cleared in this class, so overrides persist for the whole process. They
        /// reach the new user only when LoadCurrentUser runs with initial true.
        /// </summary>
        private static  Dictionary<string, Guid> initialValueOverrides = new Dictionary<string, Guid>();

        /// <summary>
        /// Runs when the message inspector reports an unauthenticated call. It logs in again with a
        /// null userName so stored credentials are reused, reloads the access list for the current
        /// user, then logs in the mobile bridge with the main form as owner. A failed Login throws
        /// SecurityException and skips the later steps.
        /// </summary>
        private void ExceptionMarshallingMessageInspector_NotAuthenticated(object sender, EventArgs e)
        {
            Login(false, null, null, null, false);
            LoadAccessControl();
            MobileSetup.LoginMobile((IWin32Window)mainForm, RuntimeContext.CurrentUserGuid);
        }

        public IMainForm IMainForm
        {
            get { return this.mainForm; }
        }

        /// <summary>
        /// Set through SetMainForm. MainForm, MenuToolbarImageList and the re-authentication
        /// handler read it; MainForm and MenuToolbarImageList give null while it is unset.
        /// </summary>
        private IMainForm mainForm;

        public IPatientFormsService PatientFormsService
        {
            get { return this.patientFormsService; }
        }

        /// <summary>
        /// Set through SetPatientFormsService and null until that call.
        /// </summary>
        private IPatientFormsService patientFormsService;

        /// <summary>
        /// Set DPI values based on passed-in control. Should be called after the MainForm has loaded.
        /// </summary>
        /// <param name="control"></param>
        public static void SetDpi(Control control)
        {
            // Reads the horizontal and vertical DPI from the control's graphics context; XDPI and
            // YDPI report 0 until this runs.
            using (Graphics g = control.CreateGraphics())
            {
                xDpi = g.DpiX;
                yDpi = g.DpiY;
            }
        }

        /// <summary>
        /// Static, so a single DPI pair serves the whole process and the last control passed to
        /// SetDpi determines it.
        /// </summary>
        protected static float xDpi, yDpi;
        public static IClientRuntimeContext RuntimeContext
        {
            get { return _runtimeContext; }
        }

        public static IApplicationContext ApplicationContext
        {
            get { return _applicationContext; }
        }

        public static PrmTracing TracePerformance
        {
            get { return tracePerformance; }
        }

        // For TracePerformance Performance Counters
        protected static PrmTracing tracePerformance = new PrmTracing("Performance");

        public static float XDPI
        {
            get { return xDpi; }
        }

        public static float YDPI
        {
            get { return yDpi; }
        }

        /// <summary>
        /// Creates the shared instance on the first call. Later calls return the existing instance
        /// and ignore their prmDependencyService argument.
        /// </summary>
        public static IApplicationContext InitializeApplicationContext(IPrmDependencyService prmDependencyService)
        {
            lock (lockThis)
            {
                if (_applicationContext == null)
                {
                    _applicationContext = new PrmApplication(prmDependencyService);
                }
            }

            return _applicationContext;
        }

        /// <summary>
        /// Set at the end of the constructor from the executing assembly's version string; null
        /// before the first instance is built.
        /// </summary>
        public static string ClientVersion { get; private set; }

        /// <summary>
        /// Created lazily on first access, without locking. The field is assigned before Create
        /// runs, so a failing Create is only logged at debug level, is not retried later, and the
        /// dictionaries are still attached to the same object.
        /// </summary>
        public static TXTextControl.Proofing.TXSpellChecker SpellChecker
        {
            get
            {
                if (txSpellChecker == null)
                {
                    txSpellChecker = new TXTextControl.Proofing.TXSpellChecker();
                    try
                    {
                        txSpellChecker.Create();
                    }
                    catch (Exception ex)
                    {
                        if (PrmApplication.MyAppLogger != null)
                            PrmApplication.MyAppLogger.Logger.Log(typeof(TXSpellChecker), log4net.Core.Level.Debug, "TextControl Spell Check Initialization Failed", ex);
                    }

                    // Loads the medical spelling dictionary and the hyphenation list from a
                    // Dictionaries folder under the directory returned by
                    // EnvironmentLib.GetCurrentDirectory.
                    string dir = EnvironmentLib.GetCurrentDirectory();
                    OpenOfficeDictionary openOfficeDictionary = new OpenOfficeDictionary(dir + "\\Dictionaries\\en_US_OpenMedSpel.dic");
                    txSpellChecker.Dictionaries.Add(openOfficeDictionary);
                    txSpellChecker.HyphenationLists.Add(new HyphenationList(dir + "\\Dictionaries\\hyph_en_US.dic"));
                }

                return txSpellChecker;
            }
        }

        private static TXTextControl.Proofing.TXSpellChecker txSpellChecker = null;

        #region Private Constructor

        /// <summary>
        /// The object context factory is resolved first, because later steps and every
        /// CreateDefaultObjectContext call depend on it. Each construction overwrites the static
        /// branding values, logger and ClientVersion.
        /// </summary>
        private PrmApplication(IPrmDependencyService prmDependencyService)
        {
            this.DependencyService = prmDependencyService;
            this.prmObjectContextFactory = this.DependencyService.GetInstance<IPrmObjectContextFactory>();
            PrmApplication.MyAppLogger = Logging.MyLogger;

            this.applicationNotificationFactory = new ApplicationNotificationFactory();

            _ProductNameLong = ResourceLoader.GetProductString("ProductNameLong");
            _ProductNameShort = ResourceLoader.GetProductString("ProductNameShort");
            _CompanyNameShort = ResourceLoader.GetProductString("CompanyNameShort");
            _CaptionPrefix = ResourceLoader.GetProductString("CaptionPrefix");
            _Copyright = ResourceLoader.GetProductString("ProductCopyright");
            _ThirdPartyCopyrights = ResourceLoader.GetProductString("ThirdPartyCopyrights");

            // The icon and both logos are read from product resource streams supplied by
            // ResourceLoader, and each stream is disposed after its read.
            using (Stream iconStrm = ResourceLoader.GetProductResource("ProductIcon.ico"))
                _ProductIcon = new Icon(iconStrm);

            using (Stream logoStrm = ResourceLoader.GetProductResource("ProductMainLogo.jpg"))
                _ProductMainLogo = Image.FromStream(logoStrm);

            using (Stream logoSmallStrm = ResourceLoader.GetProductResource("ProductLogoSmall.jpg"))
                _ProductLogoSmall = Image.FromStream(logoSmallStrm);

            this.InitAppConfiguration();
            // Joins the app setting, the HiddenFeatures environment variable and the product
            // string with ";" between them. If only the environment variable is set, to X, and the
            // other two are null or empty, the result is ";X;".
            this.hiddenFeatures = ConfigurationManager.AppSettings["HiddenFeatures"];
            this.hiddenFeatures += ";" + Environment.GetEnvironmentVariable("HiddenFeatures");
            this.hiddenFeatures += ";" + ResourceLoader.GetProductString("HiddenFeatures");
            // A missing or empty setting means true; any other text goes through
            // Convert.ToBoolean, which throws FormatException unless it reads as true or false.
            string saveFormAttributesValue = ConfigurationManager.AppSettings["SaveFormAttributes"];

            if (!Uty.IsStringEmpty(saveFormAttributesValue))
                this.saveFormAttributes = Convert.ToBoolean(saveFormAttributesValue);
            else
                this.saveFormAttributes = true;

            // Records the startup system snapshot before any later GetSystemInformation call, and
            // gives this run of the process a fresh instance Guid.
            this.GetSystemInformation(true);
            this.applicationInstance = Guid.NewGuid();
            PrmApplication.ClientVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        #endregion Private Constructor

        /// <summary>
        /// Fixed key of the product parameter whose string value is appended to hiddenFeatures.
        /// </summary>
        private Guid _hiddenFeaturesParameter = new Guid("D203E8AB-EE4F-4608-98AB-ED2455044821");
        /// <summary>
        /// Succeeds at most once: the flag is set as soon as an object context is obtained, before
        /// the lookup. A lookup that throws is therefore swallowed and never retried. A non-empty
        /// value is appended after a ";".
        /// </summary>
        private void loadHiddenFeaturesFromDatabase()
        {
            if (this._haveLoadedHiddenFeaturesFromDatabase)
                return;

            try
            {
                using (ObjectContext objectContext = this.CreateDefaultObjectContext())
                {
                    if (objectContext != null)
                    {
                        this._haveLoadedHiddenFeaturesFromDatabase = true;
                        cyviRix.Prm.BusinessObject.ListProductParameter listProductParameter = new ListProductParameterFactory(objectContext).FindObject(this._hiddenFeaturesParameter);

                        if (listProductParameter != null)
                        {
                            string features = listProductParameter.StringValue;

                            if (features != null && features != string.Empty)
                                this.hiddenFeatures += ";" + features;
                        }
                    }
                }
            }
            catch { }
        }

        #region ...Methods

        ///	<summary>
        ///	Loads the spread column definitions from DB
        ///	</summary>
        public void LoadSpreadXml()
        {
            // Fetches the definitions through a synchronous server task on the current server.
            string spreadXml = SyncTaskManagerClient.LoadSpreadXml(RuntimeContext.Server, typeof(SystemInfo));

            //Check for empty before checking return val
            //      If calling this before the server status is hooked up, we
            //      seem to always be returning success, even when we can't connect to the app server (?!)
            if (string.IsNullOrEmpty(spreadXml))
                throw new DeveloperException("The Spread.xml was not fetched from the application server");

            this.SetSpreadXml(spreadXml);
        }

        /// <summary>
        /// Replaces the document on each call. If LoadXml throws on malformed text, the field
        /// already holds the new, empty document.
        /// </summary>
        protected void SetSpreadXml(string spreadXml)
        {
            this.xmlSpreadColumnDefinitions = new XmlDocument();
            this.xmlSpreadColumnDefinitions.LoadXml(spreadXml);
        }

        /// <summary>
        /// Does the common part of login that gets us access to the database that can then determine
        /// what user we should be in.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool InitDatabase(
            IWin32Window parent,
            out string msg)
        {
            // Resets the perf stats list on every database initialisation. Before the first call
            // the list is null, so GetMemoryStats with addToPerfStats true ends its text with the
            // resulting exception message.
            this.listPerfStats = new List<PerfStats>();

            // Loads the user with the initial value overrides applied; on failure msg carries the
            // reason and the rest of this method is skipped.
            if (!this.LoadCurrentUser(out msg, true))
                return false;

            // Both diagnosis lists are read through one short-lived object context, which is
            // disposed before the connection is loaded.
            using (ObjectContext objectContext = this.CreateDefaultObjectContext())
            {
                this.lactationDiagnosisList = GenericDiagnosis.GetLactationDiagnosisList(objectContext);
                this.pregnancyDiagnosisList = GenericDiagnosis.GetPregnancyDiagnosisList(objectContext);
            }
            this.LoadEasyPayConnection();

            // Hooks the idle handler that drives server status polling; Exit removes it, and each
            // call to InitDatabase adds one more subscription.
            Application.Idle += this.Application_Idle;

            // Database hidden features are appended last, so CheckHiddenFeatures reflects them
            // only from this point on.
            this.loadHiddenFeaturesFromDatabase();

            return true;
        }

        /// <summary>
        /// Authenticates against the current server, then replaces the server's PrmDatabase with a
        /// context built from the DbContextString the logon produced. With currentUser true the
        /// password is not passed to the credentials. Logon failure throws SecurityException and
        /// leaves any rebuilt userCreds in place.
        /// </summary>
        public UserCredentials Login(
            bool currentUser,
            string userName,
            string password,
            string domain,
            bool reset,
            bool dralanoRelayUser = false
           )
        {
            // Credentials are rebuilt when none exist, when a userName is given, or when
            // reset is requested. The re-auth handler passes a null userName, so it reuses the
            // existing credentials.
            if ((this.userCreds == null || !string.IsNullOrEmpty(userName)) || reset)
            {
                if (currentUser)
                    this.userCreds = new cyviRix.Framework.Interfaces.UserCredentials(userName, domain);
                else
                    this.userCreds = new cyviRix.Framework.Interfaces.UserCredentials(userName, password, domain);
            }

            // The cache flag is refreshed on every call, including when stored credentials are
            // reused; Logon takes userCreds by ref and may replace the object.
            this.userCreds.IsCacheConnection = RuntimeContext.IsCached;
            if (!SecurityManagerClient.Logon(RuntimeContext.Server, ref userCreds, dralanoRelayUser))
                throw new SecurityException("Login Failure");

            RuntimeContext.Server.PrmDatabase = new DBContext(userCreds.DbContextString);			// update the client side database string if needed
            return this.userCreds;
        }

        /// <summary>
        /// Kept between calls so the re-authentication handler can log in again without a user
        /// name; it can also be replaced from outside through UserCredentials.
        /// </summary>
        protected cyviRix.Framework.Interfaces.UserCredentials userCreds;

        public cyviRix.Framework.Interfaces.UserCredentials UserCredentials
        {
            get
            {
                return this.userCreds;
            }
            set
            {
                this.userCreds = value;
            }
        }

        /// <summary>
        /// Removes the idle and re-authentication subscriptions; disposing the dependency service
        /// is left to Shutdown.
        /// </summary>
        public void Exit()
        {
            Application.Idle -= this.Application_Idle;
            ExceptionMarshallingMessageInspector.NotAuthenticated -= ExceptionMarshallingMessageInspector_NotAuthenticated;
        }

        /// <summary>
        /// Non-terminating shortcut used by the idle handler.
        /// </summary>
        private void RaiseUnhandledException(object sender, object exception)
        {
            this.RaiseUnhandledException(sender, exception, false);
        }

        /// <summary>
        /// Does nothing when no handler is attached, so exceptions passed in are then dropped.
        /// </summary>
        public void RaiseUnhandledException(object sender, object exception, bool isTerminating)
        {
            if (UnhandledException != null)
                UnhandledException(sender, new UnhandledExceptionEventArgs(exception, isTerminating));
        }

        /// <summary>
        /// Finds a folder named resourceName by climbing from the directory of this assembly, or
        /// from this source file's directory when running under devenv.exe. The fallback result is
        /// &lt;assemblyDir&gt;\resourceName\. Each pass strips the text after the last backslash
        /// until &lt;dir&gt;\resourceName\ exists or no backslash is left. For example, with the
        /// assembly at C:\App\bin\x.dll and the folder only at C:\App\Data, the search climbs until
        /// it returns C:\App\Data\.
        /// </summary>
        public static string getResourcePath(string resourceName)
        {
            string assemblyPath;
            string shellName = Assembly.GetAssembly(typeof(PrmApplication)).Location;
            string applicationPath = Application.ExecutablePath;
            applicationPath = applicationPath.ToLower();

            // locate resources in a global_Data directory
            if (Application.ExecutablePath.ToLower().IndexOf("devenv.exe") > -1)
            {
                StackTrace st1 = new StackTrace(true);
                shellName = st1.GetFrame(0).GetFileName();		// PrmApplication.cs is in same dir....
            }

            int i = shellName.LastIndexOf(@"\");
            shellName = shellName.Remove(i, shellName.Length - i);
            assemblyPath = shellName = shellName + "\\" + resourceName + "\\";

            while (!Directory.Exists(shellName + "\\" + resourceName + "\\") && ((i = shellName.LastIndexOf(@"\")) > 0))
                shellName = shellName.Remove(i, shellName.Length - i);

            if (Directory.Exists(shellName + "\\" + resourceName + "\\"))
                assemblyPath = shellName + "\\" + resourceName + "\\";

            return assemblyPath;
        }

        /// <summary>
        /// The resource name is prefixed with this assembly's namespace text; a missing resource
        /// throws ApplicationException rather than returning null.
        /// </summary>
        public static Stream getEmbeddedResource(string resourceName)
        {
            Stream rtnVal = ResourceLoader.GetEmbeddedResource(typeof(PrmApplication), "cyviRix.Prm.Client.Data." + resourceName);
            if (rtnVal == null)
                throw new ApplicationException("The embedded resource called " + resourceName + " could not be loaded.");
            return rtnVal;
        }

        /// <summary>
        /// Writes the auto-complete lists only when a user is loaded and has AutoComplete switched
        /// on; otherwise the stored file is left untouched.
        /// </summary>
        public void SaveConfiguration()
        {
            if (this.CurrentUser != null && this.CurrentUser.AutoComplete)
            {
                XmlDoc xmlDoc = this.SerializeAutoComplete();
                PersonalStorageLib.SaveXml("AutoComplete.xml", xmlDoc);
            }
        }

        /// <summary>
        /// Disposes the dependency service when it implements IDisposable, then releases the PDF
        /// singleton. An exception from either is logged and not rethrown, and one from the dispose
        /// also skips the release.
        /// </summary>
        public void Shutdown()
        {
            try
            {
                (DependencyService as IDisposable)?.Dispose();
                FoxitSingletonWithLogging.Release(true);
            }
            catch (Exception ex)
            {
                Logging.LogException(MyAppLogger, "Exception during PrmApplication.Shutdown()", ex);
            }
        }

        /// <summary>
        /// Disposes and clears any existing user first. The new CurrentUser is published in
        /// StaticVariables before Init runs, so it is visible during Init. On failure the static is
        /// cleared again, msg holds the reason and false is returned.
        /// </summary>
        public bool LoadCurrentUser(out string msg, bool initial = false)
        {
            if (StaticVariables.CurrentUser != null)
            {
                ((IDisposable)(StaticVariables.CurrentUser)).Dispose();
                StaticVariables.CurrentUser = null;
            }

            IPrmCurrentUser user = new CurrentUser();
            StaticVariables.CurrentUser = user;
            if(initial)
                user.SetIntialValueOverrides(initialValueOverrides);
            if (StaticVariables.CurrentUser.Init(RuntimeContext.CurrentUserGuid, out msg))
                return true;

            StaticVariables.CurrentUser = null;
            return false;
        }

        /// <summary>
        /// Disposes the previous connection before creating and initialising a new one; if Init
        /// throws, the field already holds the new object.
        /// </summary>
        public void LoadEasyPayConnection()
        {
            if (this.easyPayConnection != null)
                this.easyPayConnection.Dispose();

            this.easyPayConnection = new EasyPayConnection();
            this.easyPayConnection.Init();
        }

        /// <summary>
        /// Loads practice settings first; the auto-complete file from personal storage then
        /// replaces the whole in-memory table.
        /// </summary>
        public void LoadSystemSettings()
        {
            this.LoadPracticeSettings();

            XmlDoc xdAutoComplete = PersonalStorageLib.OpenXml("AutoComplete.xml");
            this.DeserializeAutoComplete(xdAutoComplete);
        }

        /// <summary>
        /// Removes from the shared static table used by the indexer; Hashtable.Remove ignores keys
        /// that are not present.
        /// </summary>
        public void RemoveKey(object key)
        {
            envs.Remove(key);
        }

        /// <summary>
        /// Runs SecurityAccessControlLoader.GetSAC on the server for userUid, or for the current
        /// user when userUid is null. The second argument is true only while sac is still null, so
        /// it marks the first load. The returned object is cast to string and replaces sac.
        /// </summary>
        public void LoadAccessControl(Guid? userUid = null)
        {
            object str = SyncTaskManagerClient.StartSyncTaskWithMethod<object>(RuntimeContext.Server,
                typeof(SecurityAccessControlLoader),
                "GetSAC",
                new object[] { userUid != null ? userUid : RuntimeContext.CurrentUserGuid, sac == null, false});
            this.sac = new SecurityAccessControl((string)str);
        }

        bool _haveLoadedHiddenFeaturesFromDatabase = false;

        private string hiddenFeatures;

        /// <summary>
        /// A plain substring test on the combined ";"-separated text, so a name that is part of a
        /// longer listed name also matches. For example, "Fax" matches ";FaxQueue;". The comparison
        /// is case-sensitive.
        /// </summary>
        public bool CheckHiddenFeatures(string feature)
        {
            if (!string.IsNullOrEmpty(this.hiddenFeatures) && this.hiddenFeatures.Contains(feature))
                return true;

            return false;
        }

        /// <summary>
        /// Returns a copy, so callers can bind or edit it without changing the shared list; a
        /// missing key first gets an empty list stored in the table.
        /// </summary>
        public AutoCompleteStringCollection GetAutoComplete(string key)
        {
            AutoCompleteStringCollection strCol = (AutoCompleteStringCollection)autoCompleteHashtable[key];

            if (strCol == null)
            {
                strCol = new AutoCompleteStringCollection();
                autoCompleteHashtable[key] = strCol;
            }

            AutoCompleteStringCollection strCol2 = new AutoCompleteStringCollection();

            foreach (string s in strCol)
                strCol2.Add(s);

            return strCol2;
        }

        /// <summary>
        /// Appends val to the shared list for key unless an equal string is already there; copies
        /// handed out earlier by GetAutoComplete do not see the addition.
        /// </summary>
        public void AddAutoComplete(string key, string val)
        {
            AutoCompleteStringCollection strCol = (AutoCompleteStringCollection)autoCompleteHashtable[key];

            if (strCol == null)
            {
                strCol = new AutoCompleteStringCollection();
                autoCompleteHashtable[key] = strCol;
            }

            if (!strCol.Contains(val))
                strCol.Add(val);
        }

        /// <summary>
        /// Stored without checks; it later supplies the owner window for mobile login, the form
        /// count in memory stats and the toolbar image list.
        /// </summary>
        public void SetMainForm(IMainForm MainForm)
        {
            this.mainForm = MainForm;
        }
        public void SetPatientFormsService(IPatientFormsService patientFormsService)
        {
            this.patientFormsService = patientFormsService;
        }

        /// <summary>
        /// Reads ForceEmbeddedBrowserEngine from the exe configuration. An empty, missing or
        /// unparsable value, or any exception, gives null, meaning no override. Enum.TryParse also
        /// accepts numeric text, including numbers with no named member.
        /// </summary>
        public EmbeddedBrowserEngine? GetForcedEmbeddedBrowserEngine()
        {
            try
            {
                string overrideValue = GetAppSetting("ForceEmbeddedBrowserEngine");
                if (Enum.TryParse(overrideValue, out EmbeddedBrowserEngine embeddedBrowserEngine))
                    return embeddedBrowserEngine;
            }
            catch
            {
            }

            return null;
        }
        /// <summary>
        /// Same pattern for IsCefSupportMode: only text that bool.TryParse accepts ("true" or
        /// "false" in any case) yields a value, otherwise null.
        /// </summary>
        public bool? GetIsCefSupportMode()
        {
            try
            {
                string overrideValue = GetAppSetting("IsCefSupportMode");
                if (bool.TryParse(overrideValue, out bool isCefSupportMode))
                    return isCefSupportMode;
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// Builds one line of process metrics: GDI and USER handle counts, private and virtual
        /// memory, Win32 handles, GC handle and heap figures, open object contexts and notification
        /// subscriptions. Memory bytes are divided by 1048576 and truncated, e.g. 157286400 bytes
        /// shows as 150. With addToPerfStats true the snapshot is also stored in PerfStatsList. Any
        /// exception ends the text with its message instead of propagating.
        /// </summary>
        public string GetMemoryStats(bool addToPerfStats)
        {
            StringBuilder line = new StringBuilder("");

            try
            {
                using (GuiHandleLeakTracker leakTracker = new GuiHandleLeakTracker())
                {
                    using (PerfCounter perf = new PerfCounter())
                    {
                        PerfStats perfStats = new PerfStats();

                        perfStats.dateTime = DateTime.Now;

                        line.Append("GDI:");
                        line.Append(leakTracker.GDIHandleCount);
                        line.Append("  USER:");
                        line.Append(leakTracker.UserHandleCount);
                        // private MB, virtual MB, # windows handles
                        using (Process currentProcess = Process.GetCurrentProcess())
                        {
                            perfStats.privateMemory = Convert.ToInt32(currentProcess.PrivateMemorySize64 / 1048576);
                            perfStats.virtualMemory = Convert.ToInt32(currentProcess.VirtualMemorySize64 / 1048576);
                            perfStats.win32Handles = currentProcess.HandleCount;
                            line.Append("  MB:");
                            line.Append(perfStats.privateMemory);
                            line.Append("  VM:");
                            line.Append(perfStats.virtualMemory);
                            line.Append("  WH:");
                            line.Append(perfStats.win32Handles);
                        }
                        line.Append("  GC:");
                        line.Append(perf.GetHandles().ToString());
                        line.Append("  0h:");
                        line.Append(perf.GetGenZeroHeap().ToString("0.00"));
                        line.Append("  1h:");
                        line.Append(perf.GetGenOneHeap().ToString("0.00"));
                        line.Append("  2h:");
                        line.Append(perf.GetGenTwoHeap().ToString("0.00"));
                        line.Append("  Lh:");
                        line.Append(perf.GetLargeHeap().ToString("0.00"));
                        line.Append("  OC:");
                        line.Append(ObjectContextFactory.ResourceTracker.ResourceCount);
                        perfStats.objectContextCount = ObjectContextFactory.ResourceTracker.ResourceCount;

                        // The form count keeps its default when no main form has been set.
                        if (this.mainForm != null)
                            perfStats.formCount = this.mainForm.AllocatedFormsCount;

                        // Gather the notification subscription count
                        Dictionary<Type, List<BusinessObjectInfo>> dict = this.ApplicationNotificationFactory.SubscribersByType;

                        foreach (List<BusinessObjectInfo> boinfoList in dict.Values)
                            perfStats.notificationSubscriptionCount += boinfoList.Count;

                        line.Append("  NS:");
                        line.Append(perfStats.notificationSubscriptionCount);

                        if (addToPerfStats)
                        {
                            this.PerfStatsList.Add(perfStats);
                        }

                        line.Append(this.GetDataStats(true));
                    }
                }
            }
            catch (Exception exc)
            {
                line.AppendLine("Exception in GetMemoryStats: " + exc.Message);
            }

            return line.ToString();
        }

        private string GetDataStats(bool shortForm)
        {
            Hashtable dataSent = new Hashtable();
            StringBuilder sb = new StringBuilder("");

            if (!shortForm)
                sb.Append("Data transfer. ");

            foreach (DictionaryEntry de in dataSent)
                sb.AppendFormat(" {0}:{1:0,0}", de.Key, de.Value);

            return sb.ToString();
        }

        /// <summary>
        /// Shows only the Hours, Minutes and Seconds parts of the uptime span, so whole days are
        /// dropped: 26 hours 5 minutes shows as " 2:05:00". The last Windows Update install and
        /// search dates are re-tagged as UTC without shifting their values, with "None" when there
        /// was no install. A failure adds an error line instead of throwing.
        /// </summary>
        public string GetUptime()
        {
            StringBuilder sb = new StringBuilder("");
            using (Process currentProcess = Process.GetCurrentProcess())
            {
                TimeSpan ts = DateTime.Now - currentProcess.StartTime;
                sb.AppendFormat("PRM Client: {0}  Uptime: {1,2}:{2,2:00}:{3,2:00}", DateTime.Now.ToString(), ts.Hours, ts.Minutes, ts.Seconds);

                try
                {
                    AutomaticUpdatesClass autoUpdate = new AutomaticUpdatesClass();
                    DateTime? installationUtc = autoUpdate.Results.LastInstallationSuccessDate is DateTime
                        ? new DateTime(((DateTime)autoUpdate.Results.LastInstallationSuccessDate).Ticks, DateTimeKind.Utc)
                        : (DateTime?)null;
                    DateTime? searchUtc = autoUpdate.Results.LastSearchSuccessDate is DateTime
                        ? new DateTime(((DateTime)autoUpdate.Results.LastSearchSuccessDate).Ticks, DateTimeKind.Utc)
                        : (DateTime?)null;
                    sb.AppendLine().AppendFormat("WUP: {0} - {1}", installationUtc == null ? "None" : installationUtc.ToString(), searchUtc == null ? "" : searchUtc.ToString());
                }
                catch (Exception exc)
                {
                    sb.AppendLine().AppendFormat("WUP: Error: {0}", exc.Message);
                }

                return sb.ToString();
            }
        }

        /// <summary>
        /// Looks up three client assembly versions by file name through EnvironmentLib, one per
        /// line.
        /// </summary>
        public string GetMainVersions()
        {
            StringBuilder sb = new StringBuilder("");

            sb.AppendFormat("Client UI Version: {0}", EnvironmentLib.GetAssemblyVersion("cyviRix.Prm.Client.UI.dll"));
            sb.AppendLine("");

            sb.AppendFormat("Framework Version: {0}", EnvironmentLib.GetAssemblyVersion("Framework.dll"));
            sb.AppendLine("");

            sb.AppendFormat("BusinessObject Version: {0}", EnvironmentLib.GetAssemblyVersion("cyviRix.Prm.BusinessObject.dll"));

            return sb.ToString();
        }

        /// <summary>
        /// Both branches format the same three values from the current runtime context cast to
        /// PRMServerPairContext; only the label text follows UseRelayServer, and the cast throws
        /// for any other context type.
        /// </summary>
        public string GetConnectedAppserver()
        {
            StringBuilder sb = new StringBuilder("");
            if (RuntimeContext.UseRelayServer)
            {
                sb.AppendFormat("Connected to: {0}  {1}  {2}, (Relay Address  DatabaseServer  DatabaseName)",
                    ((PRMServerPairContext)ClientRuntimeContext.CurrentRuntimeContext).Server.GetURI,
                    ((PRMServerPairContext)ClientRuntimeContext.CurrentRuntimeContext).Server.PrmDatabase.Server,
                    ((PRMServerPairContext)ClientRuntimeContext.CurrentRuntimeContext).Server.PrmDatabase.Database);
            }
            else
            {
                sb.AppendFormat("Connected to: {0}  {1}  {2}, (Local Address  DatabaseServer  DatabaseName)",
                    ((PRMServerPairContext)ClientRuntimeContext.CurrentRuntimeContext).Server.GetURI,
                    ((PRMServerPairContext)ClientRuntimeContext.CurrentRuntimeContext).Server.PrmDatabase.Server,
                    ((PRMServerPairContext)ClientRuntimeContext.CurrentRuntimeContext).Server.PrmDatabase.Database);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Gets system information and updates private static variable to be used for
        /// reports and exception details.
        /// </summary>
        /// <param name="saveOnStart">
        /// If true, will also save this information to a different static variable 
        /// to be referenced throughout the rest of the runtime.
        /// </param>
        /// <returns>String containing system info</returns>
        public string GetSystemInformation(bool saveOnStart)
        {
            // Queries WMI for memory and fixed-disk figures. Win32_OperatingSystem reports memory
            // in kilobytes, so dividing by 1024 gives MB, e.g. 16777216 KB shows as 16384.
            StringBuilder sb = new StringBuilder("System Info: ");

            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");
                ManagementObjectCollection objectSet = searcher.Get();
                foreach (ManagementObject obj in objectSet)
                {
                    long value = 0;
                    // ToString on a missing WMI value throws, and the outer catch then adds an
                    // exception line to the result.
                    if (long.TryParse(obj["TotalVisibleMemorySize"].ToString(), out value))
                    {
                        value = value / 1024;
                        sb.AppendFormat("-PhysicalMemory/Free: {0}", value.ToString());
                    }

                    if (long.TryParse(obj["FreePhysicalMemory"].ToString(), out value))
                    {
                        value = value / 1024;
                        sb.AppendFormat("/{0} MB ", value.ToString());
                    }

                    if (long.TryParse(obj["TotalVirtualMemorySize"].ToString(), out value))
                    {
                        value = value / 1024;
                        sb.AppendFormat("--VirtualMemory/Free: {0}", value.ToString());
                    }

                    if (long.TryParse(obj["FreeVirtualMemory"].ToString(), out value))
                    {
                        value = value / 1024;
                        sb.AppendFormat("/{0} MB ", value.ToString());
                    }
                }

                sb.AppendFormat("--Drives/Free");

                // DriveType 3 selects local fixed disks. FreeSpace is in bytes and is scaled by
                // size: above 1048576 it shows MB, above 1024 it shows KB, otherwise bytes. For
                // example, 5368709120 shows as /5120 MB.
                searcher = new ManagementObjectSearcher("SELECT * FROM Win32_LogicalDisk Where DriveType = 3");
                objectSet = searcher.Get();
                foreach (ManagementObject obj in objectSet)
                {
                    string driveName = obj["DeviceID"] as string;
                    if (!string.IsNullOrEmpty(driveName))
                    {
                        sb.AppendFormat(" {0}", driveName.Trim());
                    }

                    long value = 0;
                    if (obj["FreeSpace"] != null && long.TryParse(obj["FreeSpace"].ToString(), out value))
                    {
                        if (value > 1024 * 1024)
                        {
                            value = value / (1024 * 1024);
                            sb.AppendFormat("/{0} MB ", value.ToString());
                        }
                        else if (value > 1024)
                        {
                            value = value / (1024);
                            sb.AppendFormat("/{0} KB ", value.ToString());
                        }
                        else
                        {
                            sb.AppendFormat("/{0} B ", value.ToString());
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                sb.AppendLine("Exception in GetSystemInformation: " + exc.Message);
            }

            // The current snapshot is always refreshed while the startup copy is written only
            // once. Before any saveOnStart call the startup part is empty, so the returned text
            // then begins with a bare line break.
            _SystemInformation = sb.ToString();
            if (saveOnStart && string.IsNullOrEmpty(_SystemInformationOnStart))
            {
                _SystemInformationOnStart = "Startup " + sb.ToString();
            }

            return _SystemInformationOnStart + Environment.NewLine + _SystemInformation;
        }

        /// <summary>
        /// Runs an ad hoc validation to make sure the user has access WRT "i" and "e"
        /// </summary>
        /// <param name="parent"></param>
        /// <returns>true to continue, false to end session</returns>
        public bool ValidatePortal(IWin32Window parent)
        {
            // Needs a loaded CurrentUser; the result decides whether the session continues.
            return this.CurrentUser.ValidatePortal(parent);
        }

        /// <summary>
        /// Reports the count, mean, highest and lowest recorded note save times. With none recorded
        /// all are 0, and the "##.##" format renders 0 as an empty string. Any exception yields an
        /// explanatory message instead.
        /// </summary>
        public string GetNoteStats()
        {
            try
            {
                StringBuilder line = new StringBuilder("");
                line.AppendFormat("Visit Save stats.  Count: {0}", this.NoteSaveTimeCount());
                line.AppendFormat(" Avg: {0}", this.NoteSaveTimeAvg().ToString("##.##"));
                line.AppendFormat(" High: {0}", this.NoteSaveTimeHigh().ToString("##.##"));
                line.AppendFormat(" Low: {0}", this.NoteSaveTimeLow().ToString("##.##"));
                return line.ToString();
            }
            catch (Exception exc)
            {
                return "Note Stats are not available due to error: " + exc.Message;
            }
        }

        /// <summary>
        /// Times are stored as boxed doubles in an ArrayList, and each reader casts the elements
        /// back to double.
        /// </summary>
        public void AddNoteSaveTimes(double time)
        {
            this._noteSaveTimes.Add(time);
        }

        private ArrayList _noteSaveTimes = new ArrayList();

        private double NoteSaveTimeCount()
        {
            return (double)this._noteSaveTimes.Count;
        }

        /// <summary>
        /// Arithmetic mean; for example 1.0, 2.0 and 4.5 give 7.5 / 3 = 2.5. An empty list returns
        /// 0.
        /// </summary>
        private double NoteSaveTimeAvg()
        {
            if (this._noteSaveTimes.Count == 0)
                return 0;
            double sigma = 0;

            for (int t = 0; t < this._noteSaveTimes.Count; t++)
                sigma += (double)this._noteSaveTimes[t];

            return (sigma / Convert.ToDouble(this._noteSaveTimes.Count));
        }

        /// <summary>
        /// Sorts the stored list in place and takes the last element as the highest;
        /// NoteSaveTimeLow sorts the same list and takes the first element.
        /// </summary>
        private double NoteSaveTimeHigh()
        {
            if (this._noteSaveTimes.Count == 0)
                return 0;

            this._noteSaveTimes.Sort();
            return (double)this._noteSaveTimes[this._noteSaveTimes.Count - 1];
        }

        private double NoteSaveTimeLow()
        {
            if (this._noteSaveTimes.Count == 0)
                return 0;

            this._noteSaveTimes.Sort();
            return (double)this._noteSaveTimes[0];
        }

        /// <summary>
        /// Opens the exe configuration afresh on every call, so it reflects the current file; a
        /// missing key returns an empty string rather than null.
        /// </summary>
        public static string GetAppSetting(string key)
        {
            // Get the AppSettings section.
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationElement setting = config.AppSettings.Settings[key];
            if (setting != null)
                return setting.Value;
            return string.Empty;
        }

        /// <summary>
        /// Reads the status interval and units from the exe configuration; Convert.ToInt32 throws
        /// on non-numeric text, and that exception leaves the constructor.
        /// </summary>
        protected void InitAppConfiguration()
        {
            // Get the AppSettings section.
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationElement settingApplicationServerStatus = config.AppSettings.Settings["ApplicationServerStatus"];

            string applicationServerStatus = settingApplicationServerStatus == null ? string.Empty : settingApplicationServerStatus.Value;
            if (!Uty.IsStringEmpty(applicationServerStatus))
            {
                this.applicationServerStatusInterval = Convert.ToInt32(applicationServerStatus);
                // Update the tick counter to prevent immediate start of dispatching
                this.lastApplicationServerStatusTickCount = Environment.TickCount;
            }

            KeyValueConfigurationElement settingApplicationServerStatusUnits = config.AppSettings.Settings["ApplicationServerStatusUnits"];
            string units = settingApplicationServerStatusUnits == null ? string.Empty : settingApplicationServerStatusUnits.Value;
            if (!Uty.IsStringEmpty(units))
                this.applicationServerStatusUnits = Convert.ToInt32(units);
        }

        #endregion

        #region Application Server Status Update Thread

        /// <summary>
        /// Runs on the thread started by OnApplicationServerStatus. It returns at once if a
        /// NotAuthenticatedException was seen earlier, or while a previous run's in-progress flag
        /// is set. Otherwise it checks master server connectivity or job engine status, depending
        /// on the current user's status flags. It then raises ApplicationServerStatus from this
        /// background thread.
        /// </summary>
        protected void ApplicationServerStatusThread()
        {
            try
            {
                if (this.ignoreApplicationServerStatusThread)
                    return;

                if (this.inApplicationServerStatusThread)
                    return;

                this.inApplicationServerStatusThread = true;

                // Needs a loaded CurrentUser. Because the job engine is checked only in the else
                // branch, a user with both flags gets only the master check, and the job query
                // relies on connectivity found by an earlier run.
                if (this.CurrentUser.Status_MasterServer)
                {
                    this.masterServerConnected = false;

                    if (RuntimeContext != null)
                        this.masterServerConnected = RuntimeContext.IsMasterServerConnected();
                }
                else if (this.CurrentUser.Status_JobEngine)
                {
                    if (this.masterServerConnected)
                        this.jobEngineIsRunning = SyncTaskManagerClient.StartSyncTaskWithMethod<JobEngineStatus>(
                            RuntimeContext.MasterServer,
                            "cyviRix.PRMAppServer.RunningJobs",
                            "GetJobEngineStatus");
                    else
                        this.jobEngineIsRunning = JobEngineStatus.No;
                }

                // Handlers called here run on this background thread, not on the UI thread.
                if (this.ApplicationServerStatus != null)
                    this.ApplicationServerStatus(this, EventArgs.Empty);
            }
            catch (NotAuthenticatedException)
            {
                // Just ignore this if we have logged off
                this.ignoreApplicationServerStatusThread = true;
            }
            finally
            {
                this.inApplicationServerStatusThread = false;
            }
        }
        #endregion

        #region Auto Complete HashTable

        /// <summary>
        /// Clears the table, then rebuilds it from the root's child elements: each element name
        /// becomes a key and its CDATA or other child nodes become the values. A stored "alpha_"
        /// prefix is removed, undoing the escaping in SerializeAutoComplete; for example, element
        /// alpha_2ndVisit maps back to key 2ndVisit. With no root node the table is left empty.
        /// </summary>
        protected void DeserializeAutoComplete(XmlDoc xmlAutoComplete)
        {
            autoCompleteHashtable.Clear();

            if (xmlAutoComplete.GetRootNode() == null)
                return;

            foreach (XmlElement xmlData in xmlAutoComplete.GetRootNode().ChildNodes)
            {
                AutoCompleteStringCollection strCol = new AutoCompleteStringCollection();
                string key = xmlData.Name;
                foreach (XmlNode node in xmlData.ChildNodes)
                {
                    if (node is XmlCDataSection)
                        strCol.Add(((XmlCDataSection)node).Value);
                    else
                        strCol.Add(node.Value);
                }
                if (key.StartsWith("alpha_"))
                    key = key.Substring(6);

                autoCompleteHashtable[key] = strCol;
            }
        }

        /// <summary>
        /// Writes one element per key, with each value as a CDATA child. Empty keys and keys
        /// containing a space are skipped. Keys that do not start with a letter get an "alpha_"
        /// prefix, since XML element names cannot begin with a digit. A failure on one key drops
        /// just that key.
        /// </summary>
        protected XmlDoc SerializeAutoComplete()
        {
            XmlDoc xmlDoc = new XmlDoc();
            XmlElement rootNode = xmlDoc.Create("AutoComplete");

            foreach (string h in autoCompleteHashtable.Keys)
            {
                try
                {
                    if (h.Length == 0)
                        continue;
                    string key = h;

                    if (key.Contains(" "))
                        continue;

                    if (char.IsLetter(h[0]) == false)
                        key = "alpha_" + h;

                    XmlElement newKeyNode = xmlDoc.Add(key);
                    AutoCompleteStringCollection strCol = (AutoCompleteStringCollection)autoCompleteHashtable[h];

                    foreach (string s in strCol)
                        xmlDoc.SetElementCData(newKeyNode, s);
                }
                catch (Exception)
                { // Ignore exceptions
                }
            }

            return xmlDoc;
        }
        #endregion

        ///	<summary>
        ///	Reload just the practice settings
        ///	</summary>
        private void LoadPracticeSettings()
        {
            // Practice settings and the product parameters are all read through one object
            // context; missing practice settings fall back to a button count of 5 and instant
            // messaging enabled.
            using (ObjectContext objectContext = this.CreateDefaultObjectContext())
            {
                PracticeSettings practiceSettings = PracticeSettings.GetPracticeSettings(objectContext, false);

                if (practiceSettings != null)
                {
                    this.DisableExceptionIgnoreButtonCount = practiceSettings.DisableExceptionIgnoreButtonCount;
                    this.DisableInstantMessaging = practiceSettings.DisableIM;
                }
                else
                {
                    this.DisableExceptionIgnoreButtonCount = 5;
                    this.DisableInstantMessaging = false;
                }

                // Gets Parameter LimitExceptionDetails
                var limitExceptionDetailsParameter = new ListProductParameterFactory(objectContext).FindFirst("ParameterName={0} ",
                    "LimitExceptionDetails");

                // A parameter counts as true only when its nullable value is set and true; when
                // the row is missing, the property keeps its previous value.
                if (limitExceptionDetailsParameter != null)
                    this.LimitExceptionDetails = limitExceptionDetailsParameter.BoolValueNull != null && limitExceptionDetailsParameter.BoolValue == true;

                // Gets Parameter LimitFileAccess
                var limitFileAccessParameter = new ListProductParameterFactory(objectContext).FindFirst("ParameterName={0} ",
                    "LimitFileAccess");

                if (limitFileAccessParameter != null)
                    this.LimitFileAccess = limitFileAccessParameter.BoolValueNull != null && limitFileAccessParameter.BoolValue == true;

                // Gets Parameter PreloadSymptomCCDesigner
                var preloadSymptomCCDesigner = new ListProductParameterFactory(objectContext).FindFirst("ParameterName={0}",
                    "PreloadSymptomCCDesigner");
                // Unlike the two parameters above, a missing row or unset value resets the
                // property to a default: true here, and false for the next two parameters.
                this.PreloadSymptomCCDesigner = preloadSymptomCCDesigner != null && preloadSymptomCCDesigner.BoolValueNull != null ? preloadSymptomCCDesigner.BoolValue : true;

                // Gets Parameter SyncDateOfServiceWithFutureAppointmentDate
                var syncDateOfServiceWithFutureAppointmentDate = new ListProductParameterFactory(objectContext).FindFirst("ParameterName={0}",
                    "SyncDateOfServiceWithFutureAppointmentDate");
                this.SyncDateOfServiceWithFutureAppointmentDate = syncDateOfServiceWithFutureAppointmentDate != null && syncDateOfServiceWithFutureAppointmentDate.BoolValueNull != null ? syncDateOfServiceWithFutureAppointmentDate.BoolValue : false;

                // Gets Parameter MFASystemOverride
                var MFASystemOverrideParameter = new ListProductParameterFactory(objectContext).FindFirst("ParameterName={0}",
                    "MFASystemOverride");
                this.MFASystemOverride = MFASystemOverrideParameter != null && MFASystemOverrideParameter.BoolValueNull != null ? MFASystemOverrideParameter.BoolValue : false;
            }
        }

        #region MasterServer/LocalServer Methods

        /// <summary>
        /// Raised by OnApplicationServerStatus on the idle thread with null event args, and again
        /// from the status thread with EventArgs.Empty.
        /// </summary>
        public event EventHandler ApplicationServerStatus;

        /// <summary>
        /// Called from Application_Idle once the interval has passed. With no subscribers it
        /// returns without restamping the tick count, so the check repeats on each idle pass.
        /// Otherwise it notifies subscribers, stamps the tick count and starts a new STA thread; if
        /// a previous run is still in progress, that thread returns at once.
        /// </summary>
        private void OnApplicationServerStatus()
        {
            if (this.ApplicationServerStatus == null)
                return;

            this.ApplicationServerStatus(this, null);

            this.lastApplicationServerStatusTickCount = Environment.TickCount;
            this.applicationServerStatusThread = new Thread(new ThreadStart(ApplicationServerStatusThread));
            this.applicationServerStatusThread.SetApartmentState(ApartmentState.STA);
            this.applicationServerStatusThread.Name = "PrmApplication::ApplicationServerStatusThread";
            this.applicationServerStatusThread.Start();
        }
        #endregion

        public event EventHandler ApplicationIdle;

        /// <summary>
        /// Blocks nested idle handling when the idle event fires again while a pass is still
        /// running.
        /// </summary>
        private bool inIdle;
        protected bool inApplicationServerStatusThread;
        protected bool ignoreApplicationServerStatusThread;
        protected Thread applicationServerStatusThread;
        private bool saveFormAttributes;

        public bool SaveFormAttributes
        {
            get { return this.saveFormAttributes; }
        }

        /// <summary>
        /// Runs on WinForms idle events once InitDatabase has subscribed it. A status check starts
        /// when last stamp + interval &lt; TickCount; for example, a stamp of 10000 and an interval
        /// of 30000 trigger once TickCount passes 40000. It then forwards the event to
        /// ApplicationIdle, and exceptions go to UnhandledException.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            try
            {
                if (this.inIdle)
                    return;

                this.inIdle = true;

                if (this.lastApplicationServerStatusTickCount + this.applicationServerStatusInterval < Environment.TickCount)
                    this.OnApplicationServerStatus();

                if (this.ApplicationIdle != null)
                    this.ApplicationIdle(sender, e);
            }
            catch (Exception exc)
            {
                this.RaiseUnhandledException(sender, exc);
            }
            finally
            {
                this.inIdle = false;
            }
        }

        #region Perf stats methods

        protected List<PerfStats> listPerfStats;
        public List<PerfStats> PerfStatsList
        {
            get { return this.listPerfStats; }
        }

        #endregion

        /// <summary>
        /// Reloads the row by table name and first primary key value, which the cast requires to be
        /// a Guid. It returns true only when the stored LastModifiedDate is later than the
        /// in-memory one; a null object or a missing row gives false.
        /// </summary>
        public static bool IsDbRowModified(IEntityObject eo)
        {
            if (eo == null)
                return false;

            using (ObjectContext objectContext = ApplicationContext.CreateDefaultObjectContext())
            {
                IEntityObject refreshedEo = objectContext.GetObjectFromTable(eo.EntityMap.TableName, (Guid)((object[])eo.PrimaryKeyValues)[0]);

                if (refreshedEo == null)
                    return false;

                if ((DateTime)refreshedEo.GetProperty("LastModifiedDate") > (DateTime)eo.GetProperty("LastModifiedDate"))
                    return true;
            }

            return false;
        }

        public ApplicationNotificationFactory ApplicationNotificationFactory
        {
            get { return this.applicationNotificationFactory; }
        }

        /// <summary>
        /// Set by LoadSpreadXml or SetSpreadXml and null before either runs.
        /// </summary>
        protected XmlDocument xmlSpreadColumnDefinitions;
        public XmlDocument SpreadColumnDefinitions
        {
            get { return this.xmlSpreadColumnDefinitions; }
        }

        /// <summary>
        /// Built from an access list string in LoadAccessControl or InitIntegrationTest;
        /// LoadAccessControl also reads its null state to mark a first load.
        /// </summary>
        protected SecurityAccessControl sac;

        public ISecurityAccessControl SecurityAccessControl
        {
            get
            {
                return this.sac;
            }
        }

        protected Guid applicationInstance;

        public Guid ApplicationInstance
        {
            get
            {
                return this.applicationInstance;
            }
        }

        public List<string> LactationDiagnosisList
        {
            get
            {

                return this.lactationDiagnosisList;
            }
        }

        public List<string> PregnancyDiagnosisList
        {
            get
            {
                return this.pregnancyDiagnosisList;
            }
        }

        

        #region IApplicationContext Members

        /// <summary>
        /// Reads the process-wide StaticVariables slot that LoadCurrentUser fills, so every
        /// instance sees the same user; it is null when no user is loaded or when Init failed.
        /// </summary>
        public IPrmCurrentUser CurrentUser
        {
            get
            {
                return (IPrmCurrentUser)StaticVariables.CurrentUser;
            }
        }

        /// <summary>
        /// Resolved from the dependency service in the constructor; all four object context
        /// creation methods below delegate to it.
        /// </summary>
        protected IPrmObjectContextFactory prmObjectContextFactory;

        public ObjectContext CreateDefaultObjectContext()
        {
            return this.prmObjectContextFactory.CreateDefaultObjectContext();
        }

        public ObjectContextCache CreateDefaultObjectContextCache()
        {
            return this.prmObjectContextFactory.CreateDefaultObjectContextCache();
        }

        /// <summary>
        /// Calls the same default factory methods as CreateDefaultObjectContext and
        /// CreateDefaultObjectContextCache.
        /// </summary>
        public ObjectContext CreateMasterObjectContext()
        {
            return this.prmObjectContextFactory.CreateDefaultObjectContext();
        }

        public ObjectContextCache CreateMasterObjectContextCache()
        {
            return this.prmObjectContextFactory.CreateDefaultObjectContextCache();
        }

        /// <summary>
        /// Indexer over the static envs table: a missing key reads as null, and assigning adds the
        /// entry or replaces an existing one.
        /// </summary>
        public object this[object key]
        {
            get { return envs[key]; }
            set { envs[key] = value; }
        }

        /// <summary>
        /// Set only in the constructor; Shutdown disposes it when it implements IDisposable.
        /// </summary>
        public IPrmDependencyService DependencyService { get; }
        /// <summary>
        /// Null when no main form is set or when the main form is not a Form.
        /// </summary>
        public Form MainForm
        {
            get { return this.mainForm as Form; }
        }

        public string CommonDatabaseString { get; set; }

        public ImageList MenuToolbarImageList
        {
            get { return this.mainForm == null ? null : this.mainForm.MenuToolbarImageList; }
        }

        #endregion

        /// <summary>
        /// Replaced by LoadEasyPayConnection, which disposes the previous object first; null before
        /// InitDatabase runs.
        /// </summary>
        private EasyPayConnection easyPayConnection;
        public EasyPayConnection EasyPayConnection
        {
            get { return this.easyPayConnection; }
        }

        public string AppserverVersions {get; set;}

        /// <summary>
        /// Both are set by LoadPracticeSettings, and only when their parameter row exists.
        /// </summary>
        public bool LimitExceptionDetails { get; set; }
        public bool LimitFileAccess { get; set; }

        public bool EnableMFA { get; set; }
        public bool MFASystemOverride { get; set; }

        public bool PreloadSymptomCCDesigner { get; set; }
        public bool SyncDateOfServiceWithFutureAppointmentDate { get; set; }

        static public double NewDralanoZoomFactor { get; set; } = 0;

    }
}
