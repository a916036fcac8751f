/*
 * Groups visit information endpoints under api/v1: reading and saving a visit, building a new
 * visit, checking for restricted visits, listing supervising providers, linking a visit to an
 * appointment, updating a patient case's visit count and authorization expiry, and listing
 * clinical note types. Every action forwards to the visit info repository through
 * HandleWithValidationActionResult. The patient attribute is set per action rather than on the
 * class, and supervising-providers and clinical-note-types carry none.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.FND;
using AppService.Core.Repositories.FND;
using AppService.WebApi.CustomAttributes;
using System;
using System.Collections.Generic;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1")]
    public class VisitInformationController : PrmControllerBase
    {
        private readonly IPatientStoryRepository _patientStoryRepository;
        private readonly IFndVisitInfoRepository _fndVisitInfoRepository;

        public VisitInformationController(IPatientStoryRepository patientStoryRepository,
            IFndVisitInfoRepository fndVisitInfoRepository)
        {
            _patientStoryRepository = patientStoryRepository;
            _fndVisitInfoRepository = fndVisitInfoRepository;
        }

        /// <summary>
        /// patientId binds from the route, but only visitId and the optional arBatchId query value
        /// reach the repository.
        /// </summary>
        [Route("patients/{patientId:Guid}/fnd/visitinformation/{visitId:Guid}/content")]
        [HttpGet]
        [AuthorizeAccessiblePatient]
        public IHttpActionResult GetContent(Guid patientId, Guid visitId, Guid? arBatchId = null)
        {
            return HandleWithValidationActionResult(() => _fndVisitInfoRepository.GetVisitInfo(visitId, arBatchId));
        }

        /// <summary>
        /// This action has no visitId parameter, so the route's visit segment is not used; what is
        /// saved is described entirely by the body DTO.
        /// </summary>
        [Route("patients/{patientId:Guid}/fnd/visitinformation/{visitId:Guid}/content")]
        [HttpPost]
        [AuthorizeAccessiblePatient]
        public IHttpActionResult UpdateContent(Guid patientId, [FromBody]FndVisitInfoDto visitInfoDto)
        {
            return HandleWithValidationActionResult(() => _fndVisitInfoRepository.SaveVisit(visitInfoDto));
        }

        /// <summary>
        /// Both ids are optional query values and are passed to the repository as null when absent.
        /// </summary>
        [Route("patients/{patientId:Guid}/fnd/new-visit-info")]
        [HttpGet]
        [AuthorizeAccessiblePatient]
        public IHttpActionResult GetNewVisitInfo(Guid patientId, Guid? arBatchId = null, Guid? appointmentId = null)
        {
            return HandleWithValidationActionResult(() => _fndVisitInfoRepository.GetNewVisitInfo(patientId, arBatchId, appointmentId));
        }

        /// <summary>
        /// The route has no patient segment, so [FromUri] reads patientId from the query string, as
        /// in api/v1/restricted-visits?patientId=&lt;guid&gt;.
        /// </summary>
        [Route("restricted-visits")]
        [HttpGet]
        [AuthorizeAccessiblePatient]
        public IHttpActionResult HasRestrictedVisits([FromUri] Guid patientId)
        {
            return HandleWithValidationActionResult(() => _fndVisitInfoRepository.HasRestrictedVisits(patientId));
        }

        /// <summary>
        /// providerId is read from the query string, since this route has no ids in its path.
        /// </summary>
        [Route("supervising-providers")]
        [HttpGet]
        public IHttpActionResult GetSupervisingProviders([FromUri] Guid providerId)
        {
            return HandleWithValidationActionResult(() => _fndVisitInfoRepository.GetSupervisingProviders(providerId));
        }

        /// <summary>
        /// appointmentId is not in the route, so it is read from the query string, and the route's
        /// patientId has no matching parameter.
        /// </summary>
        [Route("patients/{patientId:Guid}/fnd/visitinformation/{visitId:Guid}/appointment")]
        [HttpPut]
        [AuthorizeAccessiblePatient]
        public IHttpActionResult AssociateVisitToAppointment(Guid visitId, Guid appointmentId)
        {
            return HandleWithValidationActionResult(() => _fndVisitInfoRepository.AssociateVisitToAppt(visitId, appointmentId));
        }

        /// <summary>
        /// visitCount is matched as an int by the route constraint and bound to a short parameter;
        /// only the case id and count reach the repository.
        /// </summary>
        [Route("patients/{patientId:Guid}/fnd/visitinformation/update-case-visit-count/{patientCaseId:Guid}/{visitCount:int}")]
        [HttpPut]
        [AuthorizeAccessiblePatient]
        public IHttpActionResult UpdatePatientCaseVisitCount(Guid patientCaseId, short visitCount)
        {
            return HandleWithValidationActionResult(() => _fndVisitInfoRepository.UpdatePatientCaseVisitCount(patientCaseId, visitCount));
        }

        /// <summary>
        /// expDate is not part of the route, so it must be given in the query string.
        /// </summary>
        [Route("patients/{patientId:Guid}/fnd/visitinformation/update-case-auth-exp-date/{patientCaseId:Guid}")]
        [HttpPut]
        [AuthorizeAccessiblePatient]
        public IHttpActionResult UpdatePatientCaseAuthorizationExpirationDate(Guid patientCaseId, DateTime expDate)
        {
            return HandleWithValidationActionResult(() => _fndVisitInfoRepository.UpdatePatientCaseAuthorizationExpirationDate(patientCaseId, expDate));
        }

        /// <summary>
        /// This action takes no ids; the explicit type argument makes the result a list of
        /// ClinicalNoteTypeDto.
        /// </summary>
        [Route("fnd/visitinformation/clinical-note-types")]
        [HttpGet]
        public IHttpActionResult GetClinicalNoteTypes()
        {
            return HandleWithValidationActionResult<List<ClinicalNoteTypeDto>>(() => _fndVisitInfoRepository.GetClinicalNoteTypes());
        }
    }
}
