/*
 * Pushes one customer database's data to a warehouse web service. MoveDataList registers the
 * database, asks for permission to sync, then runs MoveData for each template query definition
 * concurrently. MoveData syncs the definition, may clear the warehouse table, works out how many
 * days back to read, and calls ProcessStoredProcedureAsync. That method runs the stored procedure,
 * builds a JSON string for each row and hands batches to ProcessDataPartition, which serializes
 * them and posts them as a chunked upload. Timings, counts and errors are written as attributes on
 * a tree of XTask children, and the query definition list is cached on the PrmDatabase after the
 * first fetch.
 */
using ZalmeVan.ClientEndpoints.Helpers;
using ZalmeVan.Dtos;
using ZalmeVan.Synchronization;
using ZalmeVan.Warehouse;
using ZalmeVan.Warehouse.Customer;
using ZalmeVan.Warehouse.Management;
using ZalmeVan.Warehouse.QueryDefinition;
using log4net;
using log4net.Core;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ZalmeVan.Database;

namespace ZalmeVan.Database
{
    /// <summary>
    /// Extension and helper methods on PrmDatabase; they keep no static state, so anything shared
    /// between calls lives on the PrmDatabase or the XTask tree passed in.
    /// </summary>
    public static class PrmDatabaseToWarehouseIntegrationExtensions
    {
        /// <summary>
        /// Registers the database with the warehouse and returns the PostResult whose Value is the
        /// customer Guid that MoveDataList uses for the final last-sync post.
        /// </summary>
        public static async Task<PostResult<System.Guid>> PostPrmDatabaseToWarehouse(
            this PrmDatabase @this,
            WarehouseEndpoint warehouseEndpoint,
            CollectorRunType collectorRunType,
            ILog logger)
        {
            try
            {
                // The mapped DTO always starts with an empty CustomerUid and null sync times; the
                // run type is the one value the caller adds.
                CustomerDatabaseInfoDto customerDatabaseInfoDto = MapToCustomerDatabaseInfoDto(@this);
                customerDatabaseInfoDto.CollectorRunType = collectorRunType;
                var restRequest = new RestRequest("CustomerDatabase/PostCustomerDatabase", Method.POST);
                restRequest.AddHeader("Content-Type", "application/json");
                restRequest.AddJsonBody(customerDatabaseInfoDto);
                var customerUid = await warehouseEndpoint.CreateRestClient().ExecutePostTaskAsync<System.Guid>(restRequest, logger,
                    xTaskParent: null);
                return customerUid;
            }
            catch (Exception ex)
            {
                // Only the message is logged; the rethrow keeps the original stack for
                // MoveDataList's catch, which turns it into a false result.
                logger.Error("Exception in PostPrmDatabaseToWarehouse: " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Posts the caller's sync request and returns the warehouse's reply without reading it;
        /// any exception is logged and rethrown.
        /// </summary>
        public static async Task<PostResult<SynchronizationResponse>> RequestPermissionToSync(
            this PrmDatabase @this,
            WarehouseEndpoint warehouseEndpoint,
            SynchronizationRequest synchronizationRequest,
            ILog logger)
        {
            try
            {
                var restRequest = new RestRequest("CustomerDatabase/RequestPermissionToSync", Method.POST);
                restRequest.AddHeader("Content-Type", "application/json");
                restRequest.AddJsonBody(synchronizationRequest);
                var result = await warehouseEndpoint.CreateRestClient().ExecutePostTaskAsync<SynchronizationResponse>(restRequest, logger,
                    xTaskParent: null);
                return result;
            }
            catch (Exception ex)
            {
                logger.Error("Exception in RequestPermissionToSync: " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Copies the identifying, version, address and count fields off the PrmDatabase and stamps
        /// it with the collector version constant and this machine's name.
        /// </summary>
        private static CustomerDatabaseInfoDto MapToCustomerDatabaseInfoDto(PrmDatabase prmDatabase)
        {
            return new CustomerDatabaseInfoDto
            {
                CustomerUid = System.Guid.Empty,
                CustomerId = prmDatabase.CustomerId,
                SqlServer = prmDatabase.SqlServer.DataSource,
                DatabaseName = prmDatabase.InitialCatalog,
                CustomerName = prmDatabase.CustomerName,
                VersionString = prmDatabase.VersionString,
                MajorVersion = prmDatabase.MajorVersion,
                DatabaseSequence = prmDatabase.DatabaseSequence,
                Version = prmDatabase.Version,
                Status = prmDatabase.Status,
                CustomerLastSync = null,
                IsTestDatabase = prmDatabase.IsTestDatabase,
                ClientLastSyncDateTime = null,
                Address = prmDatabase.Address,
                City = prmDatabase.City,
                State = prmDatabase.State,
                Zip = prmDatabase.Zip,
                DatabaseCountsDto = prmDatabase.DatabaseCountsDto,
                CollectorVersion = Constants.COLLECTOR_VERSION,
                CollectorWorkstation = System.Environment.MachineName
            };
        }

        /// <summary>
        /// Reduces the database to customer id, server data source and catalog name, the key used
        /// for the version list and last-sync lookups.
        /// </summary>
        public static CustomerInfoDto MapToCustomerInfoDto(this PrmDatabase @this)
        {
            var customerInfoDto = new CustomerInfoDto()
            {
                CustomerId = @this.CustomerId,
                SqlServer = @this.SqlServer.DataSource,
                DatabaseName = @this.InitialCatalog,
            };
            return customerInfoDto;
        }
        /// <summary>
        /// Fetches the version-matched definition, asks the database whether it is current, and
        /// only when it is not, pulls the warehouse definition and applies it. Updated tells
        /// MoveData whether the warehouse table must be rebuilt from scratch.
        /// </summary>
        public static async Task<SyncQueryDefinitionResponseDto> SyncQueryDefinition(
            this PrmDatabase @this,
            WarehouseEndpoint warehouseEndpoint,
            QueryDefinitionDto templateQueryDefinition,
            ILog logger,
            XTask xTask)
        {
            var updated = false;
            var versionMatchedQueryDefinitionDto = await @this.GetQueryDefinition(warehouseEndpoint, templateQueryDefinition.Name, logger, xTask);
            var isQueryDefinitionCurrent = await @this.IsQueryDefinitionCurrent(versionMatchedQueryDefinitionDto);
            xTask.SetAttributeValue("isQueryDefinitionCurrent", isQueryDefinitionCurrent);
            // A null answer counts as not current, so an unknown state also triggers a fresh
            // definition download.
            if (isQueryDefinitionCurrent == null || !(bool)isQueryDefinitionCurrent)
            {
                // The request uses the name and type from the version-matched entry, not the
                // template, together with the database's own Version.
                var definitionRequest = new DefinitionRequest(@this.Version, versionMatchedQueryDefinitionDto.Name, versionMatchedQueryDefinitionDto.Type, logger, xTask);
                var queryDefinitionXElement = await warehouseEndpoint.GetDefinition(definitionRequest);
                updated = await @this.ApplyQueryDefinition(templateQueryDefinition, queryDefinitionXElement);
            }

            return new SyncQueryDefinitionResponseDto() { Updated = updated, VersionMatchedQueryDefinitionDto = versionMatchedQueryDefinitionDto };
        }

        /// <summary>
        /// Returns the entry whose Name equals queryDefinitionName exactly, or null when none
        /// matches.
        /// </summary>
        public static async Task<QueryDefinitionDto> GetQueryDefinition(
            this PrmDatabase @this,
            WarehouseEndpoint warehouseEndpoint,
            string queryDefinitionName,
            ILog logger,
            XTask parentXTask)
        {
            // The version list is fetched once per PrmDatabase and kept in
            // QueryDefinitionListTempHold, so the concurrent MoveData calls for one customer reuse
            // it instead of each calling the warehouse.
            if (@this.QueryDefinitionListTempHold == null)
            {
                var versionRequest = new VersionsRequest(@this.Version, @this.MapToCustomerInfoDto(), logger, parentXTask);
                @this.QueryDefinitionListTempHold = await warehouseEndpoint.GetVersions(versionRequest);
            }

            return @this.QueryDefinitionListTempHold.FirstOrDefault(qd => qd.Name == queryDefinitionName);
        }


        /// <summary>
        /// Awaits the task that yields the template list, copies the other fields into a
        /// MoveDataListRequestDto and delegates to MoveDataList.
        /// </summary>
        public static async Task<bool> MoveDataTask(MoveDataListRequestDtoTask args)
        {
            var moveDataListRequestDto = new MoveDataListRequestDto
            {
                ParentXTask = args.ParentXTask,
                Logger = args.Logger,
                PrmDatabase = args.PrmDatabase,
                TemplateQueryDefinitionList = await args.TemplateQueryDefinitionList,
                WarehouseEndpoint = args.WarehouseEndpoint
            };
            return await MoveDataList(moveDataListRequestDto);
        }

        /// <returns>Success</returns>
        public static async Task<bool> MoveDataList(MoveDataListRequestDto args)
        {
            args.Logger.Info($"MoveDataList Start: SqlServer: {args.PrmDatabase.SqlServer} InitialCatalog: {args.PrmDatabase.InitialCatalog}");
            args.Logger.Info($"MoveDataList Start: Customer: {args.PrmDatabase.CustomerName} QueryDefinitionListCount: {args.TemplateQueryDefinitionList.Count}");

            var retVal = false;
            // Every per-definition task is created as a child of this Customer task, and the
            // success check below reads this task's text form.
            var xTask = args.ParentXTask.CreateChild("Customer");
            xTask.SetAttributeValue("Name", args.PrmDatabase.CustomerName);

            var swProcess = new System.Diagnostics.Stopwatch();
            swProcess.Start();
            try
            {
                var customerBaseInfo = new CustomerBaseInfo
                {
                    CustomerUid = (await args.PrmDatabase.PostPrmDatabaseToWarehouse(args.WarehouseEndpoint, args.CollectorRunType, args.Logger)).Value
                };

                //// sync permission request
                if (!await SynchronizationHelper.ProcessSynchronizationRequestResponseForCollector(args.PrmDatabase, args.WarehouseEndpoint, args.Logger))
                {
                    return false;
                }

                // Runs MoveData over every template definition with at most Constants.MDOP_DATA at
                // a time. Each call gets its own child task named after the definition; MoveData
                // reports failure through that task record as well as its return value.
                await TaskUtilities.ForEachAsyncConcurrent(
                    args.TemplateQueryDefinitionList.Select(tqd => new MoveDataRequestDto()
                    {
                        ParentXTask = xTask.CreateChild($"QueryDefinition.{tqd.Name}"),
                        TemplateQueryDefinition = tqd,
                        PrmDatabase = args.PrmDatabase,
                        WarehouseEndpoint = args.WarehouseEndpoint,
                        Logger = args.Logger
                    }),
                    MoveData,
                    Constants.MDOP_DATA);

                // Searches the task's text for a success="false" marker; if one is found the
                // customer's last-sync time is not posted and the run reports failure.
                if (xTask.ToString().Contains("success=\"false\""))
                {
                    return false;
                }

                // The last-sync time recorded is one hour before now, stamped under a detached
                // XTask named NA.
                await args.WarehouseEndpoint.PostLastSyncDateTimeAsync(customerBaseInfo.CustomerUid, DateTime.Now.AddHours(-1), args.Logger,
                new XTask("NA"));

                retVal = true;
                return retVal;
            }
            catch (Exception ex)
            {
                // The exception message goes onto the customer task; the full exception is logged
                // with the customer name and list size.
                xTask.WriteCleanedAttribute("Exception", ex.Message);
                args.Logger?.Error($"MoveDataList Error: Customer: {args.PrmDatabase.CustomerName} QueryDefinitionListCount: {args.TemplateQueryDefinitionList.Count}", ex);
                retVal = false;
                return retVal;
            }
            finally
            {
                // Runs on every exit path, including the early permission and failure returns, so
                // the elapsed time and the RetVal log line are always written.
                swProcess.Stop();
                xTask.SetAttributeValue("sw", swProcess.ElapsedMilliseconds.ToTimeString());
                args.Logger.Info($"MoveDataList Complete: Customer: {args.PrmDatabase.CustomerName} QueryDefinitionListCount: {args.TemplateQueryDefinitionList.Count} RetVal: {retVal}");
            }
        }

        /// <summary>
        /// Moves one query definition's data. Definitions that are not stored procedures stop after
        /// the definition sync and count as success; stored procedures go through delete,
        /// days-back, last-sync and processing steps. Errors are caught and returned as false.
        /// </summary>
        public static async Task<bool> MoveData(MoveDataRequestDto args)
        {

            args.Logger.Info($"MoveData Start: Customer: {args.PrmDatabase.CustomerName} QueryDefinition: {args.TemplateQueryDefinition.Name}");

            var retVal = false;
            var xTask = args.ParentXTask.CreateChild("PrmDatabase.MoveData");

            var swProcess = new System.Diagnostics.Stopwatch();
            swProcess.Start();
            try
            {
                xTask.SetAttributeValue("queryDefinitionName", args.TemplateQueryDefinition.Name);
                // Throws when the name has fewer than three characters; e.g. sp_Orders gives the
                // table name Orders.
                var tableName = args.TemplateQueryDefinition.Name.Substring(3); // because of the "sp_".

                // The sync runs for every definition type, before the type check, so non-procedure
                // definitions are still brought up to date.
                var response = await args.PrmDatabase.SyncQueryDefinition(args.WarehouseEndpoint, args.TemplateQueryDefinition, args.Logger, xTask);
                if (args.TemplateQueryDefinition.Type != QueryDefinitionDto.QueryType.StoredProcedure)
                {
                    xTask.SetAttributeValue("exitOnType", args.TemplateQueryDefinition.Type.ToString());
                    retVal = true;
                    return retVal;
                }

                args.PrmDatabase.Reporter.UpdateStatus(args.TemplateQueryDefinition.Name, PrmDatabaseReporterQueryDefinitionStatusEnum.Started);

                var versionMatchedQueryDefinitionDto = response.VersionMatchedQueryDefinitionDto;
                // A freshly applied definition or a DeleteBeforeUpload flag clears the warehouse
                // table so the reload below does not mix old and new rows.
                if (response.Updated || versionMatchedQueryDefinitionDto.DeleteBeforeUpload)
                {
                    xTask.SetAttributeValue("DeleteBeforeUpload", true);
                    // just start over.
                    var deleteRequest = new DeleteRequest(args.PrmDatabase.CustomerUid, tableName);
                    await args.WarehouseEndpoint.PostDeleteAsync(deleteRequest, args.Logger, xTask);
                }

                args.PrmDatabase.Reporter.UpdateStatus(args.TemplateQueryDefinition.Name, PrmDatabaseReporterQueryDefinitionStatusEnum.Processing);
                var customerLastSyncDto =
                    await args.WarehouseEndpoint.GetLastSyncDateTime(args.PrmDatabase.MapToCustomerInfoDto());
                // After a delete the read always goes back 540 days; otherwise the count comes
                // from the stored procedure's last recorded sync time.
                var daysBack = response.Updated || response.VersionMatchedQueryDefinitionDto.DeleteBeforeUpload
                    ? 540
                    : GetDaysBackForStoredProcedure(customerLastSyncDto, versionMatchedQueryDefinitionDto.Name, xTask);
                xTask.SetAttributeValue("daysBack", daysBack);
                // Posts a last-sync record with zero records, zero time and a null time before
                // processing starts; the real figures are only posted after a successful run.
                var postStoredProcedureResult = await args.WarehouseEndpoint.PostStoredProcedureLastSyncDateTimeAsync(
                    args.PrmDatabase.CustomerUid,
                    versionMatchedQueryDefinitionDto.Name,
                    0,
                    0,
                    null,
                    args.Logger);

                var processStoredProcedureArgs = new ProcessStoredProcedureArgs
                {
                    CustomerUid = args.PrmDatabase.CustomerUid,
                    StoredProcedureName = versionMatchedQueryDefinitionDto.Name,
                    DaysBack = daysBack,
                    Logger = args.Logger,
                    ParentXTask = xTask
                };

                //// continually process data partitions
                var processStoredProcedureReturn =
                    await args.PrmDatabase.ProcessStoredProcedureAsync(args.WarehouseEndpoint, processStoredProcedureArgs);

                //// signal query finished
                if (processStoredProcedureReturn.Success)
                {
                    // The completion record carries the row count and elapsed milliseconds and a
                    // time one hour before now; on failure nothing further is posted, leaving the
                    // zero record in place.
                    var postStoredProcedureResult2 = await args.WarehouseEndpoint.PostStoredProcedureLastSyncDateTimeAsync(
                        args.PrmDatabase.CustomerUid,
                        versionMatchedQueryDefinitionDto.Name,
                        processStoredProcedureReturn.RecordCount,
                        processStoredProcedureReturn.ElapsedTime,
                        DateTime.Now.AddHours(-1),
                        args.Logger);
                }

                // The reporter ends at Finished or Error, matching the success flag that becomes
                // this method's result.
                args.PrmDatabase.Reporter.UpdateStatus(
                    args.TemplateQueryDefinition.Name,
                    processStoredProcedureReturn.Success
                        ? PrmDatabaseReporterQueryDefinitionStatusEnum.Finished
                        : PrmDatabaseReporterQueryDefinitionStatusEnum.Error);
                xTask.SetAttributeValue("done", processStoredProcedureReturn.Success);

                retVal = processStoredProcedureReturn.Success;
                return retVal;
            }
            catch (Exception ex)
            {
                xTask.WriteCleanedAttribute("Exception", ex.Message);
                args.Logger?.Error($"MoveData Error: Customer: {args.PrmDatabase.CustomerName} QueryDefinition: {args.TemplateQueryDefinition.Name}", ex);
                retVal = false;
                return retVal;
            }
            finally
            {
                swProcess.Stop();
                xTask.SetAttributeValue("sw", swProcess.ElapsedMilliseconds.ToTimeString());
                // Saves the per-definition task in the finally block, so a record is stored even
                // when the method caught an exception.
                xTask.SaveSelf();

                args.Logger.Info($"MoveData Complete: Customer: {args.PrmDatabase.CustomerName} QueryDefinition: {args.TemplateQueryDefinition.Name} RetVal: {retVal}");
            }
        }

        /// <summary>
        /// Turns the last sync time into a whole number of days to read back. For example, a last
        /// sync 3 days and 5 hours ago gives Days = 3, returned as 4, so the extra day covers the
        /// partial one. A missing time or DateTime.MinValue gives 540.
        /// </summary>
        private static int GetDaysBackForStoredProcedure(CustomerLastSyncDto customerLastSyncDto, string storedProcedureName, XTask parentXTask)
        {
            var xTask = parentXTask.CreateChild("GetDaysBackForStoredProcedure");
            xTask.SetAttributeValue("StoredProcedureName", storedProcedureName);
            var storedProcedureLastSyncDateTime = GetStoredProcedureLastSyncDate(customerLastSyncDto, storedProcedureName);
            xTask.SetAttributeValue("lastSyncDate", storedProcedureLastSyncDateTime);
            if (storedProcedureLastSyncDateTime != null && storedProcedureLastSyncDateTime.Value != DateTime.MinValue)
            {
                var timeSpanToDateTime = DateTime.Now.Subtract(storedProcedureLastSyncDateTime.Value);
                return timeSpanToDateTime.Days + 1;
            }

            return 540;
        }
        /// <summary>
        /// Returns null when the DTO is null or has no entry for the procedure name; the dictionary
        /// lookup uses the dictionary's own key comparer.
        /// </summary>
        private static DateTime? GetStoredProcedureLastSyncDate(CustomerLastSyncDto customerLastSyncDto, string storedProcedureName)
        {
            if (customerLastSyncDto == null)
            {
                return null;
            }

            return customerLastSyncDto.TableLastSyncDateTimes.TryGetValue(storedProcedureName, out var lastSyncDateTime) ? lastSyncDateTime : (DateTime?)null;
        }

        /// <summary>
        /// Runs one stored procedure and returns its outcome as a ProcessStoredProcedureReturn;
        /// exceptions are logged and returned as Success false instead of being thrown.
        /// </summary>
        public static async Task<ProcessStoredProcedureReturn> ProcessStoredProcedureAsync(
            this PrmDatabase @this,
            WarehouseEndpoint warehouseEndpoint,
            ProcessStoredProcedureArgs args)
        {
            var swProcess = new System.Diagnostics.Stopwatch();
            swProcess.Start();
            var xTask = args.ParentXTask.CreateChild("PrmDatabase.ProcessStoredProcedureAsync");
            DataProcessorReturn processedReturn = null;
            try
            {
                xTask.SetAttributeValue("StoredProcedureName", args.StoredProcedureName);
                xTask.SetAttributeValue("DaysBack", args.DaysBack);

                // Only the procedure name is set here; CommandTimeout keeps whatever default
                // DbCommandInfo gives it, and GetJsonViaStoredProcedure copies it to the command.
                var dbCommandInfo = new DbCommandInfo
                {
                    CommandText = args.StoredProcedureName,
                };

                // this must match the parameter defined in the stored procedure.
                var sinceDateTime = new SqlParameter("@sinceDateTime", System.DateTime.Now.AddDays(-args.DaysBack));
                // For example, DaysBack 4 makes the procedure read rows since four days before the
                // current local time.
                dbCommandInfo.Parameters.Add(sinceDateTime);

                // ProcessDataPartition is passed in as the callback that uploads each batch of
                // JSON rows as the reader fills it.
                processedReturn = await @this.GetJsonViaStoredProcedure(
                    warehouseEndpoint,
                    dbCommandInfo,
                    args.CustomerUid,
                    ProcessDataPartition,
                    args.Logger,
                    xTask);

                xTask.SetAttributeValue("processedCount", processedReturn.ItemsProcessed);
                xTask.SetSuccess(processedReturn.Success);
                // ElapsedTime is read before the finally block stops the stopwatch, so it is the
                // time up to building this result.
                return new ProcessStoredProcedureReturn
                {
                    CustomerUid = args.CustomerUid,
                    StoredProcedureName = args.StoredProcedureName,
                    Success = processedReturn.Success,
                    RecordCount = processedReturn.ItemsProcessed,
                    ElapsedTime = swProcess.ElapsedMilliseconds,
                    XTask = xTask
                };
            }
            catch (Exception ex)
            {
                args.Logger?.Error($"ProcessStoredProcedureAsync: " + ex.Message);
                xTask.WriteCleanedAttribute("Exception", ex.Message);
                // processedReturn is only assigned once the whole read has finished, so an
                // exception during the read reports a RecordCount of 0.
                return new ProcessStoredProcedureReturn
                {
                    CustomerUid = args.CustomerUid,
                    StoredProcedureName = args.StoredProcedureName,
                    Success = false,
                    RecordCount = processedReturn?.ItemsProcessed ?? 0,
                    ElapsedTime = swProcess.ElapsedMilliseconds,
                    XTask = xTask
                };
            }
            finally
            {
                swProcess.Stop();
                xTask.SetAttributeValue("sw", swProcess.ElapsedMilliseconds.ToTimeString());
            }
        }

        /// <summary>
        /// Opens its own connection, runs the procedure, and streams the rows into JSON strings,
        /// flushing a batch through processDataPartition whenever the list grows past
        /// Constants.DATA_PARTITION_SIZE and once more for the remainder. Success on the task means
        /// every row handed out was reported processed; failures are wrapped in an
        /// ApplicationException naming the procedure.
        /// </summary>
        private static async Task<DataProcessorReturn> GetJsonViaStoredProcedure(
            this PrmDatabase @this,
            WarehouseEndpoint warehouseEndpoint,
            DbCommandInfo dbCommandInfo,
            System.Guid customerUid,
            Func<WarehouseEndpoint, System.Guid, string, IList<string>, ILog, XTask, Task<DataProcessorReturn>> processDataPartition,
            ILog logger,
            XTask parentXTask)
        {
            var xTask = parentXTask.CreateChild("PrmDatabase.GetJsonViaStoredProcedure");
            xTask.SetAttributeValue("commandText", dbCommandInfo.CommandText);
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch(); sw.Start();
            try
            {
                int itemsToProcess = 0, processedCount = 0;
                var jsonStrings = new List<string>();
                // A new connection string is built for each call, so the concurrent MoveData calls
                // never share a connection.
                var connectionString = @this.SqlServer.BuildConnectionString(@this.InitialCatalog).ToString();
                using (var dbContext = new DbContext(connectionString))
                {
                    await dbContext.Database.Connection.OpenAsync();
                    using (var command = dbContext.Database.Connection.CreateCommand())
                    {
                        command.CommandTimeout = dbCommandInfo.CommandTimeout;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = dbCommandInfo.CommandText; // the sp name
                        if (dbCommandInfo.Parameters.Count > 0)
                            command.Parameters.AddRange(dbCommandInfo.Parameters.ToArray());                        // Run the sproc
                        System.Diagnostics.Stopwatch swDataFetch = new System.Diagnostics.Stopwatch(); swDataFetch.Start();
                        using (var reader = await command.ExecuteReaderAsync())
                        {
                            swDataFetch.Stop(); xTask.SetAttributeValue("swDataFetchPortion", swDataFetch.ElapsedMilliseconds.ToTimeString());
                            // With no rows the method returns zero counts without calling the
                            // callback and without setting success on its task.
                            if (!reader.HasRows)
                            {
                                xTask.SetAttributeValue("processedCount", 0);
                                return new DataProcessorReturn
                                {
                                    ItemsToProcess = 0,
                                    ItemsProcessed = 0
                                };
                            }
                            // Column metadata is read once per result set; values below are read
                            // by position in the same order.
                            var properties = GetDatabaseProperties(reader);
                            var sb = new StringBuilder();
                            while (await reader.ReadAsync())
                            {
                                // Each row becomes one JSON object whose first member is $type
                                // holding the procedure name followed by ", StoredProcedureName",
                                // then one member per column in schema order.
                                sb.AppendFormat("{{\"$type\":\"{0}, StoredProcedureName\"", dbCommandInfo.CommandText);
                                var propertyIdx = 0;
                                foreach (var property in properties)
                                {
                                    var value = reader.GetValue(propertyIdx++);
                                    sb.AppendFormat(",\"{0}\"", property.Name);
                                    sb.Append(":");
                                    // Database nulls are written as the JSON literal null
                                    // regardless of the column type.
                                    if (value == null || value == DBNull.Value)
                                    {
                                        sb.Append("null");
                                    }
                                    else
                                    {
                                        // DateTime columns are written as quoted text in a fixed
                                        // year-month-day, time pattern with up to seven trimmed
                                        // fractional digits, independent of the current culture.
                                        if (property.Type.IsAssignableFrom(typeof(DateTime)))
                                        {
                                            sb.AppendFormat("\"{0}\"", ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss.FFFFFFF"));
                                        }
                                        else
                                        {
                                            // Every other value is converted with ToString and
                                            // then ToJsonString, whose output is written without
                                            // extra quoting here.
                                            value = value.ToString().ToJsonString();
                                            sb.AppendFormat("{0}", value);
                                        }
                                    }
                                }

                                sb.Append("}");
                                jsonStrings.Add(sb.ToString());
                                sb.Clear();
                                // dump the batch?
                                if (jsonStrings.Count > Constants.DATA_PARTITION_SIZE)
                                {
                                    itemsToProcess += jsonStrings.Count;
                                    var resultLr = await processDataPartition(
                                            warehouseEndpoint,
                                            customerUid,
                                            dbCommandInfo.CommandText,
                                            jsonStrings,
                                            logger,
                                            xTask);

                                    // Counts add up from each batch's reported ItemsProcessed; a
                                    // failed batch adds 0, which later makes itemsToProcess and
                                    // processedCount differ.
                                    processedCount += resultLr.ItemsProcessed;
                                    xTask.SetAttributeValue("itemsToProcess", itemsToProcess);
                                    xTask.SetAttributeValue("processedCount", processedCount);

                                    // The list is cleared only after the callback returns, since
                                    // the same list instance is passed to it.
                                    jsonStrings.Clear();
                                }
                            }

                            // Sends the rows left after the loop; without this step any row count
                            // that is not an exact batch multiple would lose its tail.
                            if (jsonStrings.Count > 0)
                            {
                                itemsToProcess += jsonStrings.Count;
                                var resultLr = await processDataPartition(
                                        warehouseEndpoint,
                                        customerUid,
                                        dbCommandInfo.CommandText,
                                        jsonStrings,
                                        logger,
                                        xTask);

                                processedCount += resultLr.ItemsProcessed;
                                xTask.SetAttributeValue("itemsToProcess", itemsToProcess);
                                xTask.SetAttributeValue("processedCountlr", processedCount);

                                jsonStrings.Clear();
                            }

                            reader.Close();
                        }
                    }

                    dbContext.Database.Connection.Close();
                }

                // Success is the equality of handed-out and processed counts, so one failed batch
                // marks the whole procedure as failed.
                xTask.SetSuccess(itemsToProcess == processedCount);
                return new DataProcessorReturn
                {
                    ItemsToProcess = itemsToProcess,
                    ItemsProcessed = processedCount,
                };
            }
            catch (Exception ex)
            {
                logger.Error("GetJsonViaStoredProcedure: " + ex.Message);
                xTask.SetSuccess(false);
                xTask.WriteCleanedAttribute("exception", ex.Message);
                throw new ApplicationException($"SqlQuery {dbCommandInfo.CommandText}", ex);
            }
            finally
            {
                sw.Stop();
                xTask.SetAttributeValue("sw", sw.ElapsedMilliseconds.ToTimeString());
            }
        }

        /// <summary>
        /// Builds one ColumnInfo per column from the reader's schema table, reading positions 0, 12
        /// and 13 of each schema row as the name, the type and the null flag.
        /// </summary>
        private static IEnumerable<ColumnInfo> GetDatabaseProperties(DbDataReader reader)
        {
            var properties = new List<ColumnInfo>();
            foreach (DataRow schemaTableRow in reader.GetSchemaTable().Rows)
            {
                properties.Add(new ColumnInfo
                {
                    Name = (string)schemaTableRow[0],
                    AllowNulls = (bool)schemaTableRow[13],
                    Type = (Type)schemaTableRow[12],
                });
            }

            return properties;
        }

        /// <summary>
        /// Uploads one batch and converts every outcome into counts: all rows processed when the
        /// post returns no Exception, zero otherwise. It never throws, so one bad batch does not
        /// stop the reader loop.
        /// </summary>
        private static async Task<DataProcessorReturn> ProcessDataPartition(
            WarehouseEndpoint warehouseEndpoint,
            System.Guid customerUid,
            string storedProcedureName,
            IList<string> dataPartition,
            ILog logger,
            XTask parentXTask)
        {
            logger.Debug($"ProcessDataPartition: Start: {storedProcedureName}");
            var xTask = parentXTask.CreateChild("PrmDatabase.ProcessDataPartition");
            var swProcess = new System.Diagnostics.Stopwatch();
            swProcess.Start();
            try
            {
                xTask.SetAttributeValue("itemsToProcess", dataPartition.Count);

                // The file parameter is built under a detached NA task, so its name and upload
                // progress are not recorded in this task tree.
                var fileParameter = BuildFileParameter(BuildMemoryStringJson(dataPartition), new XTask("NA"));
                var customerDatabaseEnumerationResult = await warehouseEndpoint.PostCustomerDatabaseEnumerationAsync(
                    customerUid,
                    storedProcedureName,
                    fileParameter,
                    logger,
                    xTask);

                if (customerDatabaseEnumerationResult.Exception == null)
                {
                    xTask.SetAttributeValue("itemsProcessed", dataPartition.Count);
                    return new DataProcessorReturn
                    {
                        ItemsToProcess = dataPartition.Count,
                        ItemsProcessed = dataPartition.Count
                    };
                }

                xTask.WriteCleanedAttribute("Error", customerDatabaseEnumerationResult.Exception.Message);
                // A failure reported in the post result is logged at Info level with the exception
                // attached, while a thrown exception below is logged at Error.
                logger.Info($"ProcessDataPartition: ErrorAfterPost: {customerDatabaseEnumerationResult.Exception.Message} storedProcedureName: {storedProcedureName}", customerDatabaseEnumerationResult.Exception);
                xTask.SetAttributeValue("itemsProcessed", 0);
                return new DataProcessorReturn
                {
                    ItemsToProcess = dataPartition.Count,
                    ItemsProcessed = 0
                };
            }
            catch (Exception ex)
            {
                xTask.WriteCleanedAttribute("ErrorInCatch", ex.Message);
                logger.Error($"ProcessDataPartition: ErrorInCatch: {ex.Message} storedProcedureName: {storedProcedureName}", ex);
                return new DataProcessorReturn
                {
                    ItemsToProcess = dataPartition.Count,
                    ItemsProcessed = 0
                };
            }
            finally
            {
                // The stopwatch is never stopped here; the elapsed time is read while it is still
                // running.
                xTask.SetAttributeValue("sw", swProcess.ElapsedMilliseconds.ToTimeString());
            }
        }

        /// <summary>
        /// Serializes the list of row strings with TypeNameHandling.All into a new MemoryStream.
        /// Each row is already JSON text, so it is stored as an escaped string value. The stream is
        /// returned positioned at its end and the writer is left open so the stream stays usable.
        /// </summary>
        public static MemoryStream BuildMemoryStringJson(IList<string> dataPartition)
        {
            var memoryStream = new MemoryStream();
            var jsonTextWriter = new JsonTextWriter(new StreamWriter(memoryStream));
            var jsonSerializer = new JsonSerializer
            {
                TypeNameHandling = TypeNameHandling.All
            };
            jsonSerializer.Serialize(jsonTextWriter, dataPartition);
            // Flush pushes the buffered text from the StreamWriter into the MemoryStream; without
            // it Length would not reflect the full content.
            jsonTextWriter.Flush();
            return memoryStream;
        }

        /// <summary>
        /// Wraps the JSON stream as an application/json upload whose Writer copies it to the
        /// request stream in pieces; ContentLength is taken from the stream length when this method
        /// runs.
        /// </summary>
        public static FileParameter BuildFileParameter(MemoryStream memoryStreamJson, XTask xTaskParent)
        {
            var xTask = xTaskParent.CreateChild("WarehouseCustomerDatabaseClient.BuildFileParameter");
            var fileParameter = new FileParameter
            {
                // Data object, must be string representation
                FileName = xTaskParent.Name.LocalName,
                ContentLength = memoryStreamJson.Length,
                ContentType = "application/json",
                // Stream, writes the stream in chunks
                Writer = delegate (Stream stream)
                {
                    var position = 0L;
                    // Rewinds first, because BuildMemoryStringJson leaves the stream at its end;
                    // this also lets the writer run again from the start.
                    memoryStreamJson.Position = 0;
                    while (position < memoryStreamJson.Length)
                    {
                        // Pieces are at most 4194304 bytes; a 10000000-byte stream goes out as
                        // 4194304, 4194304 and 1611392.
                        var outLength = Math.Min(memoryStreamJson.Length - position, 4194304L);
                        var buffer = new byte[outLength];
                        memoryStreamJson.Read(buffer, 0, buffer.Length);
                        // Writes the data to the supplied stream
                        stream.Write(buffer, 0, buffer.Length);
                        position += outLength;
                        // Streams larger than one piece report bytes sent out of the total;
                        // smaller ones report just their size.
                        if (memoryStreamJson.Length > 4194304L)
                        {
                            xTask.SetAttributeValue("uploading", $"{position.ToSizeString()} out of {memoryStreamJson.Length.ToSizeString()}");
                        }
                        else
                        {
                            xTask.SetAttributeValue("uploading", memoryStreamJson.Length.ToSizeString());
                        }
                    }
                }
            };

            return fileParameter;
        }
    }
}
