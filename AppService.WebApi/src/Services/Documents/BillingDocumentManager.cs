/*
 * Serves a patient's billing PDFs (the ledger, the current statement, or a stored statement from
 * history) through the shared DocumentManagerBase machinery. Each public Get method wraps its
 * arguments in a BillingDocumentContext tagged with a BillingDocumentManagerEnum value and hands
 * it to the inherited GetDocument. The GetOriginalDocument and AuditDocument overrides switch on
 * that tag. The ledger and the current statement come from the portal billing repository by
 * patient id, and a history item comes from the batch statement repository by document uid.
 * Statement views are recorded in the patient audit repository; ledger views are not.
 */
using System;
using AppService.Caching.InMemory;
using AppService.Core.Models.Attachments;
using AppService.Core.Repositories;
using AppService.Core.Repositories.BatchProcess;
using AppService.Core.Repositories.PatientPortal;
using AppService.Core.Repositories.RealWorldTesting;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Common.Documents;
using AppService.Frameworks.Validation;
using AppService.WebApi.Models.Attachments;
using AppService.WebApi.Models.Documents;
using AttachmentDto = AppService.WebApi.Models.Attachments.AttachmentDto;

namespace AppService.WebApi.Services.Documents
{
    /// <summary>
    /// Closes the base class over its own nested BillingDocumentContext, so both overrides read the
    /// DocumentType tag without casting.
    /// </summary>
    public class BillingDocumentManager : DocumentManagerBase<BillingDocumentManager.BillingDocumentContext>, IBillingDocumentManager
    {
        /// <summary>
        /// Source of the ledger and the current statement, both looked up by patient id.
        /// </summary>
        private readonly IPatientPortalBillingRepository _patientPortalBillingRepository;
        /// <summary>
        /// Source of statement history PDFs, looked up by document uid rather than by patient.
        /// </summary>
        private readonly IBatchProcessStatementRepository batchProcessStatementRepository;
        /// <summary>
        /// Receives statement view audits; ledger views never reach it.
        /// </summary>
        private readonly IAuditPatientRepository _auditPatientRepository;

        public BillingDocumentManager(IDralanoCache dralanoCache, IDocumentConverterFactory documentConverterFactory, IPatientPortalBillingRepository patientPortalBillingRepository, IBatchProcessStatementRepository batchProcessStatementRepository, IAuditPatientRepository auditPatientRepository, IRWTGenericUsageMetricRepository rwtGenericUsageMetricRepository, ICurrentUserContext currentUserContext) : base(dralanoCache, documentConverterFactory, rwtGenericUsageMetricRepository, currentUserContext)
        {
            _patientPortalBillingRepository = patientPortalBillingRepository;
            this.batchProcessStatementRepository = batchProcessStatementRepository;
            _auditPatientRepository = auditPatientRepository;
        }

        protected override void AuditDocument(BillingDocumentContext context, AttachmentDto document)
        {
            // With a null document nothing is audited.
            if (document == null)
            {
                return;
            }

            // Both statement kinds audit this uid, although only the history lookup uses it to
            // fetch.
            var documentUid = context.DocumentRequestSettings.DocumentUid;
            switch (context.DocumentType)
            {
                // Ledger views are not audited; this case keeps them from falling through to the
                // default throw.
                case BillingDocumentManagerEnum.GetLedger:
                    break;
                case BillingDocumentManagerEnum.GetStatement:
                case BillingDocumentManagerEnum.GetStatementHistoryItem:
                    _auditPatientRepository.AuditStatementView(documentUid);
                    break;
                // An enum value without a case here throws rather than skipping the audit.
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Chooses the fetch helper by the context tag: the ledger and statement helpers key on
        /// patient id, the history helper on document uid.
        /// </summary>
        protected override CommandResult<AttachmentContentsDto> GetOriginalDocument(BillingDocumentContext context)
        {
            var documentUid = context.DocumentRequestSettings.DocumentUid;
            var patientId = context.PatientId;
            switch (context.DocumentType)
            {
                case BillingDocumentManagerEnum.GetLedger:
                    return GetLedgerDocument(patientId, documentUid);
                case BillingDocumentManagerEnum.GetStatement:
                    return GetStatementDocument(patientId, documentUid);
                case BillingDocumentManagerEnum.GetStatementHistoryItem:
                    return GetStatementHistoryItemDocument(patientId, documentUid);
                // A new enum value needs a case here and in AuditDocument, or both throw.
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// The three public entry points differ only in the tag stored on the context; for example,
        /// GetStatement returns the patient's current statement whatever DocumentUid the settings
        /// carry.
        /// </summary>
        public CommandResult<AttachmentDto> GetLedger(DocumentRequestSettings documentRequestSettings, Guid patientId)
        {
            var context = new BillingDocumentContext(documentRequestSettings, patientId, BillingDocumentManagerEnum.GetLedger);
            return GetDocument(context);
        }

        public CommandResult<AttachmentDto> GetStatement(DocumentRequestSettings documentRequestSettings, Guid patientId)
        {
            var context = new BillingDocumentContext(documentRequestSettings, patientId, BillingDocumentManagerEnum.GetStatement);
            return GetDocument(context);
        }

        /// <summary>
        /// Here the settings' DocumentUid selects the PDF, and the patient id rides along in the
        /// context without being used for the fetch.
        /// </summary>
        public CommandResult<AttachmentDto> GetStatementHistoryItem(DocumentRequestSettings documentRequestSettings, Guid patientId)
        {
            var context = new BillingDocumentContext(documentRequestSettings, patientId, BillingDocumentManagerEnum.GetStatementHistoryItem);
            return GetDocument(context);
        }

        /// <summary>
        /// Unwraps the repository result's ByteArray into a PDF attachment named Ledger.
        /// </summary>
        private AttachmentContentsDto GetLedgerDocument(Guid patientId, Guid documentId)
        {
            var result = _patientPortalBillingRepository.GetLedger(patientId);
            return new AttachmentContentsDto
            {
                Data = result.Result.ByteArray,
                Extension = ".pdf",
                FileName = "Ledger"
            };
        }

        private AttachmentContentsDto GetStatementDocument(Guid patientId, Guid documentId)
        {
            var result = _patientPortalBillingRepository.GetStatement(patientId);
            return new AttachmentContentsDto
            {
                Data = result.Result.ByteArray,
                Extension = ".pdf",
                FileName = "Statement"
            };
        }

        /// <summary>
        /// This repository returns the bytes directly, so there is no Result to unwrap; the file
        /// name matches the current statement's.
        /// </summary>
        private AttachmentContentsDto GetStatementHistoryItemDocument(Guid patientId, Guid documentId)
        {
            var result = batchProcessStatementRepository.GetStatementPdf(documentId);
            return new AttachmentContentsDto
            {
                Data = result,
                Extension = ".pdf",
                FileName = "Statement"
            };
        }

        /// <summary>
        /// Adds the document kind to the patient context; the constructor sets it and both override
        /// switches read it.
        /// </summary>
        public class BillingDocumentContext : PatientDocumentContext
        {
            public BillingDocumentContext(DocumentRequestSettings documentRequestSettings, Guid patientId, BillingDocumentManagerEnum documentType) : base(documentRequestSettings, patientId)
            {
                DocumentType = documentType;
            }

            public BillingDocumentManagerEnum DocumentType { get; set; }
        }

        /// <summary>
        /// Names the three billing documents; each value pairs with one public method and one fetch
        /// helper.
        /// </summary>
        public enum BillingDocumentManagerEnum
        {
            GetLedger,
            GetStatement,
            GetStatementHistoryItem
        }
    }
}
