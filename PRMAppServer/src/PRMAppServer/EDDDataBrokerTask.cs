/*
 * Runs two startup tasks for the app server. EDDDataBrokerTask reads a database server and
 * database name from its parameters, opens a DBContext, refuses to start when the product features
 * say the product is inactive, runs leftover cleanup procedures for this app server, and then
 * starts two table dependencies: one on table request rows and one on list product parameter rows.
 * A request row addressed to this app server updates a client profile and, when its feature is
 * active, starts a per-table dependency if that table is not yet watched. Product parameter
 * changes reload the feature flags that the request handler reads. Stop tears the monitors down
 * and removes the stored procedure names and table request entries kept under this app server's
 * name; FoxitStartupTask only logs on start and releases the PDF library on stop.
 */
using log4net;
using cyviRix.Framework.CustomAttributes;
using FrameworkBO.Server.EventDrivenData.TableDependency;
using FrameworkBO.Server.EventDrivenData.TableModels;
using cyviRix.Framework.Util;
using ApplicationServer.Interfaces;
using cyviRix.Framework.Context;
using System;
using FrameworkBO.EventDrivenData;
using cyviRix.FrameworkBO.EventDrivenData;
using cyviRix.Framework.Interfaces;
using FrameworkBO.EventDrivenData.ClientProfile;
using Neo.Core;
using TableDependency.SqlClient.Base.EventArgs;
using System.Collections.Generic;
using AppService.Core.Models.EventDrivenData;
using cyviRix.FrameworkBO.EventDrivenData.Utils;
using System.Linq;

namespace PRMAppServer
{
    /// <summary>
    /// Startup task that watches table change notifications for event driven data. It is built with
    /// the injected client profile and EDD services, and all database work starts only after
    /// Startup has obtained a DBContext.
    /// </summary>
    [DependencyInjectionStartupTask]
    public class EDDDataBrokerTask : IStartupTask
    {
        #region Declarations

        /// <summary>
        /// Logger for the task's own messages; the appServerLogger passed to Startup is used only
        /// for the single start message.
        /// </summary>
        private ILog _logger = Logging.MyLogger;

        /// <summary>
        /// Key for every per-server row this task reads or removes: the root name followed by the
        /// port, so port 8080 gives "PRMAppService8080". Request rows are handled only when their
        /// AppserverName equals this value.
        /// </summary>
        String AppserverName;
        const string APPSERVERROOTNAME = "PRMAppService";
        private FrameworkBO.EventDrivenData.Interfaces.IEDDClientProfileService eddClientProfileService;
        /// <summary>
        /// Watches the table request table; null until StartMonitoringEDDTableRequest runs and set
        /// back to null in StopAllTableMonitoring.
        /// </summary>
        private EDDTableRequestDependency eddMonitorRequest;
        /// <summary>
        /// Watches the list product parameter table, with the same lifetime rules as
        /// eddMonitorRequest.
        /// </summary>
        private ListProductParameterDependency eddMonitorLPP;
        /// <summary>
        /// Per-table dependencies created from request rows; IsTableMonitored searches it by table
        /// name and StopAllTableMonitoring stops each entry.
        /// </summary>
        private List<TableDependencyObject> tableDependencyObjects;
        /// <summary>
        /// Assigned in StartupCheckSequence; while it is null, ShutdownCheckSequence skips all
        /// database cleanup.
        /// </summary>
        private DBContext dbContext;
        private string dbName;
        private string dbServerName;
        /// <summary>
        /// Copied from dbContext.ConnectString only after the product is known to be active, and
        /// handed to every dependency that is created.
        /// </summary>
        private string connectionString;
        private cyviRix.FrameworkBO.Interfaces.EventDrivenData.IEDDService eddService;
        /// <summary>
        /// Feature flags read by EDDMonitorRequest_OnChanged. They are replaced at startup, again
        /// when the product parameter monitor starts, and on each change to the EDD product
        /// parameter row.
        /// </summary>
        EDDProductFeatures eddProductFeatures;
        #endregion

        #region Constructor

