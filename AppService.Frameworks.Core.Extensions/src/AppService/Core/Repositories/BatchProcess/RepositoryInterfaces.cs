/*
 * Declares the storage contracts for batch processes, keyed by Guids for either a whole batch or
 * one of its detail rows. IBatchProcessRepository reads summaries and details across batch kinds.
 * The EHIExtract, patient document and statement interfaces each pair a details read with a
 * separate refresh read for their kind. Statement and patient document work also creates
 * attachments from a BatchProcessCreateAttachmentsRequestDto. IStatementBatchActions takes batch
 * and detail ids directly for attachment creation and electronic payer submission.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.BatchProcess;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.BatchProcess
{
    public interface IBatchProcessEHIExtractRepository
    {
        ViewBatchProcessEHIExtractDto GetDetails(Guid batchProcessUid);
        ViewBatchProcessEHIExtractRefreshDto GetDetailsRefresh(Guid batchProcessUid);
    }

    public interface IBatchProcessPatientDocumentRepository
    {
        ViewBatchProcessPatientDocumentDto GetDetails(Guid batchProcessUid);
        ViewBatchProcessPatientDocumentRefreshDto GetDetailsRefresh(Guid batchProcessUid);
        CommandResult<ViewBatchProcessPatientDocumentDto> CreateAttachments(BatchProcessCreateAttachmentsRequestDto request);
        PatientDocumentContentDto GetPatientDocumentAsPdf(Guid batchProcessDetailUid);
    }

    public interface IBatchProcessRepository
    {
        BatchProcessDto Get(Guid id);
        BatchProcessDetailErrorDto GetBatchProcessDetailError(Guid batchProcessDetailUid);
        IEnumerable<ViewBatchProcessDetailClaimsDto> GetClaimDetails(Guid id);
        IEnumerable<ViewBatchProcessDetailCreditCardConsentsPaymentDistributionsDto> GetCreditCardConsentDetailPaymentDistributions(Guid batchProcessDetailUid);
        ViewBatchProcessCreditCardConsentsDto GetCreditCardConsentDetails(Guid batchProcessUid);
        BatchProcessSummaryDto GetSummary(Guid id);
        BatchProcessSummaryCreditCardConsentsDto GetSummaryCreditCardConsents(Guid id);
        BatchProcessSummaryStatementsDto GetSummaryStatements(Guid id);
    }

    public interface IBatchProcessStatementRepository
    {
        CommandResult<ViewBatchProcessStatementsRefreshDto> GetStatementDetailsRefresh(Guid batchProcessUid);
        CommandResult<ViewBatchProcessStatementsDto> GetStatementDetails(Guid batchProcessUid);
        /// <summary>
        /// Unlike its neighbours, this returns a bare CommandResult with no payload.
        /// </summary>
        CommandResult SetSelected(SelectedBatchDetailsDto selectedBatchDetails);
        CommandResult<BatchProcessCreateAttachmentsRequestDto> CreateAttachments(BatchProcessCreateAttachmentsRequestDto request);
        CommandResult<BatchProcessGetUnviewedPortalStatementsResponseDto> GetPortalStatmentsUnviewed(BatchProcessGetUnviewedPortalStatementsRequestDto request);
        CommandResult<ViewBatchProcessStatementsDto> SubmitStatements(BatchProcessStatementSubmitDto batchProcessStatementSubmitDto);
        /// <summary>
        /// Returns raw bytes rather than a DTO or a CommandResult.
        /// </summary>
        byte[] GetStatementPdf(Guid batchProcessDetailUid);
        /// <summary>
        /// Hands out an IAttachmentRepository, the interface that also declares GetListEduForm.
        /// </summary>
        IAttachmentRepository CreateAttachmentRepository();
    }

    public interface IStatementBatchActions
    {
        /// <summary>
        /// CreateAttachments and CreateAttachmentsSync take identical arguments; the Sync suffix is
        /// the only difference visible here.
        /// </summary>
        void CreateAttachments(Guid batchProcessUid, List<Guid> processDetailUids);
        void CreateAttachmentsSync(Guid batchProcessUid, List<Guid> processDetailUids);
        /// <summary>
        /// SetSelected on the statement repository takes only the DTO, whereas this call also takes
        /// the caller's ObjectContext.
        /// </summary>
        void SetSelectedBatchProcessDetail(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.BatchProcess.SelectedBatchDetailsDto selectedBatchDetails);
        /// <summary>
        /// Takes the detail ids as an IList rather than a List. It returns an ActionResult, not a
        /// CommandResult.
        /// </summary>
        global::cyviRix.Framework.Interfaces.ActionResult SubmitToElectronicPayer(Guid batchProcessUid, IList<Guid> processDetailUids, Guid electronicPayerUid, bool includePortalOnly);
    }
}
