/*
 * Runs a scheduled job that loads the ZalmeVan assembly by reflection, calls Endpoint.StartAsync
 * with a semicolon-separated argument string and its logger, and waits for the string result.
 * Before the call, it reads or creates a product parameter that holds a collector Guid and a
 * server name, then splices those values, the database and the server into the incoming job
 * parameters. Progress goes both to a log4net logger and to a WorkflowLog. The finally block
 * writes that log as a workflow audit and stores the audit Uid on the job history. Exceptions are
 * caught and recorded, not rethrown.
 */
using log4net;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using cyviRix.Framework.Util;
using cyviRix.Framework.Interfaces;
using Neo.Core;
using cyviRix.Framework.Reporting;

namespace cyviRix.Framework.Utility
{
    /// <summary>
    /// Collector Job for Data Warehouse Client Utility
    /// </summary>
    public class DataWarehouseCollectorJob : JobBase
    {
        #region Static Data

        //Static GUID for Collector Parameter
        private static readonly Guid CollectorParameterUid = Guid.Parse("033FC618-F0E0-4C4E-89A4-61BD92F45B93");
        /// <summary>
        /// Stored as ParameterName only when a new collector parameter is created.
        /// </summary>
        internal static readonly string CollectorParameterName = "DataWarehouseCollector";

        #endregion Static Data

        #region Job Methods

        /// <summary>
        /// Starts the Data Warehouse Collector Job process
        /// </summary>
        /// <param name="eo">The job history object</param>
        /// <param name="dbContext">The db connection</param>
        /// <param name="sParams">The job parameters</param>
        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
        {
            WorkflowLog wftJobLogging = WorkflowLog.Create("DataWarehouseCollectorJob.StartJob", 2);
            wftJobLogging.Add("Starting", true);
            try
            {
                // Set up the Log4Net Logger
                ILog dataWarehouseCustomLogger = Logging.GetLogger("ZalmeVan");

                dataWarehouseCustomLogger.Info("----------------------------------------------");
                dataWarehouseCustomLogger.Info("----- Start Data Warehouse Collector Job -----");
                dataWarehouseCustomLogger.Info("----------------------------------------------");

                // The context stays open until RunStartAsync returns. The casts below require the
                // store to be an ISqlDataStore; otherwise an InvalidCastException reaches the
                // outer catch.
                using (var context = dbContext.GetObjectContext("DataWarehouseCollectorJob.StartJob"))
                {
                    // The real static methods are passed as delegates, so
                    // GetCollectorProductParameter itself only handles the read-or-create order.
                    var productParameter = GetCollectorProductParameter(context,
                        CollectorParameterUid,
                        ReadCollectorProductParameter,
                        GetRegistrationCustomerNumber,
                        CreateCollectorProductParameter
                        );

                    // For example, sParams "A;B", GuidValue G, StringValue S, database D and
                    // server V become "A;G;S;D;V;B;".
                    string startJobIdParams = CreateStartArgsFromParams(sParams, productParameter, ((ISqlDataStore)context.DbDataStore).Database, ((ISqlDataStore)context.DbDataStore).DatabaseServer);

                    wftJobLogging.Add("Starting RunStartAsync", true);
                    // This call blocks until the external task completes, because RunStartAsync
                    // reads the task's Result.
                    this.RunStartAsync(dbContext, startJobIdParams, wftJobLogging, dataWarehouseCustomLogger);
                }

                dataWarehouseCustomLogger.Info("--------------------------------------------");
                dataWarehouseCustomLogger.Info("----- End Data Warehouse Collector Job -----");
                dataWarehouseCustomLogger.Info("--------------------------------------------");

                wftJobLogging.Add("Process Completed", true);
            }
            catch (Exception ex)
            {
                // Only the message is recorded. The job returns normally, so the caller sees no
                // failure.
                wftJobLogging.Add("Exception: " + ex.Message, true);
            }
            finally
            {
                wftJobLogging.Add("Process Finally", true);
                var parms = new WorkflowAuditWriteArgs
                {
                    WorkflowDescription = "DataWarehouseCollectorJob",
                    WorkflowLog = wftJobLogging,
                    UseWorkflowDescriptionAsProvided = true,
                    SupressRelAuditSuperbill = true,
                    AuditAttributes = new WorkflowAuditAttributes
                    {
                        Workstation = Environment.MachineName
                    },
                    ForceSaveOverrideProductSettings = true
                };

                // The audit is written whether or not the steps above succeeded, and its Uid is
                // linked to the job history record.
                Guid workflowAuditUid = AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(dbContext, parms);
                eo.AuditWorkflowLogUid = workflowAuditUid;
            }
        }