        /// <summary>
        /// The explicit cast means a current runtime context that is not a ServerContext throws
        /// here, before any field after eddProductFeatures is set.
        /// </summary>
        public EDDDataBrokerTask(FrameworkBO.EventDrivenData.Interfaces.IEDDClientProfileService eddClientProfileService, cyviRix.FrameworkBO.Interfaces.EventDrivenData.IEDDService eddService)
        {
            this.eddClientProfileService = eddClientProfileService;
            this.eddService = eddService;
            eddProductFeatures = new EDDProductFeatures();
            AppserverName = APPSERVERROOTNAME + ((ServerContext)ServerRuntimeContext.CurrentRuntimeContext).Port.ToString();
            tableDependencyObjects = new List<TableDependencyObject>();
        }
        #endregion


        #region IStartupTask Members
        /// <summary>
        /// Startup.
        /// </summary>
        /// <param name="appServerLogger"></param>
        /// <param name="parameters">
        /// dbServer, dbName
        /// </param>
        /// <returns></returns>
        public bool Startup(ILog appServerLogger, params object[] parameters)
        {
            try
            {
                // This parse only feeds the start message; StartupCheckSequence parses the
                // parameters again and its result is what decides whether monitoring starts.
                if (GetParams(parameters, out dbServerName, out dbName))
                {
                    Logging.LogMessage(appServerLogger, "Starting the EDDDataBrokerTask on " + dbServerName + " " + dbName, null);
                }

                _logger.Info(FormatMessage("Starting Task"));

                // A failed check runs Stop, which cleans up only if a DBContext was obtained, and
                // still returns true. False is returned only when an exception escapes.
                if (!StartupCheckSequence(parameters))
                {
                    Stop();
                    return true;
                }

                // Both monitors need the connectionString and dbContext that StartupCheckSequence
                // set, so they must start after it succeeds.
                StartMonitoringEDDTableRequest();
                StartMonitoringListProductParameter();

                return true;
            }
            catch (Exception ex)
            {
                // Monitors already started before the exception are not stopped here.
                _logger.Error(FormatMessage("Exception on starting task"), ex);
                return false;
            }
        }

        /// <summary>
        /// Starts the request table dependency with the handler attached. Its naming convention is
        /// saved under AppserverName, the key that RunCleanUpStoredProcedures passes at the next
        /// startup and that ClearStoredProcedureNameEntries removes at Stop.
        /// </summary>
        public void StartMonitoringEDDTableRequest()
        {
            eddMonitorRequest = new EDDTableRequestDependency(connectionString, eddClientProfileService);
            eddMonitorRequest.OnChanged += EDDMonitorRequest_OnChanged;
            eddMonitorRequest.Start();
            _logger.Info(FormatMessage("Monitoring EDDTableRequest table"));
            SaveStoredProcedureName(dbContext, eddMonitorRequest.DataBaseObjectsNamingConvention);
        }

        /// <summary>
        /// Starts the product parameter dependency and then reloads the feature flags. Unlike the
        /// request monitor, no naming convention is saved for it.
        /// </summary>
        public void StartMonitoringListProductParameter()
        {
            eddMonitorLPP = new ListProductParameterDependency(connectionString, eddClientProfileService);
            eddMonitorLPP.OnChanged += EDDMonitorLPP_OnChanged;
            eddMonitorLPP.Start();
            _logger.Info(FormatMessage("Monitoring ListProductParameter table"));

            using (ObjectContext oc = dbContext.GetObjectContext("StartMonitoringListproductParameter"))
            {
                eddProductFeatures = eddService.GetCurrentFeatures(oc);
            }
        }

