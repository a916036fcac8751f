/*
 * Exposes HTTP endpoints for a patient's visit documents: listing, attaching and removing
 * education forms, adding a medication summary report, and listing visit attachments. Each action
 * wraps one call to the injected document repository in HandleWithValidationActionResult and
 * returns what that helper builds, so the controller keeps no state between requests beyond the
 * repository reference. The class carries AuthorizeAccessiblePatient, and the patient id comes
 * from the route prefix.
 */
using System;
using System.Collections.Generic;
using System.Web.Http;
using AppService.Core.Models.FND.Documents;
using AppService.Core.Repositories.FND;
using AppService.WebApi.Core;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}/fnd/documents")]
    [AuthorizeAccessiblePatient]
    public class FndDocumentController: PrmControllerBase
    {
        private readonly IFndDocumentRepository _fndDocumentRepository;

        public FndDocumentController(IFndDocumentRepository fndDocumentRepository) : base()
        {
            _fndDocumentRepository = fndDocumentRepository;
        }

        [Route("edu-forms/list/{visitId:Guid}")]
        [HttpGet]
        public IHttpActionResult getEduFormsForPatient(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _fndDocumentRepository.GetEduForms(patientId, visitId);
            });
        }

        /// <summary>
        /// patientId is in the route prefix but is not taken as a parameter here, so the form is
        /// attached using only the visit and form ids.
        /// </summary>
        [Route("edu-forms/{visitId:Guid}/{eduFormId:Guid}")]
        [HttpPost]
        public IHttpActionResult addEduFormToVisit(Guid visitId, Guid eduFormId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _fndDocumentRepository.AddEduFormToVisit(visitId, eduFormId);
            });
        }

        /// <summary>
        /// The ids to remove arrive in the JSON body as strings, not Guids, and are passed on
        /// together with the route's patient id.
        /// </summary>
        [Route("edu-forms/delete/list")]
        [HttpPost]
        public IHttpActionResult deleteVisitEduForms(Guid patientId, [FromBody] List<string> visitEduFormIds)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _fndDocumentRepository.DeleteVisitEduForms(patientId, visitEduFormIds);
            });
        }

        /// <summary>
        /// Takes no body; the repository builds the report from the patient and visit ids alone.
        /// </summary>
        [Route("edu-forms/patient-medication-summary/{visitId:Guid}")]
        [HttpPost]
        public IHttpActionResult AddPatientMedicationSummary(Guid patientId, Guid visitId)

        {
            return HandleWithValidationActionResult(() =>
            {
                return _fndDocumentRepository.AddPatientMedicationSummaryReportToVisit(patientId, visitId);
            });
        }

        [Route("attachments/list/{visitId:Guid}")]
        [HttpGet]
        public IHttpActionResult getPatientsVisitAttachments(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _fndDocumentRepository.GetPatientsVisitAttachments(patientId, visitId);
            });
        }

    }
}