        /// <summary>
        /// The first ';' segment is kept, then the collector GuidValue, StringValue, database and
        /// server are inserted. The second and third incoming segments follow, or empty strings if
        /// they are missing, and any further segments are dropped. An empty input gives
        /// ";G;S;D;V;;".
        /// </summary>
        internal static string CreateStartArgsFromParams(string incomingJobParams,
            ListProductParameter collectorProductParameter,
            string database,
            string databaseServer)
        {
            string[] incomingSplitParams = incomingJobParams.Split(';');
            string fixedIncomingParams = incomingSplitParams[0];
            string optionalIncomingParam0 = incomingSplitParams.Length > 1 ? incomingSplitParams[1] : string.Empty;
            string optionalIncomingParam1 = incomingSplitParams.Length > 2 ? incomingSplitParams[2] : string.Empty;

            return fixedIncomingParams + ";" + collectorProductParameter.GuidValue + ";" + collectorProductParameter.StringValue + ";" + database + ";" + databaseServer + ";" + optionalIncomingParam0 + ";" + optionalIncomingParam1;
        }

        internal static ListProductParameter GetCollectorProductParameter(ObjectContext objectContext,
            Guid collectorParameterUid,
            Func<ObjectContext, Guid, ListProductParameter> readCollectorProductParameter,
            Func<ObjectContext, string> getRegistrationCustomerNumber,
            Func<ObjectContext, Guid, Guid, string, ListProductParameter>
                createCollectorProductParameter)
        {
            // The lock makes the read-then-create sequence one step for callers that share this
            // context instance. It does nothing across different contexts or processes.
            lock (objectContext)
            {
                var productParameter = readCollectorProductParameter(objectContext, collectorParameterUid);
                // A stored row is returned as is, so its Guid and server name keep their first
                // values.
                if (productParameter != null)
                {
                    return productParameter;
                }
                // The customer number is read through a sibling context, not the locked one.
                var registrationCustomerNumber = getRegistrationCustomerNumber(objectContext);

                // For example, customer "123", database "Db" and server "Srv" give "123-Db-Srv".
                string collectorServerName = registrationCustomerNumber + "-"
                                             + ((ISqlDataStore)objectContext.DbDataStore).Database + "-"
                                             + ((ISqlDataStore)objectContext.DbDataStore).DatabaseServer;
                var newProductParameter = createCollectorProductParameter(objectContext,
                    collectorParameterUid, Guid.NewGuid(),
                    collectorServerName);

                return newProductParameter;
            }
        }

        internal static ListProductParameter ReadCollectorProductParameter(ObjectContext objectContext, Guid collectorParameterUid)
        {
            var fetch = new FetchSpecification<ListProductParameter>
            {
                Qualifier = Qualifier.Format("ProductParameterUid = {0}", collectorParameterUid)
            };
            // GetCollectorProductParameter treats a null result here as "no parameter yet".
            var productParameter = objectContext.GetObject(fetch);
            return productParameter;
        }

        internal static ListProductParameter CreateCollectorProductParameter(ObjectContext objectContext, Guid collectorParameterUid, Guid collectorUid, string collectorServerName)
        {
            // The fixed parameter Uid is used as the object's key. SaveChanges persists the row
            // right away, so the next read finds it.
            var newProductParameter = objectContext.CreateObject<ListProductParameter>(collectorParameterUid);
            newProductParameter.ParameterName = CollectorParameterName;
            newProductParameter.GuidValue = collectorUid;
            newProductParameter.StringValue = collectorServerName;
            objectContext.SaveChanges();
            return newProductParameter;
        }

        internal static string GetRegistrationCustomerNumber(ObjectContext objectContextTemplate)
        {
            // The sibling context is disposed after the single fetch, and only the StringValue is
            // returned.
            using (var objectContext = objectContextTemplate.CreateSiblingContext())
            {
                var regCustomerNumberFetch = new FetchSpecification<ListProductParameter>
                {
                    Qualifier = Qualifier.Format("ParameterName={0}", "RegistrationCustomerNumber")
                };

                var productParameter = objectContext.GetObject(regCustomerNumberFetch);
                return productParameter.StringValue;
            }
        }

