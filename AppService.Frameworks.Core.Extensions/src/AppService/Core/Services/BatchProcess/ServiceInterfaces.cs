/*
 * Declares services for batch processes: behavioral health demographics, combined UDS reporting,
 * patient marketing details and messages, and statements. Many calls take a batch process uid and
 * return a CommandResult. ICombinedUdsService instead takes a caller-supplied Neo.Core
 * ObjectContext and returns plain values.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.BatchProcess;
using AppService.Core.Models.EPrescribing.ExternalPrescriptions.ExternalPrescriptionInputs;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.BatchProcess
{
    public interface IBatchProcessBehavioralHealthService
    {
        /// <summary>
        /// Named with a lower-case first letter; callers use it exactly as spelled.
        /// </summary>
        CommandResult<DemographicFindTablesDto> getDemographicOptions(Guid batchProcessUid);
        CommandResult<ViewBatchProcessBehavioralHealthDto> GetDetails(Guid batchProcessUid);
        CommandResult<DuglessFileDataDto> GetDuglessFileData(Guid batchProcessUid);
        CommandResult<bool> SaveDemographicModel(Guid batchProcessUid, IEnumerable<ViewBatchProcessDetailBehavioralHealthDto> details);
    }

    public interface IBatchProcessCombinedUdsService
    {
        CommandResult<ViewBatchProcessCombinedUdsDto> GetDetails(Guid batchProcessUid);
        CommandResult<UdsHealthCenterReportingData> GetReportingData(Guid batchProcessUid);
        /// <summary>
        /// The manifest comes back as a string inside the CommandResult.
        /// </summary>
        CommandResult<string> CreateManifest(Guid batchProcessUid);
    }

    public interface IBatchProcessPatientMarketingService
    {
        CommandResult<ViewBatchProcessPatientMarketingDto> GetDetails(Guid batchProcessUid);
        CommandResult<PatientMarketingDoumentResponseDto> GetDocumentAsPdf(PatientMarketingDoumentRequestDto request);
        CommandResult<ViewBatchProcessPatientMarketingRefreshDto> GetDetailsRefresh(Guid batchProcessUid);
        CommandResult<ViewBatchProcessPatientMarketingFormattingTemplateDto> GetFormattingTemplates();
        /// <summary>
        /// Keyed by a batch process detail uid, not the batch process uid.
        /// </summary>
        CommandResult<BatchProcessPatientMarketingSendSummaryDto> GetSendSummary(Guid batchProcessDetailUid);
        CommandResult<PatientMarketingSendMessageDto> SendMessage(Guid batchProcessUid, PatientMarketingSendMessageDto patientMarketingSendMessageDto);
    }

    public interface IBatchProcessStatementService
    {
        CommandResult<ViewBatchProcessStatementsDto> SubmitStatements(BatchProcessStatementSubmitDto batchProcessStatementSubmitDto);
        CommandResult<BatchProcessCreateAttachmentsRequestDto> CreateAttachments(BatchProcessCreateAttachmentsRequestDto request);
        /// <summary>
        /// Returns a bare byte array without a CommandResult, keyed by a detail uid.
        /// </summary>
        byte[] GetStatementPdf(Guid batchProcessDetailUid);
    }

    public interface ICombinedUdsService
    {
        /// <summary>
        /// These run within the given ObjectContext; IBatchProcessCombinedUdsService has same-named
        /// CommandResult versions of GetDetails and GetReportingData.
        /// </summary>
        string GetParameterResource(global::Neo.Core.ObjectContext objectContext, Guid batchProcessUid);
        ViewBatchProcessCombinedUdsDto GetDetails(global::Neo.Core.ObjectContext objectContext, Guid batchProcessUid);
        UdsHealthCenterReportingData GetReportingData(global::Neo.Core.ObjectContext objectContext, Guid batchProcessUid);
    }
}
