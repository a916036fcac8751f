using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using AppService.Core.Models.Visits;
using AppService.Core.Repositories;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Services.Documents;

namespace AppService.WebApi.Controllers
{
    /// <summary>
    /// The class attribute leaves the controller visible to the API explorer, but most endpoints
    /// below opt out one by one with IgnoreApi = true, so only those without it appear in the
    /// generated documentation.
    /// </summary>
    [ApiExplorerSettings(IgnoreApi = false)]

    public class VisitController : PrmControllerBase
    {
        #region Constructor

        /// <summary>
        /// Both dependencies are supplied through the constructor and are never reassigned, so
        /// every request served by this controller instance uses the same repository and document
        /// manager.
        /// </summary>
        private readonly IVisitRepository _visitRepository;
        /// <summary>
        /// This field is assigned in the constructor, but none of the endpoints shown here call it;
        /// document reads all go through the visit repository.
        /// </summary>
        private readonly IVisitDocumentManager _visitDocumentManager;

        public VisitController(IVisitRepository visitRepository, IVisitDocumentManager visitDocumentManager)
        {
            _visitRepository = visitRepository;
            _visitDocumentManager = visitDocumentManager;
        }
        #endregion

        #region Visit Endpoints


        /// <summary>
        /// GetVisitById
        /// </summary>
        /// <param name="visitId">The visit id.--</param>
        /// <param name="patientId">The patient id.--</param>
        /// <returns></returns>
        [Route("api/v1/patients/{patientId}/visits/{visitId}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        [ApiExplorerSettings(IgnoreApi = true)]
        public IHttpActionResult GetVisitById(Guid patientId, Guid visitId)
        {
            // The visit id comes before the patient id here, while the document endpoints below
            // pass the patient id first; keep the argument order of each repository method when
            // editing.
            return Ok(_visitRepository.GetVisit(visitId, patientId));
        }

        /// <summary>
        /// Get visit document for a patient
        /// </summary>
        /// <param name="patientId">The patient id.</param>
        /// <param name="visitId">The visit id.</param>
        /// <returns></returns>
        [Route("api/v1/patients/{patientId}/visits/{visitId}/document")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        [ApiExplorerSettings(IgnoreApi = true)]
        public IHttpActionResult GetVisitDocumentById(Guid patientId, Guid visitId)
        {
            // Patient id is passed first to this repository call, the reverse of GetVisit above.
            return Ok(_visitRepository.GetVisitDocument(patientId, visitId));
        }

        /// <summary>
        /// Get visit document for a patient
        /// </summary>
        /// <param name="patientId">The patient id.</param>
        /// <param name="visitId">The visit id.</param>
        /// <returns></returns>
        [Route("api/v1/patients/{patientId}/visits/{visitId}/documentvisittext")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        [ApiExplorerSettings(IgnoreApi = true)]
        public IHttpActionResult GetVisitDocumentVisitTextById(Guid patientId, Guid visitId)
        {
            // Same route shape as the document endpoint above, but it asks the repository for the
            // visit-text form of the document.
            return Ok(_visitRepository.GetVisitDocumentForVisitText(patientId, visitId));
        }

        /// <summary>
        /// Get visit document
        /// </summary>
        /// <param name="patientId">The patient id.</param>
        /// <param name="visitId">The visit id.</param>
        /// <param name="formattingTemplateId">The formatting template id.</param>
        /// <returns></returns>
        [Route("api/v1/patients/{patientId}/visits/{visitId}/document/{formattingTemplateId}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        [ApiExplorerSettings(IgnoreApi = true)]
        public IHttpActionResult GetVisitDocumentByFormattingTemplate(Guid patientId, Guid visitId, Guid formattingTemplateId)
        {
            // The formatting template id is a third route segment, so this route does not clash
            // with the documentvisittext route, which has a fixed last segment instead of a Guid.
            return Ok(_visitRepository.GetVisitDocumentByFormattingTemplate(patientId, visitId, formattingTemplateId));
        }

        /// <summary>
        /// Get visit by id.
        /// <para>Can be used to get the latest version of a visit.</para>
        /// <para>Look at OpenAPI for more info on the response and error codes.</para>
        /// </summary>
        /// <param name="visitId">The id of required visit.</param>
        /// <returns>The visit with requested id.</returns>
        [Route("api/v1/visits/{visitId}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        [ApiExplorerSettings(IgnoreApi = true)]
        public IHttpActionResult GetVisit(Guid visitId)
        {
            // Looked up by visit id alone, with no patient id, unlike the patient-scoped routes
            // above.
            return Ok(_visitRepository.GetVisitDetail(visitId));
        }


        /// <summary>
        /// Get visit by appointment id.
        /// <para>Can be used to get the latest version of a visit.</para>
        /// <para>Look at OpenAPI for more info on the response and error codes.</para>
        /// </summary>
        /// <param name="appointmentUid">The id of required appointment.</param>
        /// <returns>The visit with requested id.</returns>
        [Route("api/v1/visits")]
        [Route("api/v1/visit-appointment")]
        [Route("api/v1/visit-appointment/{appointmentUid}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        [ApiExplorerSettings(IgnoreApi = true)]
        public IHttpActionResult GetVisitByAppointment(Guid appointmentUid)
        {
            // The three routes all bind here; on the two without a route segment, appointmentUid
            // must come from the query string. The bare api/v1/visits GET is also claimed by both
            // GetVisits actions, so Web API picks among them by which query parameters are
            // supplied.
            return Ok(_visitRepository.GetVisitByAppointment(appointmentUid));
        }

        /// <summary> Get visits.
        /// The following parameters can be supplied with the request as query string parameters
        /// <list type="bullet">
        /// <item>
        /// <description>
        /// patientId - if patient id is supplied, all visits associated with that patient are returned.
        /// </description>
        /// </item>
        /// <item>
        /// <description>
        /// visitTypeId - if visit type id is supplied, all visits of the stipulated type are returned.
        /// </description>
        /// </item>
        /// <item>
        /// <description>
        /// startDateTime and endDateTime - if start and end date time are supplied, all visits
        /// within that date / time range are returned.
        /// </description>
        /// </item>
        /// </list><para>Look at OpenAPI for more info on the response and error codes.</para></summary>
        /// <param name="visitSearch">Query string parameters.</param>
        /// <returns>List of visits as per the search criteria.</returns>
        [Route("api/v1/visits")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        [ApiExplorerSettings(IgnoreApi = true)]
        public IHttpActionResult GetVisits([FromUri] VisitSearchDto visitSearch)
        {
            // Every search field is optional and comes from the query string; the filtering by
            // patient, type or date range happens in the repository.
            return Ok(_visitRepository.GetVisits(visitSearch));
        }

        /// <summary>
        /// Get all visits for requested patient. If flag is set to true returns all visits in
        /// descending order of date, else returns in ascending order of date. Look at OpenAPI for more info.
        /// </summary>
        /// <param name="patientId">The id of required patient.</param>
        /// <param name="sortDescending">Descending or ascending sorting of visits fetched.</param>
        /// <returns>List of visits for patient.</returns>
        [Route("api/v1/visits")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        [ApiExplorerSettings(IgnoreApi = true)]
        public IHttpActionResult GetVisits([FromUri] Guid patientId, [FromUri] bool sortDescending = true)
        {
            // sortDescending defaults to true, so a request with only patientId returns the newest
            // visits first.
            return Ok(_visitRepository.GetVisitsForPatient(patientId, sortDescending));
        }

        /// <summary>
        /// Save visit.
        /// <para>Creates a new visit if visit id is not supplied and sets id for new visit in visit dto object.</para>
        /// <para>Updates details of existing visit if visit id is supplied.</para>
        /// <para>Look at OpenAPI for more info on the response and error codes.</para>
        /// </summary>
        /// <param name="visit">The visit to save.</param>
        /// <returns>Visit submitted after successful create or update.</returns>
        [Route("api/v1/visits")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        [ApiExplorerSettings(IgnoreApi = true)]
        public IHttpActionResult PostVisit(VisitDetailDto visit)
        {
            // Create and update share this endpoint; the repository tells them apart by whether
            // the visit id is set, and validation failures are turned into the result by the base
            // class helper.
            return HandleWithValidationActionResult<VisitDetailDto>(() => _visitRepository.SaveVisit(visit));
        }

        /// <summary>
        /// update visit status
        /// </summary>
        /// <param name="visit"></param>
        /// <returns></returns>
        [Route("api/v1/visit-iscompleted")]
        [HttpPut]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        public IHttpActionResult PutVisitCompleteStatus(VisitIsCompletedDto visit)
        {
            // The whole completion payload goes to the repository; this action does not check it.
            return HandleWithValidationActionResult<VisitIsCompletedDto>(() => _visitRepository.PutVisitIsCompleted(visit));
        }

        /// <summary>
        ///  Endpoint to create new visit comments
        /// </summary>
        /// <param name="comment"></param>
        /// <returns></returns>
        [Route("api/v1/visit-comment")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        [ResponseType(typeof(VisitCommentDto))]
        public IHttpActionResult PostVisitComment(VisitCommentDto comment)
        {
            // The declared response type is VisitCommentDto, matching what the repository returns
            // for the created comment.
            return HandleWithValidationActionResult<VisitCommentDto>(() => _visitRepository.CreateVisitComment(comment));
        }

        /// <summary>
        /// Endpoint to get visit comment by perticular visit comment id
        /// </summary>
        /// <returns></returns>
        [Route("api/v1/visit-comment")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        [ResponseType(typeof(VisitCommentDto))]
        public IHttpActionResult GetVisitComment([FromUri]VisitCommentSearchDto searchDto)
        {
            // Both ids are read from searchDto with no null check, so a request with no query
            // parameters at all may reach this line with a null searchDto.
            return HandleWithValidationActionResult<VisitCommentDto>(() => _visitRepository.GetVisitComment(searchDto.visitCommentId, searchDto.visitId));
        }

        /// <summary>
        /// Feature: Endpoint to update visit comment flags i.e "IsResolved", "IsCommunicatedToPatient"
        /// </summary>
        /// <param name="comment"></param>
        /// <returns></returns>
        [Route("api/v1/visit-comment")]
        [HttpPut]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        [ResponseType(typeof(VisitCommentDto))]
        public IHttpActionResult PutVisitComment(VisitCommentDto comment)
        {
            // Only the resolved and communicated-to-patient flags are meant to change here, per
            // the summary; which fields are actually applied is up to the repository.
            return HandleWithValidationActionResult<VisitCommentDto>(() => _visitRepository.PutVisitComment(comment));
        }

        /// <summary>
        /// Endpoint to get filtered visit cosign
        /// </summary>
        /// <returns></returns>
        [Route("api/v1/visitcosign")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        [ResponseType(typeof(VisitCommentDto))]
        public IHttpActionResult GetVisitCoSign([FromUri] VisitCoSignDto visitCoSignDto)
        {
            // The same dto type carries both the filter for this page query and the body for
            // create and update below.
            return Ok(_visitRepository.GetVisitCoSignPage(visitCoSignDto));
        }

        /// <summary>
        /// Endpoint to create or update visit cosign
        /// </summary>
        /// <param name="visitCoSignDto"></param>
        /// <returns></returns>
        [Route("api/v1/visitcosign")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        [ResponseType(typeof(VisitCommentDto))]
        public IHttpActionResult PostVisitCoSign(VisitCoSignDto visitCoSignDto)
        {
            // The declared response type is VisitCommentDto, but the helper is typed to
            // VisitCoSignDto, so the generated docs describe a different shape from what is
            // returned.
            return HandleWithValidationActionResult<VisitCoSignDto>(() => _visitRepository.CreateVisitCoSign(visitCoSignDto));
        }

        /// <summary>
        /// Endpoint to update visit cosign cosign status and thier cosign signed stamp
        /// </summary>
        /// <param name="visitCoSignDto"></param>
        /// <returns></returns>
        [Route("api/v1/visitcosign")]
        [HttpPut]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        [ResponseType(typeof(VisitCommentDto))]
        public IHttpActionResult PutVisitCoSign(VisitCoSignDto visitCoSignDto)
        {
            // The update goes through the same validation helper as the create, so both report
            // validation errors the same way.
            return HandleWithValidationActionResult<VisitCoSignDto>(() => _visitRepository.UpdateVisitCoSign(visitCoSignDto));
        }

        /// <summary>
        /// Endpoint to update visit action item flags i.e "Is Charted" , "Is Note Finalized" , "Is Charge Captured"
        /// </summary>
        /// <param name="visitId"></param>
        /// <param name="visitActionItemDto"></param>
        /// <returns></returns>
        [Route("api/v1/visit/{visitId}/TodaysPatientVisitActionItems")]
        [HttpPut]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        [ResponseType(typeof(VisitActionItemDto))]
        public IHttpActionResult PostVisitActionItem(Guid visitId, VisitActionItemDto visitActionItemDto )
        {
            // A missing or unparseable body is rejected before the id is copied onto it, because
            // that assignment would otherwise throw on null.
            if (visitActionItemDto == null)
            {
                // The empty body is reported with status 500, not a client error code.
                return Content(HttpStatusCode.InternalServerError, "Request Body is empty");
            }
            // The route id overwrites any VisitId sent in the body, so the URL always decides
            // which visit's action items are updated.
            visitActionItemDto.VisitId = visitId;
            // Although the method is named Post, it is bound to HTTP PUT on the same route as the
            // GET below.
            return HandleWithValidationActionResult<VisitActionItemDto>(() => _visitRepository.UpdateVisitActionItem(visitActionItemDto));
        }

        /// <summary>
        /// Endpoint to get Visit action flags
        /// </summary>
        /// <param name="visitId"></param>
        /// <returns></returns>
        [Route("api/v1/visit/{visitId}/TodaysPatientVisitActionItems")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        [ResponseType(typeof(VisitActionItemDto))]
        public IHttpActionResult getVisitActionItem(Guid visitId)
        {
            
            // Reads the charted, note-finalized and charge-captured flags for one visit.
            return HandleWithValidationActionResult<VisitActionItemDto>(() => _visitRepository.GetVisitActionItem(visitId));
        }
        #endregion

        /// <summary>
        /// Endpoint to get Rendering Provider
        /// </summary>
        /// <param name="visitId"></param>
        /// <returns></returns>
        [Route("api/v1/visit/{visitId}/rendering-provider")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        [ResponseType(typeof(Guid))]
        public IHttpActionResult GetRenderingProvider(Guid visitId)
        {
            // The response is a bare Guid for the visit's rendering provider.
            return HandleWithValidationActionResult<Guid>(() => _visitRepository.GetRenderingProvider(visitId));
        }
    }
}