        /// <summary>
        /// Stop.
        /// </summary>
        /// <returns></returns>
        public bool Stop()
        {
            // ShutdownCheckSequence does all the work; any exception it throws is logged, and Stop
            // reports it as false.
            try
            {
                _logger.Info(FormatMessage("Stopping Task"));
                ShutdownCheckSequence();
                return true;
            }
            catch (Exception ex)
            {
                _logger.Error(FormatMessage("Exception when stopping task"), ex);
                return false;
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Add a table dependency instance object to the collection of Table Dependency Object instances monitoring tables
        /// </summary>
        /// <param name="tableName">Name of the database table the SqlTableDependency instance is monitoring</param>
        /// <param name="modelType">Type of Interface Table Model monitored by the SqlTableDependency</param>
        /// <param name="dependencyObject">The SqlTableDependency instance object</param>
        private void AddTableDependencyObject(string tableName, TableModelTypes modelType, object dependencyObject)
        {
            // No duplicate check is made here; the request handler calls IsTableMonitored before
            // CreateSqlTableDependencyObject.
            TableDependencyObject o = new TableDependencyObject()
            {
                TableModelType = modelType,
                TableName = tableName,
                DependencyObject = dependencyObject
            };
            tableDependencyObjects.Add(o);
            _logger.Info(FormatMessage("Created TableDependency for table: " + tableName));
        }

        /// <summary>
        /// Run cleanup stored procedures
        /// </summary>
        private void RunCleanUpStoredProcedures()
        {
            // Runs the cleanup procedures recorded under this app server's name, so the database
            // objects saved by an earlier run are handled before new ones are registered.
            using (ObjectContext oc = dbContext.GetObjectContext("RunCleanUpStoredProcedures"))
            {
                eddService.ExecuteCleanupStoredProcedures(oc, AppserverName);
            }
        }

        /// <summary>
        /// Remove all stored procedure entries from the table StoredProcedureName for this app server
        /// </summary>
        private void ClearStoredProcedureNameEntries()
        {
            // Called during shutdown, after the monitors are stopped, so no recorded name is left
            // for this app server.
            using (ObjectContext oc = dbContext.GetObjectContext("ClearStoredProcedureNameEntries"))
            {
                eddService.RemoveCleanupStoredProcedures(oc, AppserverName);
            }
        }

        /// <summary>
        /// Remove all table request entries associated to this app server
        /// </summary>
        private void ClearTableRequestEntries()
        {
            // Removes the request rows keyed by this app server's name, so the requests handled by
            // this run do not stay behind it.
            using (ObjectContext oc = dbContext.GetObjectContext("ClearTableRequestEntries"))
            {
                eddService.RemoveTableRequestEntries(oc, AppserverName);
            }
        }

        /// <summary>
        /// Create a SqlTableDependency instance of a specific type of table model
        /// </summary>
        /// <param name="entity"></param>
        private void CreateSqlTableDependencyObject(RecordChangedEventArgs<EDDTableRequestTableModel> entity)
        {
            // For each known model type the steps are the same: build the dependency with
            // dbContext, connectionString and the profile service, start it, record it under the
            // request's table name, and save its naming convention. The default case adds nothing,
            // so IsTableMonitored stays false for that table and a later request for it tries
            // again.
            if (entity != null)
            {
                switch (entity.Entity.TableModelType)
                {
                    case TableModelTypes.Appointment:
                        AppointmentDependency appointmentDependency = new AppointmentDependency(dbContext, connectionString, eddClientProfileService);
                        appointmentDependency.Start();
                        AddTableDependencyObject(entity.Entity.TableName, TableModelTypes.Appointment, appointmentDependency);
                        SaveStoredProcedureName(dbContext, appointmentDependency.DataBaseObjectsNamingConvention);
                        break;
                    case TableModelTypes.Message:
                        MessageDependency messageDependency = new MessageDependency(dbContext, connectionString, eddClientProfileService);
                        messageDependency.Start();
                        AddTableDependencyObject(entity.Entity.TableName, TableModelTypes.Message, messageDependency);
                        SaveStoredProcedureName(dbContext, messageDependency.DataBaseObjectsNamingConvention);
                        break;
                    case TableModelTypes.HospitalRound:
                        HospitalRoundDependency hospitalRoundDependency = new HospitalRoundDependency(dbContext, connectionString, eddClientProfileService);
                        hospitalRoundDependency.Start();
                        AddTableDependencyObject(entity.Entity.TableName, TableModelTypes.HospitalRound, hospitalRoundDependency);
                        SaveStoredProcedureName(dbContext, hospitalRoundDependency.DataBaseObjectsNamingConvention);
                        break;
                    case TableModelTypes.Visit:
                        VisitDependency visitDependency = new VisitDependency(dbContext, connectionString, eddClientProfileService);
                        visitDependency.Start();
                        AddTableDependencyObject(entity.Entity.TableName, TableModelTypes.Visit, visitDependency);
                        SaveStoredProcedureName(dbContext, visitDependency.DataBaseObjectsNamingConvention);
                        break;
                    default:
                        _logger.Error(FormatMessage("Unable to create TableDependency. Invalid TableModelType: " + entity.Entity.TableModelType.ToString() + " for table: " + entity.Entity.TableName));
                        break;
                }
            }
        }

        /// <summary>
        /// Event handler for EDDTableRequest changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EDDMonitorRequest_OnChanged(object sender, RecordChangedEventArgs<EDDTableRequestTableModel> e)
        {
            // A context is opened for every change notification, but it is used only when the row
            // belongs to this app server.
            using (ObjectContext oc = dbContext.GetObjectContext("EDDMonitorRequest_OnChanged"))
            {
                // Rows addressed to other app servers are ignored, so several servers can share
                // the request table.
                if (e.Entity.AppserverName == AppserverName)
                {
                    //ensure the feature is active
                    bool inactive = false;
                    // A model is inactive when its own feature or the whole product is inactive; a
                    // model type not listed here leaves inactive false.
                    switch (e.Entity.TableModelType)
                    {
                        case TableModelTypes.Appointment:
                            inactive = eddProductFeatures.AppointmentInactive || eddProductFeatures.ProductInactive;                            
                            break;
                        case TableModelTypes.Message:
                            inactive = eddProductFeatures.MessageInactive || eddProductFeatures.ProductInactive;                            
                            break;
                        case TableModelTypes.HospitalRound:
                            inactive = eddProductFeatures.HospitalRoundInactive || eddProductFeatures.ProductInactive;                            
                            break;
                        case TableModelTypes.Visit:
                            inactive = eddProductFeatures.VisitInactive || eddProductFeatures.ProductInactive;                            
                            break;
                    }
                    if (!inactive)
                    {
                        // The profile is updated even when the table is already watched, so a new
                        // filter for an existing table takes effect without creating another
                        // dependency.
                        ProcessProfileUpdate(e);
                        //determine if the table is being monitored
                        if (!IsTableMonitored(e.Entity.TableName))
                        {
                            //create the server monitoring instance for the new table
                            CreateSqlTableDependencyObject(e);
                            _logger.Info(FormatMessage("TableDependency created for " + e.Entity.TableName));
                        }
                    }

                    // The computed flag is passed to the service whether or not a dependency was
                    // created, including when the feature is inactive.
                    eddService.UpdateEDDTableRequestInactiveStatus(oc, inactive);
                }
            }
        }

        private void EDDMonitorLPP_OnChanged(object sender, RecordChangedEventArgs<ListProductParameterTableModel> e)
        {
            using (ObjectContext oc = dbContext.GetObjectContext("EDDMonitorLPP_OnChanged"))
            {
                // Only the EDD product parameter row matters; changes to any other parameter row
                // are ignored.
                if (e.Entity.ProductParameterUid == cyviRix.Prm.BusinessObject.SystemGuid.EDDProductParameter)
                {
                    eddProductFeatures = eddService.GetCurrentFeatures(oc);
                    // After the flags are reloaded, their state is pushed to the table request
                    // entries through EDDUtils.
                    EDDUtils.UpdateEDDTableRequestInactiveStatus(oc, eddProductFeatures);
                }
            } 
        }

        /// <summary>
        /// Determine whether the specified table is monitored
        /// </summary>
        /// <param name="tableName"></param>
        private bool IsTableMonitored(string tableName)
        {
            // A null or empty name, or an empty list, gives false without searching; otherwise any
            // entry with an equal TableName counts as monitored.
            if ((!string.IsNullOrEmpty(tableName)) && tableDependencyObjects != null && tableDependencyObjects.Count > 0)
            {
                //try to identify the TableDependency
                int cnt = tableDependencyObjects.Where(x => x.TableName == tableName).Count();
                return cnt > 0;
            }
            return false;
        }

        /// <summary>
        /// Process profile updates
        /// </summary>
        /// <param name="e"></param>
        private void ProcessProfileUpdate(RecordChangedEventArgs<EDDTableRequestTableModel> e)
        {
            // An existing profile has only its Filter replaced in place. An unknown ProfileUid
            // adds a new profile with the table name, the filter and this app server's name.
            Guid uid = e.Entity.ProfileUid;

            EDDClientProfile clientProfile = eddClientProfileService.GetClientProfile(uid);
            if (clientProfile != null)
            {
                clientProfile.Filter = e.Entity.Filter;
            }
            else
                eddClientProfileService.AddClientProfile(uid, e.Entity.TableName, e.Entity.Filter, AppserverName);
        }

        /// <summary>
        /// Get the name of the feature based on the SqlTableDependency type monitoring a database table
        /// </summary>
        /// <param name="tableModelType"></param>
        /// <returns></returns>
        private string GetFeatureName(TableModelTypes tableModelType)
        {
            // Returns an empty string when the model type has no entry in
            // EDDDefinitions.ModelTypeFeature.
            string result = String.Empty;

            //try to obtain the name of the feature
            if (EDDDefinitions.ModelTypeFeature.ContainsKey(tableModelType))
            {
                result = EDDDefinitions.ModelTypeFeature[tableModelType];
            }
            return result;
        }

        /// <summary>
        /// Format a message for reporting
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        private string FormatMessage(string msg)
        {
            // The local variable hides the field, so this.AppserverName is needed for the server
            // name. For example, "Starting Task" becomes "EDDDataBroker Task: Starting Task on
            // PRMAppService8080".
            String AppserverName = "EDDDataBroker Task: " + msg + " on " + this.AppserverName;
            return AppserverName;

        }

        /// <summary>
        /// Get the parameters passed to the Task
        /// </summary>
        /// <param name="parms"></param>
        /// <param name="dbaseServerName">Returns. The name of the database server.</param>
        /// <param name="dbaseName">Returns. The name of the database.</param>
        /// <returns></returns>
        private bool GetParams(object[] parms, out string dbaseServerName, out string dbaseName)
        {
            // Both outputs are set to empty first so they are assigned on every path.
            dbaseServerName = "";
            dbaseName = "";
            // At least two entries are needed, and both must be non-empty strings; a non-string
            // entry becomes null through as and fails the check. Values are trimmed, so a
            // whitespace-only entry passes the check but comes back empty.
            if ((parms != null) && (parms.Length >= 2))
            {
                var s = parms[0] as string;
                var m = parms[1] as string;
                if ((!string.IsNullOrEmpty(s)) && (!string.IsNullOrEmpty(m)))
                {
                    dbaseServerName = s.Trim();
                    dbaseName = m.Trim();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Save the name of a stored procedure to execute for clean up purposes
        /// </summary>
        /// <param name="dbContext"></param>
        /// <param name="rootName"></param>
        /// <returns></returns>
        private bool SaveStoredProcedureName(cyviRix.Framework.Context.DBContext dbContext, string rootName)
        {
            // The dbContext parameter hides the field of the same name. A false result from the
            // service is only logged, and no caller in this class reads the returned value.
            using (ObjectContext oc = dbContext.GetObjectContext("SaveStoredProcedureName"))
            {
                bool b = eddService.SaveStoredProcedureName(oc, AppserverName, rootName);
                if (!b)
                {
                    _logger.Error(FormatMessage("Failed to save cleanup stored procedure name: " + rootName));
                }
                else
                {
                    _logger.Info(FormatMessage("Saved cleanup stored procedure name: " + rootName));
                }
                return b;
            }
        }

        /// <summary>
        /// Task shutdown database checks
        /// </summary>
        private void ShutdownCheckSequence()
        {
            // When startup never obtained a context, nothing is stopped or cleared.
            if (dbContext != null)
            {
                // The monitors are stopped before their entries are removed, so no handler runs
                // while the rows for this app server are being cleared.
                StopAllTableMonitoring();
                ClearStoredProcedureNameEntries();
                ClearTableRequestEntries();
            }
        }

        /// <summary>
        /// Task startup database checks
        /// </summary>
        private bool StartupCheckSequence(object[] parms)
        {
            // The order matters: parameters, then the context, then the feature check, then the
            // connection string, then cleanup. An inactive product returns false before
            // connectionString is set.
            if (!GetParams(parms, out dbServerName, out dbName))
            {
                _logger.Info(FormatMessage("Failed to Startup. 'Database Server Name' & 'Database Name' must be defined as EDDDataBroker task parameters in PRM.Config!"));
                return false;
            }
            dbContext = EDDDBUtils.GetDBContext(dbServerName, dbName);
            if (dbContext == null)
            {
                _logger.Error(FormatMessage("Failed to Startup. Unable to obtain a DBContext!"));
                return false;
            }

            // The feature flags loaded here stay in eddProductFeatures and are what the monitors
            // start with.
            using (ObjectContext oc = dbContext.GetObjectContext("StartUpSequencee"))
            {
                eddProductFeatures = eddService.GetCurrentFeatures(oc);
                if (eddProductFeatures.ProductInactive)
                {
                    _logger.Error(FormatMessage("Failed to Startup. EventDrivenData product parameter is missing or is not active!"));
                    return false;
                }
            }

            connectionString = dbContext.ConnectString;

            // Leftover cleanup for this app server runs before any monitor starts and registers
            // new names.
            RunCleanUpStoredProcedures();

            return true;
        }

        /// <summary>
        /// Stop monitoring the database table request table and all other table being monitored 
        /// </summary>
        private void StopAllTableMonitoring()
        {
            //stop main monitoring task
            if (eddMonitorRequest != null)
            {
                // Each monitor is stopped, unsubscribed and cleared, and the null checks let Stop
                // run when startup never created one.
                eddMonitorRequest.Stop();
                eddMonitorRequest.OnChanged -= EDDMonitorRequest_OnChanged;
                eddMonitorRequest = null;
            }

            if (eddMonitorLPP != null)
            {
                eddMonitorLPP.Stop();
                eddMonitorLPP.OnChanged -= EDDMonitorLPP_OnChanged;
                eddMonitorLPP = null;
            }

            // The per-table list is not emptied here.
            foreach (TableDependencyObject tdo in tableDependencyObjects)
            {
                // The cast must match the object CreateSqlTableDependencyObject stored for that
                // model type, or an InvalidCastException is thrown. Only the four types it creates
                // are handled.
                switch (tdo.TableModelType)
                {
                    case TableModelTypes.Appointment:
                        ((AppointmentDependency)tdo.DependencyObject).Stop();
                        break;
                    case TableModelTypes.Message:
                        ((MessageDependency)tdo.DependencyObject).Stop();
                        break;
                    case TableModelTypes.HospitalRound:
                        ((HospitalRoundDependency)tdo.DependencyObject).Stop();
                        break;
                    case TableModelTypes.Visit:
                        ((VisitDependency)tdo.DependencyObject).Stop();
                        break;
                }
            }

        }

        #endregion
    }

    /// <summary>
    /// Startup task that only keeps the logger it is given; Stop releases the PDF library and
    /// reports failure as false.
    /// </summary>
    [DependencyInjectionStartupTask]
    public class FoxitStartupTask : IStartupTask
    {
        private ILog logger;

        public bool Startup(ILog appServerLogger, params object[] parameters)
        {
            // Stop logs through this logger, so it holds the value given at Startup.
            logger = appServerLogger;
            Logging.LogMessage(logger, "FoxitStartupTask: Starting", null);
            return true;
        }

        public bool Stop()
        {
            try
            {
                // Any exception from the release is logged and returned as false rather than
                // passed to the caller.
                cyviRix.FrameworkBO.PDFAttachment.FoxitSingletonWithLogging.Release(true);
                Logging.LogMessage(logger, "Foxit Library.Release(): Completed", null);
                return true;
            }
            catch (Exception ex)
            {
                Logging.LogException(logger, "Exception when trying Foxit Library.Release()", ex);
                return false;
            }
        }
    }
}
