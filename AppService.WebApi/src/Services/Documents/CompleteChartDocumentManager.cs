/*
 * Serves a patient's complete chart as a PDF through the shared DocumentManagerBase machinery. It
 * uses the plain PatientDocumentContext because there is only one document kind. GetCompleteChart
 * builds the context and calls the inherited GetDocument, and the GetOriginalDocument override
 * reads the chart from the complete-chart repository by patient id.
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
using AttachmentDto = AppService.WebApi.Models.Attachments.AttachmentDto;

namespace AppService.WebApi.Services.Documents
{
    public class CompleteChartDocumentManager : DocumentManagerBase<PatientDocumentContext>, ICompleteChartDocumentManager
    {
        private readonly IPatientCompleteChartRepository _patientCompleteChartRepository;

        public CompleteChartDocumentManager(IDralanoCache dralanoCache, IDocumentConverterFactory documentConverterFactory, IPatientCompleteChartRepository patientCompleteChartRepository, IRWTGenericUsageMetricRepository rwtGenericUsageMetricRepository, ICurrentUserContext currentUserContext) : base(dralanoCache, documentConverterFactory, rwtGenericUsageMetricRepository, currentUserContext)
        {
            _patientCompleteChartRepository = patientCompleteChartRepository;
        }

        /// <summary>
        /// Complete chart views write no audit record.
        /// </summary>
        protected override void AuditDocument(PatientDocumentContext context, AttachmentDto document)
        {
        }

        /// <summary>
        /// Ignores the request settings and fetches by patient id alone.
        /// </summary>
        protected override CommandResult<AttachmentContentsDto> GetOriginalDocument(PatientDocumentContext context)
        {
            var patientId = context.PatientId;
            return GetCompleteChartDocument(patientId);
        }


        /// <summary>
        /// Any exception from building the context or from GetDocument is thrown on to the caller.
        /// </summary>
        public CommandResult<AttachmentDto> GetCompleteChart(DocumentRequestSettings documentRequestSettings, Guid patientId)
        {
            try
            {
                var context = new PatientDocumentContext(documentRequestSettings, patientId);
                return GetDocument(context);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        private AttachmentContentsDto GetCompleteChartDocument(Guid patientId)
        {
            var result = _patientCompleteChartRepository.GetPatientChart(patientId);
            // Only a successful repository result yields a PDF named PatientCompleteChart; on
            // failure null is returned instead of an attachment.
            if (result.IsSuccess)
            {
                return new AttachmentContentsDto
                {
                    Data = result.Result.PatientChart,
                    Extension = ".pdf",
                    FileName = "PatientCompleteChart"
                };
            }

            return null;
        }
    }
}
