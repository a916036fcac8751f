/*
 * Fetches visit-note PDFs for the facility portal through DocumentManagerBase, overriding its
 * document retrieval and audit methods. Both public entry points first initialise the facility
 * portal settings repository, then look up the formatting template for the visit and put visit id,
 * template id and a template-plus-visit cache key into a PatientDocumentContext before calling
 * GetDocument. GetOriginalDocument reads patient, visit and template back out of that context and
 * asks the visit repository for the PDF. AuditDocument records the disclosure from the same
 * context values. The order matters: without a successful Init there is no template, and without
 * the template neither the cache key nor the repository call can be formed.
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
using AppService.WebApi.Interfaces;
using AppService.WebApi.Models.Attachments;
using AppService.WebApi.Models.Documents;
using FrameworkBO.Server.Interfaces.FacilityPortal;
using static cyviRix.Prm.BusinessObject.RecordDisclosureAuditBase;
using AttachmentDto = AppService.WebApi.Models.Attachments.AttachmentDto;

namespace AppService.WebApi.Services.Documents
{
    /// <summary>
    /// Serves visit notes to the facility portal, rendered with the formatting template the
    /// facility portal settings assign to the visit.
    /// </summary>
    public class FacilityPortalDocumentManager : DocumentManagerBase<PatientDocumentContext>, IFacilityPortalDocumentManager
    {
        private readonly IAuditPatientRepository _auditPatientRepository;
        private readonly IVisitRepository _visitRepository;
        private readonly IFacilityPortalUserSettingsRepository _facilityPortalUserSettingsRepository;

        public FacilityPortalDocumentManager(IDralanoCache dralanoCache, IAuditPatientRepository auditPatientRepository, IDocumentConverterFactory documentConverterFactory, IVisitRepository visitRepository, IFacilityPortalUserSettingsRepository facilityPortalUserSettingsRepository, IRWTGenericUsageMetricRepository rwtGenericUsageMetricRepository, ICurrentUserContext currentUserContext) : base(dralanoCache, documentConverterFactory, rwtGenericUsageMetricRepository, currentUserContext)
        {
            _auditPatientRepository = auditPatientRepository;
            _visitRepository = visitRepository;
            _facilityPortalUserSettingsRepository = facilityPortalUserSettingsRepository;
        }

        protected override void AuditDocument(PatientDocumentContext context, AttachmentDto document)
        {
            // Audits only when a document was produced, as an electronic-portal disclosure from
            // the facility portal.
            if (document == null)
            {
                return;
            }

            var patientId = context.PatientId;
            var documentUid = context.DocumentRequestSettings.DocumentUid;
            var templateId = context.DocumentRequestSettings.TemplateId;

            // DocumentUid holds the visit id set by the public methods, so the audit names the
            // patient, the visit and the formatting template that produced the note, with the
            // disclosure method and portal flag passed as fixed values.
            _auditPatientRepository.AuditFormattingTemplateGeneration(patientId, documentUid, templateId, DisclosureMethods.FacilityPortal, IsPortals.No);
        }

        /// <summary>
        /// Reads back the three values the public entry points stored; DocumentUid carries the
        /// visit id, not a separate document id.
        /// </summary>
        protected override CommandResult<AttachmentContentsDto> GetOriginalDocument(PatientDocumentContext context)
        {
            var patientId = context.PatientId;
            var documentUid = context.DocumentRequestSettings.DocumentUid;
            var templateId = context.DocumentRequestSettings.TemplateId;
            return GetVisitDocument(patientId, documentUid, templateId);
        }
        /// <summary>
        /// Returns one page of the visit note at the given height and width, with
        /// RetainOriginalFormat false. GetVisitDocument instead returns the whole note with
        /// RetainOriginalFormat true.
        /// </summary>
        public CommandResult<AttachmentDto> GetVisitDocumentImage(Guid patientId, Guid visitId, int height, int width, int page)
        {
            // The settings repository must initialise before the template lookup; on failure its
            // message is returned as the failure.
            if (!_facilityPortalUserSettingsRepository.Init(out var message))
            {
                // A failed Init stops here, before any template lookup, cache access or audit.
                return CommandResult.Failure<AttachmentDto>(message);
            }

            // Template and visit ids are concatenated into the cache key, so a visit rendered with
            // a different template is cached separately.
            var templateId = _facilityPortalUserSettingsRepository.GetFormattingTemplateByVisitId(visitId);
            // Height, width and page go only into the settings. The cache key is the same string
            // GetVisitDocument builds for this visit and template. For example, a template Guid
            // and a visit Guid, each 36 characters in default format, join into one 72-character
            // key with no separator.
            var context = new PatientDocumentContext(new DocumentRequestSettings
            {
                DocumentHeight = height,
                DocumentWidth = width,
                DocumentPageNumber = page,
                DocumentUid = visitId,
                CacheKey = $"{templateId}{visitId}",
                RetainOriginalFormat = false,
                TemplateId = templateId
            }, patientId);
            return GetDocument(context);
        }
        /// <summary>
        /// Returns the complete visit note in its original PDF form, with the same Init check and
        /// template lookup as the image variant.
        /// </summary>
        public CommandResult<AttachmentDto> GetVisitDocument(Guid patientId, Guid visitId)
        {
            if (!_facilityPortalUserSettingsRepository.Init(out var message))
            {
                return CommandResult.Failure<AttachmentDto>(message);
            }

            try
            {


                // The template is resolved only after Init succeeded. It feeds both the cache key
                // and TemplateId, so the repository call and the audit see the template the key
                // names.
                var templateId = _facilityPortalUserSettingsRepository.GetFormattingTemplateByVisitId(visitId);
                var context = new PatientDocumentContext(new DocumentRequestSettings
                {
                    DocumentUid = visitId,
                    CacheKey = $"{templateId}{visitId}",
                    TemplateId = templateId,
                    RetainOriginalFormat = true
                }, patientId);
                return GetDocument(context);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A private overload told apart from the public GetVisitDocument by its templateId
        /// parameter; only GetOriginalDocument calls it.
        /// </summary>
        private CommandResult<AttachmentContentsDto> GetVisitDocument(Guid patientId, Guid visitId, Guid templateId)
        {
            // Patient, visit and template all go to the repository, so the PDF is rendered with
            // the template resolved for this visit.
            var result = _visitRepository.GetFacilityPortalVisitDocumentPDF(patientId, visitId, templateId);
            // A failed repository result is passed on as a failure of the content type, before
            // Result is read.
            if (result.ConvertIfFailure<AttachmentContentsDto>(out var commandResult))
            {
                return commandResult;
            }
            // Reached only when the repository call succeeded.
            var visitDetail = result.Result;
            return new AttachmentContentsDto
            {
                Data = visitDetail.VisitPdf,
                Extension = ".pdf",
                FileName = "VisitNote"
            };
        }
    }
}