        /// <summary>
        /// Looks up the external type and method step by step. A missing type or method ends the
        /// method with a log entry, and any thrown exception is caught and logged, so no failure
        /// reaches StartJob.
        /// </summary>
        private void RunStartAsync(IDBContext dbContext, string sParams, WorkflowLog workflowLog, ILog dataWarehouseCustomLogger)
        {
            // Created as a child of the caller's log, so these entries are nested in the same
            // audit.
            var wftJobLoggingRunStartAsync = WorkflowLog.Create("RunStartAsync", workflowLog);

            try
            {
                dataWarehouseCustomLogger.Info("DataWarehouseCollectorJob.RunStartAsync Start");
                wftJobLoggingRunStartAsync.Add("DataWarehouseCollectorJob.RunStartAsync Start", true);

                // Load the dynamic loaded dll assembly
                dataWarehouseCustomLogger.Debug($"Load: ZalmeVan");
                wftJobLoggingRunStartAsync.Add("Load: ZalmeVan", true);

                // Loads by assembly name. If it cannot be found, the exception goes to the catch
                // below.
                Assembly myDll = Assembly.Load("ZalmeVan");

                // Get Type from the assembly
                dataWarehouseCustomLogger.Debug($"GetType: ZalmeVan.Job.Endpoint");
                wftJobLoggingRunStartAsync.Add("ZalmeVan.Job.Endpoint", true);

                Type t = myDll.GetType("ZalmeVan.Job.Endpoint");
                if (null == t)
                {
                    dataWarehouseCustomLogger.Debug($"Type Not Found");
                    wftJobLoggingRunStartAsync.Add(
                        $"Type Not Found",
                        true);
                    return;
                }

                // Get the method we want to invoke
                dataWarehouseCustomLogger.Debug($"GetMethod: StartAsync(string)");
                wftJobLoggingRunStartAsync.Add("GetMethod: StartAsync(string)", true);

                // GetMethod with a type array matches only a public overload whose parameters are
                // exactly (string, ILog).
                MethodInfo myMethodInfo = t.GetMethod("StartAsync", new Type[] { typeof(string), typeof(ILog) });
                if (null == myMethodInfo)
                {
                    dataWarehouseCustomLogger.Debug($"Method Not Found");
                    wftJobLoggingRunStartAsync.Add("Method Not Found", true);
                    return;
                }

                // The instance of the class in which we want to invoke the method
                dataWarehouseCustomLogger.Debug($"CreateInstance");
                wftJobLoggingRunStartAsync.Add("CreateInstance", true);

                // Requires a public parameterless constructor, because StartAsync is invoked on an
                // instance.
                object obj = Activator.CreateInstance(t);

                dataWarehouseCustomLogger.Debug($"Create Parameters: sParams");
                wftJobLoggingRunStartAsync.Add("Create Parameters: sParams", true);

                dataWarehouseCustomLogger.Debug($"Parameters: {sParams}");
                wftJobLoggingRunStartAsync.Add("Parameters: " + sParams, true);

                // The order must match the (string, ILog) signature looked up above.
                object[] obParams = new object[2] { sParams, dataWarehouseCustomLogger };
                dataWarehouseCustomLogger.Debug($"Calling ZalmeVan.Job.Endpoint");
                wftJobLoggingRunStartAsync.Add("Calling ZalmeVan.Job.Endpoint", true);

                // Execute the method
                dataWarehouseCustomLogger.Debug($"Call Method Invoke");
                wftJobLoggingRunStartAsync.Add("Call Method Invoke", true);

                // The cast assumes the method returns Task<string>. Any other return type throws
                // InvalidCastException here.
                var result = (Task<string>)myMethodInfo.Invoke(obj, obParams);

                    dataWarehouseCustomLogger.Debug($"Got Result Task - Call Result");
                    wftJobLoggingRunStartAsync.Add("Got Result Task - Call Result", true);


                    // Result blocks this thread until the task ends. A faulted task throws an
                    // AggregateException, which the catch below handles.
                    var strResult = result.Result;

                dataWarehouseCustomLogger.Debug($"Got Result");
                wftJobLoggingRunStartAsync.Add("Got Result", true);
                dataWarehouseCustomLogger.Info($"DataWarehouseCollectorJob.RunStartAsync Complete: {strResult}");
                wftJobLoggingRunStartAsync.Add($"DataWarehouseCollectorJob.RunStartAsync Complete: {strResult}", true);

            }
            catch (Exception ex)
            {
                // The stack trace goes to the console, and the full exception is passed to the
                // logger at Info level.
                System.Console.WriteLine(ex.StackTrace);
                dataWarehouseCustomLogger.Info($"DataWarehouseCollectorJob.RunStartAsync Exception", ex);
                wftJobLoggingRunStartAsync.Add($"DataWarehouseCollectorJob.RunStartAsync Exception: {ex.Message}", true);
            }

        }

        #endregion Job Methods


    }
}
