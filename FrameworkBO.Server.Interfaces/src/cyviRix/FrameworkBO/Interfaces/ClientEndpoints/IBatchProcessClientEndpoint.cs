/*
 * Declares the client-facing operations on a batch process, most keyed by the process's Guid:
 * generating its summary and detail, polling detail progress, running status and the application
 * server running it, cancelling, resetting and deleting it, checking whether a new one of a type
 * may be created, and previewing a summary from a process type and XML parameters.
 */
using System;
using cyviRix.FrameworkBO.BatchProcessHandlers.BatchProcessService;

namespace cyviRix.FrameworkBO.Interfaces.ClientEndpoints
{
    public interface IBatchProcessClientEndpoint
    {
        void GenerateSummary(Guid batchProcessUid, Guid userUid);
        void GenerateDetail(Guid batchProcessUid);
        bool CanCreateNew(Guid batchProcessTypeUid);
        BatchProcessServiceRunningStatus GetGenerateDetailPercent(Guid batchProcessUid);
        void Cancel(Guid batchProcessUid);
        RunningStatuses GetRunningStatus(Guid batchProcessUid);
        string GetRunningApplicationServer(Guid batchProcessUid);
        void DeleteBatchProcess(Guid batchProcessUid, Guid userUid, string workstationName);
        void ResetBatchProcess(Guid batchProcessUid);
        BatchProcessPreviewSummaryResult PreviewGenerateSummary(Guid batchProcessTypeUid, string parametersAsXml, Guid userUid);
    }
}
