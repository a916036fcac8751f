/*
 * Exposes batch-process operations to clients by forwarding each call to the injected batch
 * processing service, together with a database context taken from the injected app-server context.
 * Every method except CanCreateNew passes PrmServerContext; CanCreateNew passes DBContext instead.
 * No method adds logic, checks or state of its own, so results and failures come straight from the
 * service.
 */
using System;
using cyviRix.FrameworkBO.BatchProcessHandlers;
using cyviRix.FrameworkBO.BatchProcessHandlers.BatchProcessService;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;

namespace cyviRix.Framework.ClientEndpoints {

    public class BatchProcessClientEndpoint : IBatchProcessClientEndpoint
    {
        private readonly IAppServerDbContext appServerDbContext;
        private readonly IBatchProcessingService batchProcessingService;

        /// <summary>
        /// Both dependencies are stored as given and neither is checked for null, so a null
        /// argument only shows up as a NullReferenceException in the first method that uses it.
        /// </summary>
        public BatchProcessClientEndpoint(IAppServerDbContext appServerDbContext, IBatchProcessingService batchProcessingService)
        {
            this.batchProcessingService = batchProcessingService;
            this.appServerDbContext = appServerDbContext;
        }

        public void GenerateSummary(Guid batchProcessUid, Guid userUid)
        {
            batchProcessingService.GenerateSummary(appServerDbContext.PrmServerContext, batchProcessUid, userUid);
        }

        public void GenerateDetail(Guid batchProcessUid)
        {
            batchProcessingService.GenerateDetail(appServerDbContext.PrmServerContext, batchProcessUid);
        }

        /// <summary>
        /// Unlike the other operations, this one gives the service the DBContext rather than the
        /// PrmServerContext, so changing the context here changes which store the check reads.
        /// </summary>
        public bool CanCreateNew(Guid batchProcessTypeUid)
        {
            return batchProcessingService.CanCreateNew(appServerDbContext.DBContext, batchProcessTypeUid);
        }

        /// <summary>
        /// Returns the service's running status object for the detail generation of the given batch
        /// process, read through PrmServerContext.
        /// </summary>
        public BatchProcessServiceRunningStatus GetGenerateDetailPercent(Guid batchProcessUid) {
            return batchProcessingService.GetGenerateDetailPercent(appServerDbContext.PrmServerContext, batchProcessUid);
        }

        public void Cancel(Guid batchProcessUid)
        {
            batchProcessingService.Cancel(appServerDbContext.PrmServerContext, batchProcessUid);
        }

        public RunningStatuses GetRunningStatus(Guid batchProcessUid)
        {
            return batchProcessingService.GetRunningStatus(appServerDbContext.PrmServerContext, batchProcessUid);
        }

        public string GetRunningApplicationServer(Guid batchProcessUid)
        {
            return batchProcessingService.GetRunningApplicationServer(appServerDbContext.PrmServerContext, batchProcessUid);
        }

        /// <summary>
        /// The user uid and workstation name are forwarded unchanged alongside the batch process
        /// id.
        /// </summary>
        public void DeleteBatchProcess(Guid batchProcessUid, Guid userUid, string workstationName)
        {
            batchProcessingService.DeleteBatchProcess(appServerDbContext.PrmServerContext, batchProcessUid, userUid, workstationName);
        }

        public void ResetBatchProcess(Guid batchProcessUid)
        {
            batchProcessingService.ResetBatchProcess(appServerDbContext.PrmServerContext, batchProcessUid);
        }

        public BatchProcessPreviewSummaryResult PreviewGenerateSummary(Guid batchProcessTypeUid, string parametersAsXml, Guid userUid)
        {
            return batchProcessingService.PreviewGenerateSummary(appServerDbContext.PrmServerContext, batchProcessTypeUid,
                parametersAsXml, userUid);
        }
    }
}
