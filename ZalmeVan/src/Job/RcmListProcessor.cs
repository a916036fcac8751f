/*
 * Prepares and runs the multi-database collection that an RcmList describes. BuildList walks the
 * list's items one at a time and turns each into a MoveDataListRequestDto with run type CO. For
 * each database it resolves site information and query definition versions against the warehouse,
 * and it drops any database that fails. Process then hands the resulting requests to MoveDataList
 * through TaskUtilities.ForEachAsyncConcurrent, passing Constants.MDOP_SITES, and reports success
 * as a boolean rather than throwing.
 */
using ZalmeVan.ClientEndpoints.Helpers;
using ZalmeVan.Dtos;
using ZalmeVan.Database;
using ZalmeVan.Warehouse;
using ZalmeVan.Warehouse.QueryDefinition;
using log4net;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace ZalmeVan.Job
{
    public static class RcmListProcessor
    {
        public async static Task<bool> Process(IEnumerable<MoveDataListRequestDto> requestList, ILog logger, XTask parentXTask)
        {
            logger.Info(Constants.ToInfoString());
            try
            {
                logger.Info($"{nameof(RcmListProcessor)}.{nameof(Process)} Start");

                // The StartProcess and Complete attributes bracket the run, so a tree that shows
                // only StartProcess means the run threw or has not finished.
                parentXTask.SetAttributeValue("StartProcess", true);

                logger.Debug("requestList: Next Line");
                logger.Debug(requestList);

                await TaskUtilities.ForEachAsyncConcurrent(requestList
                 , PrmDatabaseToWarehouseIntegrationExtensions.MoveDataList
                 , Constants.MDOP_SITES
                 );
                parentXTask.SetAttributeValue("Complete", true);

                return true;
            }
            catch (Exception exception)
            {
                // Any failure from a request is logged at Info and turns into false; the finally
                // block still logs Complete.
                logger.Info($"{nameof(RcmListProcessor)}.{nameof(Process)}", exception);
                return false;
            }
            finally
            {
                logger.Info($"{nameof(RcmListProcessor)}.{nameof(Process)} Complete");
            }
        }
        public async static Task<IList<MoveDataListRequestDto>> BuildList(
            RcmList rcmList
            , WarehouseEndpoint warehouseEndpoint
            , ILog logger
            , XTask parentXTask)
        {
            // Every database in the list uses the same root-level credentials.
            var databaseUserId = rcmList.DatabaseUserId;
            var databasePassword = rcmList.DatabasePassword;
            logger.Info($"{nameof(RcmListProcessor)}.{nameof(BuildList)} Start usr:{databaseUserId}");
            var resultList = new List<MoveDataListRequestDto>();
            foreach (var rcmListItem in rcmList.Items)
            {
                // This node is created before the validity check, so invalid items still leave an
                // empty "Database" node in the tree.
                var databaseXTask = parentXTask.CreateChild("Database");
                if (rcmListItem.IsValid)
                {
                    // Each item is awaited in order, so items are built sequentially, not in
                    // parallel.
                    var moveDataListRequestDto = await BuildListItem(
                        rcmListItem
                        , logger
                        , databaseXTask
                        , databaseUserId
                        , databasePassword
                        , warehouseEndpoint
                    );

                    // Null marks a dropped item; for example, three items with one invalid and one
                    // whose site lookup fails produce a one-element list.
                    if (!(moveDataListRequestDto is null))
                        resultList.Add(moveDataListRequestDto);
                }
            }
            parentXTask.SetAttributeValue("BuiltList", true);
            logger.Info($"{nameof(RcmListProcessor)}.{nameof(BuildList)} BuiltList Count:{resultList.Count}");
            return resultList;
        }

        private async static Task<MoveDataListRequestDto> BuildListItem(
            RcmListItem rcmListItem
            , ILog logger
            , XTask databaseXTask
            , string databaseUserId
            , string databasePassword
            , WarehouseEndpoint warehouseEndpoint)
        {
            // Repeats the caller's check so that this method holds on its own.
            if (!rcmListItem.IsValid)
                return null;

            try
            {
                var sqlServer = SqlServer.Create(rcmListItem.SqlServerValue, databaseUserId, databasePassword);
                var prmDatabase = PrmDatabase.Create(sqlServer, rcmListItem.DatabaseNameValue);
                var connectionString = SqlServerExtensions.BuildConnectionString(prmDatabase.SqlServer, prmDatabase.InitialCatalog);

                prmDatabase = await PrmDatabaseExtensions.GetSiteInformation(prmDatabase, warehouseEndpoint, Dtos.CollectorRunType.CO, logger, databaseXTask.CreateChild("GetSiteInformation"));
                // A missing site record drops only this database, and the drop is logged at Debug.
                if (prmDatabase is null)
                {
                    logger.Debug($"Unable To Get Site Information - {rcmListItem.SqlServerValue}:{rcmListItem.DatabaseNameValue}");
                    return null;
                }

                var templateQueryDefinitionList = await QueryDefinitionExtensions.GetVersions(warehouseEndpoint, new Warehouse.QueryDefinition.VersionsRequest(prmDatabase.Version, prmDatabase.MapToCustomerInfoDto(), logger, databaseXTask.CreateChild("GetVersions")));

                // next two lines are a preprocessible operation to presize each query definition
                // this is required to properly use disk page space
                foreach (var templateQueryDefinition in templateQueryDefinitionList)
                    if (templateQueryDefinition.Type == QueryDefinitionDto.QueryType.StoredProcedure)
                        prmDatabase.Reporter.AddQueryDefinition(templateQueryDefinition.Name);

                // ParentXTask is the item's own Database node, so MoveDataList progress lands
                // under that database in the tree.
                return new MoveDataListRequestDto
                {
                    PrmDatabase = prmDatabase,
                    WarehouseEndpoint = warehouseEndpoint,
                    TemplateQueryDefinitionList = templateQueryDefinitionList,
                    Logger = logger,
                    ParentXTask = databaseXTask,
                    CollectorRunType = Dtos.CollectorRunType.CO
                };
            }
            catch (Exception exception)
            {
                // Errors are logged and swallowed so that one bad database does not stop the rest
                // of the list from being built.
                logger.Error($"{nameof(RcmListProcessor)}.{nameof(BuildListItem)} - Dropped {rcmListItem.SqlServerValue}:{rcmListItem.DatabaseNameValue} - Error: {exception.Message} ");
                return null;
            }
        }
    }
}
