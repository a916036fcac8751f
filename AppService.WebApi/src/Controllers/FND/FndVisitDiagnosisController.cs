/*
 * Lists, reorders and deletes the diagnoses recorded on a visit, with every route scoped to a
 * patient and visit and the class under AuthorizeAccessiblePatient. Listing and reordering are
 * single repository calls wrapped by HandleWithValidationActionResult. Deletion first checks that
 * the diagnosis belongs to the routed visit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using AppService.Core.Models.FND.FndVisitDiagnosis;
using AppService.Core.Repositories.FND;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}/visit/{visitId:Guid}/fnd")]
    [AuthorizeAccessiblePatient]
    public class FndVisitDiagnosisController : PrmControllerBase
    {
        private readonly IFndVisitDiagnosisRepository _fndVisitDiagnosisRepository;

        public FndVisitDiagnosisController(IFndVisitDiagnosisRepository fndVisitDiagnosisRepository)
            : base()
        {
            _fndVisitDiagnosisRepository = fndVisitDiagnosisRepository;
        }

        [Route("visitdx/dxList")]
        [HttpGet]
        public IHttpActionResult GetVisitDiagnosis(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _fndVisitDiagnosisRepository.GetVisitDiagnosisList(patientId, visitId);
            });
        }

        /// <summary>
        /// Reordering uses only the DTO list from the body; the patient and visit ids from the
        /// route are not passed on.
        /// </summary>
        [Route("visitdx/updateDisplayOrder")]
        [HttpPost]
        public IHttpActionResult UpdateContent(Guid patientId, Guid visitId, [FromBody]List<FndVisitDiagnosisDto> fndVisitDiagnoses)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _fndVisitDiagnosisRepository.UpdateVisitDiagnosisDisplayOrder(fndVisitDiagnoses);
            });
        }

        [Route("visitdx/{visitDxId:Guid}/delete")]
        [HttpGet]
        public IHttpActionResult DeleteVisitDiagnosis(Guid patientId, Guid visitId, Guid visitDxId)
        {
            return HandleWithValidationActionResult(() =>
            {
                // Deletion proceeds only when visitDxId is in this patient's list for this visit.
                // An id from another visit makes Any false, so a failed CommandResult<bool> is
                // returned and DeleteVisitDiagnosis is never called. A failed lookup gets the same
                // not-found message.
                var visitDiagnoses = _fndVisitDiagnosisRepository.GetVisitDiagnosisList(patientId, visitId);
                if (visitDiagnoses.IsFailure || !visitDiagnoses.Result.Any(d => d.Id == visitDxId))
                    return CommandResult.Failure<bool>("The visit diagnosis was not found.");
                return _fndVisitDiagnosisRepository.DeleteVisitDiagnosis(visitDxId);
            });
        }
    }
}
