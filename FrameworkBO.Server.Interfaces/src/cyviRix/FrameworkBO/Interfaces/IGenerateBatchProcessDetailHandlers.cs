/*
 * The same nine members, with the same signatures, as IBatchProcessHandlers. Of these per-type
 * batch steps, only GenerateBatchProcessDetail and PreviewGenerateSummary take a
 * CancellationToken, and only GenerateDetailInfo returns a bool, once per BatchProcessDetail. The
 * preview takes a ListBatchProcessType with XML parameters rather than a BatchProcess.
 */
using System;
using System.Threading;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IGenerateBatchProcessDetailHandlers
    {
        void GenerateBatchProcessDetail(BatchProcess batchProcess, Guid userUid, CancellationToken ct);
        void DeleteBatchProcessTypeSpecificData(BatchProcess batchProcess);
        bool GenerateDetailInfo(BatchProcessDetail batchProcessDetail);
        void UploadBatchProcessDetail(BatchProcessDetail bpd);
        void UploadBatchProcess(BatchProcess bp);
        void GenerateSummaryInfo(BatchProcess batchProcess);
        void CompletedDetailGeneration(BatchProcess batchProcess);
        void SetStatusAfterDetailGeneration(BatchProcess batchProcess);
        IBatchProcessPreviewSummaryResult PreviewGenerateSummary(ListBatchProcessType batchProcessType, string parametersAsXml, Guid userUid, CancellationToken ct);
    }
}
