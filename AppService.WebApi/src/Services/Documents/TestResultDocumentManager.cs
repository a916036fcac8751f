/*
 * Fetches observation order PDFs for a patient through DocumentManagerBase and records a lab
 * result audit for each delivered one. GetObservationOrder wraps the caller's settings and patient
 * id in a PatientDocumentContext and calls GetDocument. GetOriginalDocument takes patient and
 * document uid back out and asks the patient repository for the PDF. AuditDocument audits by that
 * same document uid.
 */
using System;
using AppService.Caching.InMemory;
using AppService.Core.Models.Attachments;
using AppService.Core.Repositories;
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
    /// Serves lab results (observation orders) as PDFs and audits each delivered result.
    /// </summary>
    public class TestResultDocumentManager : DocumentManagerBase<PatientDocumentContext>, ITestResultDocumentManager
    {
        private readonly IPatientRepository _patientRepository;
        private readonly IAuditPatientRepository _auditPatientRepository;

        public TestResultDocumentManager(IAuditPatientRepository auditPatientRepository, IDralanoCache dralanoCache, IDocumentConverterFactory documentConverterFactory, IPatientRepository patientRepository, IRWTGenericUsageMetricRepository rwtGenericUsageMetricRepository, ICurrentUserContext currentUserContext) : base(dralanoCache, documentConverterFactory, rwtGenericUsageMetricRepository, currentUserContext)
        {
            _patientRepository = patientRepository;
            _auditPatientRepository = auditPatientRepository;
        }

        protected override void AuditDocument(PatientDocumentContext context, AttachmentDto document)
        {
            // Only a produced document is audited as a viewed lab result.
            if (document == null)
            {
                return;
            }

            var documentUid = context.DocumentRequestSettings.DocumentUid;
            // Only the document uid is recorded; the patient id in the context is not passed to
            // the audit.
            _auditPatientRepository.AuditLabResult(documentUid);
        }

        protected override CommandResult<AttachmentContentsDto> GetOriginalDocument(PatientDocumentContext context)
        {
            var documentUid = context.DocumentRequestSettings.DocumentUid;
            var patientId = context.PatientId;

            // Both patient and document uid are passed, so the order is looked up within that
            // patient.
            return GetObservationOrderDocument(patientId, documentUid);
        }

        /// <summary>
        /// Settings pass through unchanged, so the caller sets the cache key, template and format.
        /// The visit managers, by contrast, fill these in themselves.
        /// </summary>
        public CommandResult<AttachmentDto> GetObservationOrder(DocumentRequestSettings documentRequestSettings, Guid patientId)
        {
            var context = new PatientDocumentContext(documentRequestSettings, patientId);
            return GetDocument(context);
        }

        private CommandResult<AttachmentContentsDto> GetObservationOrderDocument(Guid patientId, Guid documentId)
        {
            // A failed lookup is passed on as the failure; only a found order's PDF is read.
            var result = _patientRepository.GetObservationOrderPdf(patientId, documentId);
            if (result.ConvertIfFailure<AttachmentContentsDto>(out var failure))
            {
                return failure;
            }

            // The extension and file name are fixed, so every order is delivered as
            // "ObservationOrder.pdf" whatever it contains.
            return new AttachmentContentsDto
            {
                Data = result.Result.ByteArray,
                Extension = ".pdf",
                FileName = "ObservationOrder"
            };
        }
    }
}
