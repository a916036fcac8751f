/*
 * Runs one job against a single database. StartAsync parses the argument string, applies its
 * parallelism settings to the shared Constants, and calls StartAsyncWihTask under a root progress
 * node. That method verifies the warehouse and resolves the database's site information and
 * matching query definition versions. It then optionally narrows those definitions by name and
 * moves the data with run type PJ. Results and errors come back as message strings rather than
 * exceptions.
 */
using ZalmeVan.ClientEndpoints.Helpers;
using ZalmeVan.Warehouse;
using ZalmeVan.Warehouse.QueryDefinition;
using ZalmeVan.Database;
using log4net;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace ZalmeVan.Job
{
    public class Endpoint
    {
        public async Task<string> StartAsync(string arguments, ILog logger)
        {
            // This is the root of the run's progress tree; it is created without an activity
            // listener, so CreateChild calls beneath it report to none.
            var xTask = new XTask($"{nameof(Endpoint)}.{nameof(StartAsync)}");

            xTask.SetAttributeValue("arguments", arguments);
            var jobParameters = new JobParameters(arguments);
            ApplyConstants(jobParameters); // default multi-thread depth

            var args = new EndpointStartArgs { JobParameters = jobParameters, Logger = logger, ParentXTask = xTask };
            try
            {
                return await StartAsyncWihTask(args);
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }

        /// <summary>
        /// Constants is static, so these values affect every later run in the process; MDOP_DATA
        /// falls back to 1 when absent, while DATA_PARTITION_SIZE keeps whatever value it already
        /// had.
        /// </summary>
        private void ApplyConstants(JobParameters jobParameters)
        {
            if (jobParameters.MDOP_DATA.HasValue)
            {
                Constants.MDOP_DATA = jobParameters.MDOP_DATA.Value;
            }
            else
            {
                Constants.MDOP_DATA = 1;
            }

            if (jobParameters.DATA_PARTITION_SIZE.HasValue)
            {
                Constants.DATA_PARTITION_SIZE = jobParameters.DATA_PARTITION_SIZE.Value;
            }
        }

        public async static Task<string> StartAsyncWihTask(EndpointStartArgs args)
        {
            string responseMessage;
            try
            {
                var xTask = args.ParentXTask.CreateChild($"{nameof(Endpoint)}.{nameof(StartAsyncWihTask)}");

                var warehouseEndpoint = await WarehouseEndpoint.CreateWithVerify(args.JobParameters.BaseWarehouseUrl, args.Logger);
                // This early return skips the "Resp: " prefix that the other outcomes get.
                if (warehouseEndpoint is null)
                    return $"Failed in Connecting To {nameof(WarehouseEndpoint)} - See Job Server Logs";

                var sqlServer = SqlServer.Create(args.JobParameters.DatabaseServer, args.JobParameters.UserId, args.JobParameters.Password);
                var prmDatabase = PrmDatabase.Create(sqlServer, args.JobParameters.Database); // adding version overrides the detected version and may cause failure

                prmDatabase = await PrmDatabaseExtensions.GetSiteInformation(prmDatabase, warehouseEndpoint, Dtos.CollectorRunType.PJ, args.Logger, xTask);

                var templateQueryDefinitionList = await QueryDefinitionExtensions.GetVersions(warehouseEndpoint, new Warehouse.QueryDefinition.VersionsRequest(prmDatabase.Version, prmDatabase.MapToCustomerInfoDto(), args.Logger, xTask));

                // An empty limit list, which StartAsync always supplies, keeps every template;
                // otherwise only templates whose Name equals a listed name survive.
                if (args.LimitToQueryDefinitionDtoList.Count > 0)
                    templateQueryDefinitionList =
                        templateQueryDefinitionList
                            .Where(templateQueryDefinition => args.LimitToQueryDefinitionDtoList.Any(qd => templateQueryDefinition.Name == qd.Name)).ToList();

                var result = await PrmDatabaseToWarehouseIntegrationExtensions.MoveDataList(new MoveDataListRequestDto
                {
                    ParentXTask = xTask,
                    Logger = args.Logger,
                    PrmDatabase = prmDatabase,
                    TemplateQueryDefinitionList = templateQueryDefinitionList,
                    WarehouseEndpoint = warehouseEndpoint,
                    CollectorRunType = Dtos.CollectorRunType.PJ
                });

                responseMessage = $"Success: {result} PrmDatabase.Address: {prmDatabase.Address}";
            }

            catch (Exception ex)
            {
                // A failure in any step, including the site lookup or the data move, is reported
                // as its message instead of being thrown.
                responseMessage = ex.Message;
            }

            return $"Resp: {responseMessage}";
        }
    }
}
