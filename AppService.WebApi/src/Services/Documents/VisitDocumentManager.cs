/*
 * Builds patient portal visit summary PDFs through DocumentManagerBase. GetVisitSummary opens a
 * database context to look up the visit summary template for the visit, then writes the template
 * and a template-plus-visit cache key into the caller's settings. It then runs GetDocument with a
 * PatientDocumentContext. GetOriginalDocument reads patient, visit and template back out and asks
 * the visit summary repository for the content. The template lookup has to come first, because
 * both the cache key and the repository call depend on it.
 */
using System;
using AppService.Caching.InMemory;
using AppService.Core.Models.Attachments;
using AppService.Core.Repositories;
using AppService.Core.Repositories.RealWorldTesting;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Common.Documents;
using AppService.Frameworks.Validation;
using AppService.WebApi.Models.Attachments;
using AppService.WebApi.Models.Documents;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using AttachmentDto = AppService.WebApi.Models.Attachments.AttachmentDto;

namespace AppService.WebApi.Services.Documents
{
    /// <summary>
    /// Serves patient portal visit summaries rendered with the template configured for the visit;
    /// these views are not audited here.
    /// </summary>
    public class VisitDocumentManager : DocumentManagerBase<PatientDocumentContext>, IVisitDocumentManager
    {
        /// <summary>
        /// Supplies the object context used only for the template lookup in GetVisitSummary.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IPatientPortalSettingService _patientPortalSettingService;
        private readonly IPatientVisitSummaryRepository _patientVisitSummaryRepository;

        public VisitDocumentManager(IDralanoCache dralanoCache, IAppServerDbContext dbContextProvider, IDocumentConverterFactory documentConverterFactory, IPatientPortalSettingService patientPortalSettingService, IPatientVisitSummaryRepository patientVisitSummaryRepository, IRWTGenericUsageMetricRepository rwtGenericUsageMetricRepository, ICurrentUserContext currentUserContext) : base(dralanoCache, documentConverterFactory, rwtGenericUsageMetricRepository, currentUserContext)
        {
            _dbContextProvider = dbContextProvider;
            _patientPortalSettingService = patientPortalSettingService;
            _patientVisitSummaryRepository = patientVisitSummaryRepository;
        }

        protected override void AuditDocument(PatientDocumentContext context, AttachmentDto document)
        {
        }

        /// <summary>
        /// DocumentUid holds the visit id, and TemplateId is the one GetVisitSummary wrote into the
        /// settings.
        /// </summary>
        protected override CommandResult<AttachmentContentsDto> GetOriginalDocument(PatientDocumentContext context)
        {
            var visitId = context.DocumentRequestSettings.DocumentUid;
            var patientId = context.PatientId;
            var templateId = context.DocumentRequestSettings.TemplateId;
            return GetVisitSummaryDocument(patientId, visitId, templateId);
        }
        /// <summary>
        /// GeneratedDocumentService calls this with settings that hold only the visit id and
        /// RetainOriginalFormat. Any other caller must likewise put the visit id in DocumentUid.
        /// </summary>
        public CommandResult<AttachmentDto> GetVisitSummary(DocumentRequestSettings documentRequestSettings, Guid patientId)
        {
            try
            {
                // The context is opened only for the template lookup and disposed before the
                // document is built.
                using (var context = _dbContextProvider.GetDefaultObjectContext("PatientVisitSummaryRepository"))
                {
                    var visitId = documentRequestSettings.DocumentUid;
                    // The template is resolved per visit, so two visits can render with different
                    // templates and get different cache keys. For example, template T and visit V
                    // give the key "TV", with the two Guids written back to back.
                    var templateId = _patientPortalSettingService.GetVisitSummaryTemplateId(context, visitId);
                    // The caller's settings object is modified in place: cache key and template
                    // are overwritten, so values it passed in are discarded.
                    documentRequestSettings.CacheKey = $"{templateId}{visitId}";
                    documentRequestSettings.TemplateId = templateId;
                }

                var documentContext = new PatientDocumentContext(documentRequestSettings, patientId);
                return GetDocument(documentContext);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        
        private CommandResult<AttachmentContentsDto> GetVisitSummaryDocument(Guid patientId, Guid visitId, Guid templateId)
        {
            // The template id is passed on, so the content returned matches the template named in
            // the cache key.
            var result = _patientVisitSummaryRepository.GetVisitSummary(patientId, visitId, templateId);
            // A failed summary lookup becomes a failure result of the content type before Result
            // is read.
            if (result.ConvertIfFailure<AttachmentContentsDto>(out var commandResult))
            {
                return commandResult;
            }

            // The extension and file name are fixed for every visit summary.
            return new AttachmentContentsDto
            {
                Data = result.Result.VisitSummaryContent,
                Extension = ".pdf",
                FileName = "VisitSummary"
            };
        }
    }
}
