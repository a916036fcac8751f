/*
 * Reads a patient marketing batch process: its details, a refreshed view of them, the formatting
 * templates, and one detail's send summary, each as a DTO.
 */
using System;
using AppService.Core.Models.BatchProcess;

namespace cyviRix.FrameworkBO.Repositories.Interfaces
{
    public interface IBatchProcessPatientMarketingRepository
    {
        ViewBatchProcessPatientMarketingDto GetDetails(Guid batchProcessUid);
        ViewBatchProcessPatientMarketingRefreshDto GetDetailsRefresh(Guid batchProcessUid);
        ViewBatchProcessPatientMarketingFormattingTemplateDto GetFormattingTemplates();
        BatchProcessPatientMarketingSendSummaryDto GetSendSummary(Guid batchProcessDetailUid);
    }
}
