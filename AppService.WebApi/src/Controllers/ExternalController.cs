/*
 * Hands each integration request to one of three injected repositories, or to a static utility for
 * the log location, and wraps the result in an HTTP response. Plain lookups return Ok with the
 * repository result as is, while patient demographics, date of service and binary document upload
 * go through HandleWithValidationActionResult from PrmControllerBase. Access rules differ per
 * action: four actions carry PrmAuthorize with a single permission, three carry
 * UserGroupAuthorize, and the patient list and both reference lists have no authorization
 * attribute of their own. The controller keeps no state beyond the repositories set in the
 * constructor.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Description;
using AppService.Core.Models.External;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Users;
using AppService.Core.Repositories;
using AppService.Core.Security;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Http;

namespace AppService.WebApi.Controllers
{
    /// <summary>
    /// Endpoints for integrations: patient and user lookups, reference lists, document upload and
    /// log location.
    /// </summary>
    [ApiExplorerSettings(IgnoreApi = false)]
    public class ExternalController : PrmControllerBase
    {
        /// <summary>
        /// Serves seven of the nine actions: both reference lists, user search, demographics, date
        /// of service and both uploads.
        /// </summary>
        private readonly IExternalRepository _externalRepository;
        /// <summary>
        /// Used only by GetPatientList.
        /// </summary>
        private readonly IPatientRepository _patientRepository;
        /// <summary>
        /// Used only by GetUserGroupMembers.
        /// </summary>
        private readonly IUserRepository _userRepository;

        public ExternalController(IExternalRepository externalRepository, IPatientRepository patientRepository, IUserRepository userRepository)
        {
            _externalRepository = externalRepository;
            _patientRepository = patientRepository;
            _userRepository = userRepository;
        }

        [Route("api/v1/external/patients")]
        [HttpGet]
        [ResponseType(typeof(IEnumerable<PatientDto>))]
        public IHttpActionResult GetPatientList([FromUri]PatientSearchDto patientSearch)
        {
            // The search object is bound from the query string and passed to the repository
            // unchanged, with no filtering or defaults added here.
            return Ok(_patientRepository.Get(patientSearch));
        }

        [Route("api/v1/external/document-type-list")]
        [HttpGet]
        [ResponseType(typeof(IEnumerable<DocumentTypeDto>))]
        public IHttpActionResult GetDocumentTypeList()
        {
            // Takes no parameters, so every caller gets the same list from the repository.
            var result = _externalRepository.GetDocumentTypeList();

            return Ok(result);
        }

        [Route("api/v1/external/message-urgency-list")]
        [HttpGet]
        [ResponseType(typeof(IEnumerable<MessageUrgencyDto>))]
        public IHttpActionResult GetMessageUrgencyList()
        {
            // Like the document type list, this takes no input and is returned without changes.
            var result = _externalRepository.GetMessageUrgencyList();

            return Ok(result);
        }

        /// <summary>
        /// Any user group may call this action.
        /// </summary>
        [Route("api/v1/external/prm-users")]
        [UserGroupAuthorize(EveryoneAllowed = true)]
        [HttpGet]
        [ResponseType(typeof(IEnumerable<PrmUserDto>))]
        public IHttpActionResult GetPrmUsers([FromUri] PrmUserSearchDto searchData)
        {
            // Search filters come straight from the query string; this controller does not check
            // or limit them.
            var result = _externalRepository.GetPrmUsers(searchData);

            return Ok(result);
        }

        [Route("api/v1/external/usergroups")]
        [UserGroupAuthorize(EveryoneAllowed = true)]
        [HttpGet]
        [ResponseType(typeof(IEnumerable<UserGroupDto>))]
        public IHttpActionResult GetUserGroupMembers()
        {
            // Takes no input and returns the whole user group list from the user repository, not
            // members of one group.
            return Ok(_userRepository.GetUserGroups());
        }

        [Route("api/v1/external/patient-demographics")]
        [PrmAuthorize(Permissions = new[] { Permission.PlanOfCare_Edit })]
        [HttpGet]
        [ResponseType(typeof(IEnumerable<PatientDemographicsExternalDto>))]
        public IHttpActionResult GetPatientDemographics([FromUri] PatientDemographicsSearchExternalDto searchData)
        {
            // HandleWithValidationActionResult wraps the lookup so that validation failures are
            // turned into a result.
            return HandleWithValidationActionResult(() => _externalRepository.GetPatientDemographics(searchData));
        }

        [Route("api/v1/external/patient-date-of-service")]
        [PrmAuthorize(Permissions = new[] { Permission.DocumentManagement })]
        [HttpGet]
        [ResponseType(typeof(IEnumerable<VisitExternalDto>))]
        public IHttpActionResult GetPatientDateOfService([FromUri] VisitSearchExternalDto searchData)
        {
            // Uses the same validation wrapper as GetPatientDemographics, but requires the
            // DocumentManagement permission instead of PlanOfCare_Edit.
            return HandleWithValidationActionResult(() => _externalRepository.GetPatientDateOfService(searchData));
        }

        [Route("api/v1/external/document-upload")]
        [PrmAuthorize(Permissions = new[] { Permission.PrmApiWrite })]
        [HttpPost]
        [ResponseType(typeof(AttachmentExternalDto))]
        public IHttpActionResult DocumentUpload(DocumentUploadDto documentUpload)
        {
            // The binary upload goes through the validation wrapper.
            return HandleWithValidationActionResult(() => _externalRepository.DocumentUpload(documentUpload));
        }

        [Route("api/v1/external/document-upload-json")]
        [PrmAuthorize(Permissions = new[] { Permission.PrmApiWrite })]
        [HttpPost]
        [ResponseType(typeof(AttachmentExternalJsonDto))]
        public IHttpActionResult DocumentUploadJson(DocumentUploadJsonDto documentUpload)
        {
            // Unlike DocumentUpload, the JSON upload is not wrapped in
            // HandleWithValidationActionResult.
            return Ok(_externalRepository.DocumentUploadJson(documentUpload));
        }

        /// <summary>
        /// Only administrators may read the log location.
        /// </summary>
        [Route("api/v1/external/log-location")]
        [UserGroupAuthorize(AdministratorsAllowed = true)]
        [HttpGet]
        [ResponseType(typeof(LogInfoDto))]
        public IHttpActionResult GetLogLocation()
        {
            // Comes from a static utility call rather than a repository, so this action uses none
            // of the injected dependencies.
            return Ok(AppService.PrmUtilities.CommonUtilities.GetLogLocation());
        }
    }
}
