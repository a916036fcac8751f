/*
 * Declares the client's application-wide context as one interface. It covers events for server
 * status, idle time and unhandled exceptions, along with configuration, version and feature
 * values. It also exposes the current user, credentials and security access, factories for object
 * contexts against the default or the master server, and the startup, login and shutdown calls.
 * Some read-only properties, such as IMainForm and PatientFormsService, can only be assigned
 * through matching Set methods.
 */
using System;
using Crownwood.DotNetMagic.Common;
using cyviRix.Framework.Service;
using cyviRix.Framework.Util;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners.PatientFormsService;
using System.Collections.Generic;
using Neo.Core;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Framework.NeoWrapper;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.JobEngine.Crosscutting;

namespace cyviRix.Prm.Client.Data
{
    /// <summary>
    /// Application-wide services, state and lifecycle calls for the client.
    /// </summary>
    public interface IApplicationContext
    {
        event EventHandler ApplicationServerStatus;
        event EventHandler ApplicationIdle;
        /// <summary>
        /// RaiseUnhandledException takes the same two values that UnhandledExceptionEventArgs
        /// carries for this event: the exception as object, plus isTerminating.
        /// </summary>
        event UnhandledExceptionEventHandler UnhandledException;

        /// <summary>
        /// Indexer for arbitrary keyed values; RemoveKey deletes an entry.
        /// </summary>
        object this[object key] { get; set; }
        Guid ApplicationInstance { get; }

       ApplicationNotificationFactory ApplicationNotificationFactory { get; }
        
        string AppserverVersions { get; set; }

        string CommonDatabaseString { get; set; }

        IPrmCurrentUser CurrentUser { get; }
        
        PrmCustomCursors CustomCursors { get; }

        string DBVersion { get; set; }
        
        IPrmDependencyService DependencyService { get; }
        
        /// <summary>
        /// Counter used to control when the ignore button on the exception dialog is disabled.
        /// </summary>
        int DisableExceptionIgnoreButtonCount { get; set; }
        
        bool DisableInstantMessaging { get; set; }

        EasyPayConnection EasyPayConnection { get; }
        
        string ExtraVersion { get; set; }
        
        IMainForm IMainForm { get; }

        bool IsClickOnce { get; }
        
        bool IsNetworkDeployed {get;}

        bool CacheEnabled {get;}

        bool IsThiscyviRixProductVersion { get; }

        /// <summary>
        /// Typed as JobEngineStatus rather than bool, so callers get a status value and not a yes
        /// or no answer.
        /// </summary>
        JobEngineStatus JobEngineIsRunning { get;}


        List<string> LactationDiagnosisList { get;}
        
        bool LimitExceptionDetails { get; set; }
       
        bool LimitFileAccess { get; set; }
       
        bool EnableMFA { get; set; }
       
        bool MFASystemOverride { get; set; }

        bool LocalServerConnected { get;}

        Form MainForm { get;}

        bool MasterServerConnected { get; }

        ImageList MenuToolbarImageList { get; }

        List<PerfStats> PerfStatsList { get;}

        IPatientFormsService PatientFormsService { get; }
        
        List<string> PregnancyDiagnosisList { get;}

        bool PreloadSymptomCCDesigner { get; set; }
       
        bool SyncDateOfServiceWithFutureAppointmentDate { get; set; }

        string ReleaseName { get; set; }

        bool SaveFormAttributes { get; }

        ISecurityAccessControl SecurityAccessControl { get;}

        XmlDocument SpreadColumnDefinitions { get; }

        string SQLVersion { get; set; }

        string SQLVersionNumber { get; set; }

        /// <summary>
        /// Settable here and also returned by Login, so credentials can reach the context either
        /// way.
        /// </summary>
        UserCredentials UserCredentials { get; set; }


        void AddAutoComplete(string key, string val);

       void AddNoteSaveTimes(double time);

       bool CheckHiddenFeatures(string feature);

       /// <summary>
       /// Context creation matching the factory methods, with no container argument.
       /// </summary>
       ObjectContext CreateDefaultObjectContext();

       /// <summary>
       /// Like CreateDefaultObjectContext, these take no container argument, whereas
       /// PrmObjectContextFactory's methods of the same names accept one that defaults to null.
       /// </summary>
       ObjectContextCache CreateDefaultObjectContextCache();

       ObjectContext CreateMasterObjectContext();

       ObjectContextCache CreateMasterObjectContextCache();

       void Exit();

       /// <summary>
       /// Nullable result, so callers must handle null as a third outcome besides true and false.
       /// </summary>
       bool? GetIsCefSupportMode();

       AutoCompleteStringCollection GetAutoComplete(string key);

       string GetConnectedAppserver();

       /// <summary>
       /// Nullable enum, so the result must be checked for null before its value is used.
       /// </summary>
       EmbeddedBrowserEngine? GetForcedEmbeddedBrowserEngine();

       string GetMainVersions();

       string GetMemoryStats(bool addToPerfStats);

       string GetNoteStats();

       string GetSystemInformation(bool saveOnStart);

       string GetUptime();

       /// <summary>
       /// Returns false with the reason in msg when the database cannot be initialised.
       /// </summary>
       bool InitDatabase(IWin32Window parent, out string msg);

       void InitRuntimeContext(NameObjectCollection values);

       /// <summary>
       /// userUid defaults to null, so callers may omit it.
       /// </summary>
       void LoadAccessControl(Guid? userUid = null);

       /// <summary>
       /// On failure msg carries the reason; initial marks the first load at startup.
       /// </summary>
       bool LoadCurrentUser(out string msg, bool initial = false);

       void LoadEasyPayConnection();

       void LoadSpreadXml();

       void LoadSystemSettings();

       /// <summary>
       /// Returns the credentials of the login; currentUser and reset change how the login is made.
       /// </summary>
       UserCredentials Login(bool currentUser, string userName, string password, string domain, bool reset, bool dralanoRelayUser = false);

       void RaiseUnhandledException(object sender, object exception, bool isTerminating);

       void RemoveKey(object key);

       void SaveConfiguration();

       /// <summary>
       /// The IMainForm property has only a getter, so this method is the interface's only way to
       /// assign the main form.
       /// </summary>
       void SetMainForm(IMainForm MainForm);

       /// <summary>
       /// PatientFormsService is read-only on this interface, so this method is the only way it
       /// offers to assign the service.
       /// </summary>
       void SetPatientFormsService(IPatientFormsService patientFormsService);

       void Shutdown();

       bool ValidatePortal(IWin32Window parent);




    }
}
