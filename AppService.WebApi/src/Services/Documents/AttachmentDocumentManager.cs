/*
 * Serves a patient's attachment by the request's document id through DocumentManagerBase, which
 * calls GetOriginalDocument to load it and AuditDocument once it has a result. The two public
 * methods differ only in the practice-form id they put into the context: Guid.Empty for a plain
 * attachment, the sent form's id otherwise. That id later decides whether the form's portal viewed
 * time is updated.
 */
using System;
using AppService.Caching.InMemory;
using AppService.Core.Models.Attachments;
using AppService.Core.Repositories;
using AppService.Core.Repositories.RealWorldTesting;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Common.Documents;
using AppService.Frameworks.Validation;
using AppService.WebApi.Models.Documents;
using cyviRix.Prm.BusinessObject;
using AttachmentDto = AppService.WebApi.Models.Attachments.AttachmentDto;

namespace AppService.WebApi.Services.Documents
{
    /// <summary>
    /// Serves a patient's attachment (or a practice form sent to the patient) through the shared
    /// document cache; a practice form served to the portal is marked viewed.
    /// </summary>
    public class AttachmentDocumentManager : DocumentManagerBase<AttachmentDocumentManager.PracticeFormDocumentContext>, IAttachmentDocumentManager
    {
        private readonly IAttachmentRepository _attachmentRepository;
        private readonly IPracticeFormRepository _practiceFormRepository;

        public AttachmentDocumentManager(IDralanoCache dralanoCache, IDocumentConverterFactory documentConverterFactory, IAttachmentRepository attachmentRepository, IPracticeFormRepository practiceFormRepository, IRWTGenericUsageMetricRepository rwtGenericUsageMetricRepository, ICurrentUserContext currentUserContext) : base(dralanoCache, documentConverterFactory, rwtGenericUsageMetricRepository, currentUserContext)
        {
            _attachmentRepository = attachmentRepository;
            _practiceFormRepository = practiceFormRepository;
        }

        public CommandResult<AttachmentDto> GetAttachmentDocument(DocumentRequestSettings documentRequestSettings, Guid patientId)
        {
            // Guid.Empty marks the request as not tied to a practice form, so AuditDocument skips
            // the viewed-time update.
            return GetDocument(new PracticeFormDocumentContext(documentRequestSettings, patientId, Guid.Empty));
        }

        public CommandResult<AttachmentDto> GetPracticeFormAttachmentDocument(DocumentRequestSettings documentRequestSettings, Guid patientId, Guid relPracticeFormPatientUid)
        {
            return GetDocument(new PracticeFormDocumentContext(documentRequestSettings, patientId, relPracticeFormPatientUid));
        }

        protected override void AuditDocument(PracticeFormDocumentContext context, AttachmentDto document)
        {
            // With no document nothing was served, so neither the viewed time nor the usage metric
            // changes.
            if (document == null)
            {
                return;
            }

            // The form's viewed time is written before the success metric, and only when
            // GetPracticeFormAttachmentDocument was called with a non-empty id.
            if (context.RelPracticeFormPatientUid != Guid.Empty)
            {
                _practiceFormRepository.UpdateLastViewedByPortalDateTime(context.RelPracticeFormPatientUid);
            }
            UpdateViewDownloadTransmitUsageMetric(UsageMetricConstants.RWT_Success_SubType);
        }

        protected override CommandResult<AttachmentContentsDto> GetOriginalDocument(PracticeFormDocumentContext context)
        {
            // The attachment is loaded by DocumentUid alone; patientId and the practice-form id
            // take no part in this read.
            return _attachmentRepository.GetAttachmentById(context.DocumentRequestSettings.DocumentUid);
        }

        /// <summary>The patient's document request; RelPracticeFormPatientUid names the practice form sent, or is empty.</summary>
        public class PracticeFormDocumentContext : PatientDocumentContext
        {
            /// <summary>
            /// patientId goes to the base PatientDocumentContext; only the practice-form id is kept
            /// here.
            /// </summary>
            public PracticeFormDocumentContext(DocumentRequestSettings documentRequestSettings, Guid patientId, Guid relPracticeFormPatientUid) : base(documentRequestSettings, patientId)
            {
                RelPracticeFormPatientUid = relPracticeFormPatientUid;
            }

            public Guid RelPracticeFormPatientUid { get; set; }
        }
    }
}
