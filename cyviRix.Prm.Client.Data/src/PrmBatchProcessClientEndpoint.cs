/*
 * Each async method runs the matching synchronous operation of the BatchProcessClientEndpoint base
 * on a thread pool thread through Task.Run, so a screen can await it without blocking its own
 * thread. The arguments go through unchanged, and the result, if any, becomes the task's result.
 * The class keeps no state of its own, so all behaviour and any required call order come from the
 * base.
 */
using System;
using System.Threading.Tasks;
using cyviRix.Framework.ClientEndpoints;
using cyviRix.FrameworkBO.BatchProcessHandlers.BatchProcessService;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.Data
{
    /// <summary>
    /// The batch process endpoint for the client's screens: each call runs the endpoint's call on a
    /// thread pool thread.
    /// </summary>
    public class PrmBatchProcessClientEndpoint : BatchProcessClientEndpoint, IPrmBatchProcessClientEndpoint
    {
        /// <summary>
        /// Both dependencies go straight to the base, which owns them and does the work.
        /// </summary>
        public PrmBatchProcessClientEndpoint(IAppServerDbContext appServerDbContext, IBatchProcessingService batchProcessingService)
            : base(appServerDbContext, batchProcessingService) { }

        /// <summary>
        /// Task.Run queues the call at once rather than when awaited; an exception thrown by the
        /// call is stored in the returned task and rethrown where it is awaited.
        /// </summary>
        public Task GenerateSummaryAsync(Guid batchProcessUid, Guid userUid) => Task.Run(() => GenerateSummary(batchProcessUid, userUid));
        public Task GenerateDetailAsync(Guid batchProcessUid) => Task.Run(() => GenerateDetail(batchProcessUid));
        public Task<bool> CanCreateNewAsync(Guid batchProcessTypeUid) => Task.Run(() => CanCreateNew(batchProcessTypeUid));
        public Task<BatchProcessServiceRunningStatus> GetGenerateDetailPercentAsync(Guid batchProcessUid) => Task.Run(() => GetGenerateDetailPercent(batchProcessUid));
        public Task CancelAsync(Guid batchProcessUid) => Task.Run(() => Cancel(batchProcessUid));
        public Task<RunningStatuses> GetRunningStatusAsync(Guid batchProcessUid) => Task.Run(() => GetRunningStatus(batchProcessUid));
        public Task<string> GetRunningApplicationServerAsync(Guid batchProcessUid) => Task.Run(() => GetRunningApplicationServer(batchProcessUid));
        /// <summary>
        /// The lambda captures the arguments, so the values used are those passed at this call.
        /// </summary>
        public Task DeleteBatchProcessAsync(Guid batchProcessUid, Guid userUid, string workstationName) => Task.Run(() => DeleteBatchProcess(batchProcessUid, userUid, workstationName));
        public Task ResetBatchProcessAsync(Guid batchProcessUid) => Task.Run(() => ResetBatchProcess(batchProcessUid));
        public Task<BatchProcessPreviewSummaryResult> PreviewGenerateSummaryAsync(Guid batchProcessTypeUid, string parametersAsXml, Guid userUid) => Task.Run(() => PreviewGenerateSummary(batchProcessTypeUid, parametersAsXml, userUid));
    }
}
