/*
 * Adds asynchronous client-callable batch process operations, each keyed by a batch process Guid
 * or a batch process type Guid. They cover generating the summary and detail, cancelling,
 * resetting and deleting, and querying the running status, detail progress and running application
 * server.
 */
using cyviRix.FrameworkBO.BatchProcessHandlers.BatchProcessService;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using System;
using System.Threading.Tasks;

namespace cyviRix.Prm.Client.Interfaces {
    /// <summary>
    /// This interface contains endpoints that are called by the client processes
    /// </summary>
    public interface IPrmBatchProcessClientEndpoint : IBatchProcessClientEndpoint {
        Task GenerateSummaryAsync(Guid batchProcessUid, Guid userUid);
        Task GenerateDetailAsync(Guid batchProcessUid);
        /// <summary>
        /// Checks by batch process type Guid, not by an existing batch process.
        /// </summary>
        Task<bool> CanCreateNewAsync(Guid batchProcessTypeUid);
        Task<BatchProcessServiceRunningStatus> GetGenerateDetailPercentAsync(Guid batchProcessUid);
        Task CancelAsync(Guid batchProcessUid);
        Task<RunningStatuses> GetRunningStatusAsync(Guid batchProcessUid);
        Task<string> GetRunningApplicationServerAsync(Guid batchProcessUid);
        Task DeleteBatchProcessAsync(Guid batchProcessUid, Guid userUid, string workstationName);
        Task ResetBatchProcessAsync(Guid batchProcessUid);
        /// <summary>
        /// The preview takes the type Guid and parameters serialized as an XML string, instead of
        /// an existing batch process Guid.
        /// </summary>
        Task<BatchProcessPreviewSummaryResult> PreviewGenerateSummaryAsync(Guid batchProcessTypeUid, string parametersAsXml, Guid userUid);
    }
}
