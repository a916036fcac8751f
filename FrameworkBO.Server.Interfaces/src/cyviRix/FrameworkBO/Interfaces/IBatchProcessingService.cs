/*
 * Server-side control of one batch process. Each call names the process by batchProcessUid and
 * passes a PRMServerContext, except CanCreateNew, which checks a batch process type through an
 * IDBContext. The three Get members return status values for the same uid that the action members
 * take. DeleteBatchProcess also records the user and workstation, and GenerateSummary records the
 * user.
 */
using System;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.BatchProcessHandlers.BatchProcessService;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IBatchProcessingService
    {
        bool CanCreateNew(IDBContext dBContext, Guid batchProcessTypeUid);
        void Cancel(PRMServerContext prmServerContext, Guid batchProcessUid);
        void DeleteBatchProcess(PRMServerContext prmServerContext, Guid batchProcessUid, Guid userUid, string workstationName);
        void GenerateDetail(PRMServerContext prmServerContext, Guid batchProcessUid);
        void GenerateSummary(PRMServerContext prmServerContext, Guid batchProcessUid, Guid userUid);
        BatchProcessServiceRunningStatus GetGenerateDetailPercent(PRMServerContext prmServerContext, Guid batchProcessUid);
        string GetRunningApplicationServer(PRMServerContext prmServerContext, Guid batchProcessUid);
        RunningStatuses GetRunningStatus(PRMServerContext prmServerContext, Guid batchProcessUid);
        /// <summary>
        /// Unlike the other members, it takes a type uid and XML parameters instead of a batch
        /// process uid. It returns the concrete BatchProcessPreviewSummaryResult rather than the
        /// handlers' IBatchProcessPreviewSummaryResult.
        /// </summary>
        BatchProcessPreviewSummaryResult PreviewGenerateSummary(PRMServerContext prmServerContext, Guid batchProcessTypeUid, string parametersAsXml, Guid userUid);
        void ResetBatchProcess(PRMServerContext prmServerContext, Guid batchProcessUid);
    }
}
