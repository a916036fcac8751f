/*
 * Exposes patient records over HTTP. Each action maps a route under api/v1 to one call on an
 * injected repository or the thumbnail generator and wraps the result in an HTTP response. The
 * controller holds no state beyond the readonly dependencies set in the constructor, so actions
 * are independent and need no call order. Reads mostly return the repository object through Ok,
 * often wrapped with WithMaxAgeMinutes or WithMaxAgeHours. Writes and a few reads pass their
 * repository call as a delegate to the base-class HandleWithValidationActionResult. Access is
 * gated per action by PrmAuthorize permissions or, for thumbnails, by TokenType, and some actions
 * carry neither attribute.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;
using System.Web.Http;
using AppService.Core.Models.Common;
using AppService.Core.Models.Images;
using AppService.Core.Models.Lists;
using AppService.Core.Models.LabResults;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Patients.Results;
using AppService.Core.Models.Security;
using AppService.Core.Models.Widgets.V1;
using AppService.Core.Repositories;
using AppService.Core.Repositories.InterfaceAPI;
using AppService.Core.Services.Thumbnails;
using AppService.Core.Models.FND.PatientStory;
using AppService.Core.Utilities;
using AppService.Core.Security;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Http;
using AppService.WebApi.Utilities;
using AppService.DataAccessLayer.Patients.Mappers;
using Newtonsoft.Json;
using AppService.Core.Models.Patients.PatientInformation;

namespace AppService.WebApi.Controllers
{
    /// <summary>
    /// The class-level CacheControl attribute sets CachingEnabled to false for every action;
    /// individual results opt into a max age only through the WithMaxAge extension calls seen
    /// below.
    /// </summary>
    [CacheControl(CachingEnabled = false)]
    public class PatientController : PrmControllerBase
    {
        /// <summary>
        /// These dependencies are assigned once in the constructor and never reassigned. Most
        /// actions use _patientRepository, and the others each serve a narrow set of routes.
        /// </summary>
        private readonly IPatientRepository _patientRepository;
        private readonly IPatientDetailsRepository _patientDetailsRepository;
        private readonly IPatientLabResultsRepository _patientResultsRepository;
        private readonly IPatientVitalsRepository _patientVitalsRepository;
        private readonly IObservationValuesRepository _observationValuesRepository;
        private readonly IThumbnailGenerator _thumbnailGenerator;
        private readonly IVisitRepository _visitRepository;
        private readonly IInterfacePatientRepository _interfacePatientRepository;
        private readonly IPatientProgramRepository _patientProgramRepository;

        /// <summary>
        /// All nine dependencies are supplied from outside and stored as given; none is checked for
        /// null here, so a missing one fails only when an action that uses it runs.
        /// </summary>
        public PatientController(IPatientRepository patientRepository,
            IPatientDetailsRepository patientDetailsRepository,
            IPatientLabResultsRepository patientResultsRepository,
            IPatientVitalsRepository patientVitalsRepository,
            IObservationValuesRepository observationValuesRepository,
            IThumbnailGenerator thumbnailGenerator,
            IVisitRepository visitRepository,
            IInterfacePatientRepository interfacePatientRepository,
            IPatientProgramRepository patientProgramRepository)
        {
            _patientRepository = patientRepository;
            _patientDetailsRepository = patientDetailsRepository;
            _patientResultsRepository = patientResultsRepository;
            _patientVitalsRepository = patientVitalsRepository;
            _observationValuesRepository = observationValuesRepository;
            _thumbnailGenerator = thumbnailGenerator;
            _visitRepository = visitRepository;
            _interfacePatientRepository = interfacePatientRepository;
            _patientProgramRepository = patientProgramRepository;
        }

        [Route("api/v1/patients")]
        [HttpGet]
        public IEnumerable<PatientDto> GetList()
        {
            // Unlike most actions, this returns the repository sequence directly rather than an
            // IHttpActionResult, so Web API serializes it with a default success status.
            return _patientRepository.Get();
        }

        [Route("api/v1/patients")]
        [HttpGet]
        public IHttpActionResult GetList([FromUri] string quickSearch)
        {
            // Starts as an empty collection so a missing search still produces a 200 with an empty
            // list rather than null.
            IEnumerable<PatientDto> list = new Collection<PatientDto>();

            // The repository is queried only for a non-empty term: for example ?quickSearch=smi
            // reaches Get("smi"), while ?quickSearch= returns the empty collection without any
            // repository call.
            if (!string.IsNullOrEmpty(quickSearch))
                list = _patientRepository.Get(quickSearch);

            return Ok(list);
        }

        [Route("api/v1/patients/paging")]
        [HttpGet]
        public IHttpActionResult GetPagedList([FromUri] string quickSearch, [FromUri] int currentPage = 1, [FromUri] int perPage = 50)
        {
            // quickSearch is forwarded even when null or empty, unlike GetList. Omitted paging
            // parameters fall back to page 1 with 50 per page, so ?quickSearch=smi asks for
            // GetPage("smi", 1, 50).
            var list = _patientRepository.GetPage(quickSearch, currentPage, perPage);

            return Ok(list);
        }

        [Route("api/v1/patients/{id}")]
        [HttpGet]
        public IHttpActionResult GetById(Guid id)
        {
            var patient = _patientRepository.Get(id);

            // The single patient is returned with a ten-minute max age via WithMaxAgeMinutes(10);
            // the banner route that follows returns without one.
            return Ok(patient).WithMaxAgeMinutes(10);
        }

        [Route("api/v1/patients/{id}/banner")]
        [HttpGet]
        public IHttpActionResult GetBanner(Guid id)
        {
            var banner = _patientRepository.GetBanner(id);
            return Ok(banner);
        }

        [Route("api/v1/patients/{id}/details")]
        [HttpGet]
        public IHttpActionResult GetHeaderDetails(Guid id)
        {
            // Same ten-minute max age as GetById, but the header details come from their own
            // repository call rather than the full patient.
            var details = _patientRepository.GetHeaderDetails(id);
            return Ok(details).WithMaxAgeMinutes(10);
        }

        [Route("api/v1/patients/{id}/demographics")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.EditPatient })]
        public IHttpActionResult GetDemographicsById(Guid id)
        {
            // Requires the EditPatient permission, the same gate used for updating demographics
            // further down, even though this action only reads.
            var details = _patientRepository.GetDemographics(id);

            return Ok(details).WithMaxAgeMinutes(10);
        }

        [Route("api/v1/patients/{patientid}/erxeligibilities")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult GeteRxEligibilitiesById(Guid patientid)
        {
            // The repository method name is used as it stands; the result is returned without a
            // max age.
            var details = _patientRepository.GeteRxElgibilities(patientid);

            return Ok(details);
        }

        [Route("api/v1/patients/{id}/allergies")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult GetAllergiesById(Guid id, bool nonCache = false)
        {
            // The repository is always queried; nonCache only decides whether the response carries
            // the ten-minute max age. With ?nonCache=true the plain Ok result is returned.
            var allergies = _patientRepository.GetAllergiesNeo(id);
            if (nonCache)
            {
                return Ok(allergies);
            }

            return Ok(allergies).WithMaxAgeMinutes(10);
        }

        [Route("api/v1/patients/{id}/problems")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult GetProblemsById(Guid id, [FromUri] bool activeOnly = false)
        {
            // activeOnly defaults to false, so a call without the query parameter passes false to
            // the repository.
            var problems = _patientRepository.GetProblems(id, activeOnly);
            return Ok(problems).WithMaxAgeMinutes(10);
        }

        [Route("api/v1/patients/{patientId}/problems/MedicationSig")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult GetProblemsByPatientAndMedicationSig(Guid patientId, [FromUri] PatientProblemDiagnosisSearchDto searchDto)
        {
            // The search DTO is bound from the query string, not the body, and is handed to the
            // repository together with the route patient id.
            var problems = _patientRepository.GetProblemsByPatientAndMedicationSig(patientId, searchDto);
            return Ok(problems);
        }

        [Route("api/v1/patients/{id}/appointments")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult GetAppointmentsById(Guid id)
        {
            // The fixed count of 5 is passed to the repository as the second argument; the caller
            // cannot change it.
            var appointments = _patientRepository.GetAppointments(id, 5);
            return Ok(appointments);
        }

        [Route("api/v1/patients/{id}/appointments-without-visits")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult GetAppointmentsWithoutVisits(Guid id)
        {
            // Uses the same fixed argument of 5 as GetAppointmentsById, but calls the variant that
            // excludes appointments already tied to visits.
            var appointments = _patientRepository.GetAppointmentsWithoutVisits(id, 5);
            return Ok(appointments);
        }

        [Route("api/v1/patients/{id}/primary-insurance")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult GetPrimaryInsurance(Guid id)
        {
            // The variable name is reused from the appointment actions; it holds the
            // primary-insurance result.
            var appointments = _patientRepository.GetPrimaryInsurance(id);
            return Ok(appointments).WithMaxAgeMinutes(10);
        }

        [Route("api/v1/patients/{id}/primary-insurance-plan")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult GetPrimaryInsurancePlan(Guid id)
        {
            // Mirrors GetPrimaryInsurance, but returns the plan rather than the insurance itself,
            // also with a ten-minute max age.
            var appointments = _patientRepository.GetPrimaryInsurancePlan(id);
            return Ok(appointments).WithMaxAgeMinutes(10);
        }

        [Route("api/v1/patients/{id}/medications")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult GetMedicationsById(Guid id)
        {
            // The repository method name is used as it stands; its result is returned with the
            // ten-minute max age.
            var meds = _patientRepository.GetActivlanleRiations(id);
            return Ok(meds).WithMaxAgeMinutes(10);
        }

        [Route("api/v1/patients/{id}/remarks")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult GetRemarksById(Guid id)
        {
            var remarks = _patientRepository.GetRemarks(id);
            return Ok(remarks).WithMaxAgeMinutes(10);
        }

        [Route("api/v1/patients/{id}/clinicalremarks")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult GetClinicalRemarksById(Guid id)
        {
            // Separate repository call from GetRemarksById, with the same ten-minute max age.
            var remarks = _patientRepository.GetClinicalRemarks(id);
            return Ok(remarks).WithMaxAgeMinutes(10);
        }


        [Route("api/v1/patients/{id}/recentvisits")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult GetVisitsById(Guid id)
        {
            // The result is the recent visits; only the variable name refers to remarks.
            var remarks = _patientRepository.GetRecentVisits(id);
            return Ok(remarks).WithMaxAgeMinutes(10);
        }

        [Route("api/v1/patients/{id}/em-visits")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult GetEmVisits(Guid id)
        {
            // The only action that uses _visitRepository; its result has no max age.
            var visits = _visitRepository.GetEMVisitsForPatient(id);
            return Ok(visits);
        }

        [Route("api/v1/patients/{id}/pharmacies")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult GetPharamciesById(Guid id)
        {
            // No max age is applied, so pharmacy changes made through the routes below are not
            // held back by a cached list.
            var pharm = _patientRepository.GetPharmacies(id);
            return Ok(pharm);
        }

        [Route("api/v1/patients/pharmacy/{id:Guid}")]
        [HttpDelete]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult DeletePatientPharmacyById(Guid id)
        {
            // The {id:Guid} constraint means a non-Guid segment does not match this route at all.
            // The delete runs inside the base-class helper rather than directly.
            return HandleWithValidationActionResult(() => _patientRepository.DeletePatientPharmacy(id));
        }

        [Route("api/v1/patients/{patientId:Guid}/pharmacy/{pharmacyId:Guid}")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult AddPatientPharmacy(Guid patientId, Guid pharmacyId)
        {
            // Both ids come from the route, which Guid constraints restrict; the request has no
            // body.
            return HandleWithValidationActionResult(() => _patientRepository.AddPatientPharmacy(patientId, pharmacyId));
        }

        [Route("api/v1/patients/{id}/pharmacy/order")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult PatientPharmacyOrder(Guid id, [FromBody]Guid[] patientPharmacyList)
        {
            // The array of patient pharmacy ids is read from the request body and forwarded in the
            // order received, together with the route patient id.
            var list = _patientRepository.PatientPharmacyOrder(id, patientPharmacyList);
            return Ok(list);
        }

        [Route("api/v1/patients/{id}/orders")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult GetPatientOrders(Guid id)
        {
            // The variable name is reused; it holds the open orders returned for the patient.
            var appointments = _patientRepository.GetOpenOrders(id);
            return Ok(appointments).WithMaxAgeMinutes(10);
        }

        [Route("api/v1/patients/{id}/observationresults")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult GetResultsById(Guid id, string dataFilter = null)
        {
            // A missing dataFilter becomes an empty string because JsonConvert.DeserializeObject
            // throws on a null argument. A supplied value must be JSON for DataFilterDto.
            var filter = JsonConvert.DeserializeObject<DataFilterDto>(dataFilter ?? "");

            var results = _patientRepository.GetPatientResults(id, filter);
            return Ok(results).WithMaxAgeMinutes(10);
        }

        [Route("api/v1/patients/{id}/most-recent-observation-values")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult GetMostRecentObservationValues(Guid id, string dataFilter)
        {
            // Same null-to-empty handling as GetResultsById, but here dataFilter has no default
            // value and the lookup goes to the observation values repository.
            var filter = JsonConvert.DeserializeObject<DataFilterDto>(dataFilter ?? "");
            var results = _observationValuesRepository.GetMostRecentValues(id, filter);
            return Ok(results).WithMaxAgeMinutes(10);
        }

        [Route("api/v1/patients/{id}/healthmaintenancereminders")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult GetHealthMaintenanceRemindersById(Guid id)
        {
            // Returns the reminders with the ten-minute max age used by most clinical reads in
            // this class.
            var reminders = _patientRepository.GetHealthMaintenanceRemindersById(id);
            return Ok(reminders).WithMaxAgeMinutes(10);
        }

        [Route("api/v1/patients/{patientId}/observationresults/{observationOrderId}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult GetLabResultsById(Guid patientId, Guid observationOrderId)
        {
            // Writes both ids to the process console before the lookup.
            System.Console.WriteLine("finding lab results for patient={0} and id={1}", patientId, observationOrderId);
            // The observation order id from the route narrows the lab results lookup for the
            // patient.
            var results = _patientResultsRepository.GetPatientLabResults(patientId, observationOrderId);
            return Ok(results).WithMaxAgeMinutes(10);
        }

        [Route("api/v1/patients/{patientId}/vitals/{observationDefaultSettingId:Guid?}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IHttpActionResult GetVitalsById(Guid patientId, Guid? observationDefaultSettingId = null)
        {
            // The trailing Guid segment is optional, so /vitals alone passes null to the
            // repository, and /vitals/{guid} passes that id.
            var results = _patientVitalsRepository.GetRecentPatientVitalsResults(patientId, observationDefaultSettingId);
            return Ok(results).WithMaxAgeMinutes(10);
        }

        #region Thumbnails

        /// <summary>
        /// Thumbnails accept the token types listed in TokenType instead of a PrmAuthorize
        /// permission.
        /// </summary>
        [Route("api/v1/patients/thumbnail")]
        [HttpGet]
        [TokenType(AllowedTokens = TokenType.EClinicalWorks | TokenType.User | TokenType.Patient)]
        public IHttpActionResult GetThumbnailByType([FromUri]string type, [FromUri]int? height = null, [FromUri]int? width = null)
        {
            // The comparison ignores case, and anything other than female maps to MALE: "female"
            // gives FEMALE, while "Male" or "other" give MALE.
            var defaultType = type.ToUpper() == "FEMALE" ? "FEMALE" : "MALE";

            // The bytes come from ImageUtility's built-in female or male thumbnail, not from any
            // patient record.
            var image = new ImageDataDto
            {
                Data = defaultType == "FEMALE"
                    ? ImageUtility.GetFemaleThumbnail()
                    : ImageUtility.GetMaleThumbnail()
            };

            // Resizing happens only when both dimensions are present; ?height=64 alone returns the
            // built-in image unchanged. Note that width is passed before height.
            if (height.HasValue && width.HasValue && image.Data != null)
                image.Data = ImageUtilities.CreateThumbnail(image.Data, width.Value, height.Value);

            // The image is turned into a raw HTTP response and given a two-hour max age, longer
            // than the ten minutes used for patient data.
            return ResponseMessage(ImageUtility.GetHttpResponseFromImage(Request, image)).WithMaxAgeHours(2);
        }

        [Route("api/v1/patients/{id}/thumbnail")]
        [HttpGet]
        [TokenType(AllowedTokens = TokenType.EClinicalWorks | TokenType.User | TokenType.Patient)]
        public IHttpActionResult GetThumbnailById(Guid id, [FromUri]string authToken = null, [FromUri]int? height = null, [FromUri]int? width = null)
        {
            // Height and width are passed through as nullable, so sizing decisions rest with the
            // generator.
            var image = _thumbnailGenerator.GetPatientThumbnail(id, height, width);

            // A missing image yields 204 No Content rather than an error or a default thumbnail.
            if (image == null)
                return StatusCode(HttpStatusCode.NoContent);

            return ResponseMessage(ImageUtility.GetHttpResponseFromImage(Request, image)).WithMaxAgeHours(2);
        }

        #endregion

        /// <summary>
        /// This action has neither a PrmAuthorize nor a TokenType attribute.
        /// </summary>
        [Route("api/v1/patients/{id}/photo")]
        [HttpPut]
        public IHttpActionResult PutPhotoById(Guid id, [FromBody] UpdatePatientPhotoDto model)
        {
            // The route id is copied into the model inside the delegate, so it overrides any Id in
            // the body before PatientMapper builds the command.
            return HandleWithValidationActionResult(() => {
                    model.Id = id;
                    return _patientRepository.UpdatePatientPhoto(PatientMapper.MapToCommand(model));
                });
        }

        /// <summary>
        /// The creation DTO is bound by Web API's default rules and passed unchanged to the
        /// repository inside the validation helper.
        /// </summary>
        [Route("api/v1/patients")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { Permission.EditPatient })]
        public IHttpActionResult PostPatient(PatientCreationDto patient)
        {
            return HandleWithValidationActionResult(() => _patientRepository.CreatePatient(patient));
        }

        [Route("api/v1/patients/{id}")]
        [HttpPut]
        [PrmAuthorize(Permissions = new[] { Permission.EditPatient })]
        public IHttpActionResult UpdatePatientDemographics(Guid id, [FromBody] PatientDemographicsDto patient)
        {
            // A missing body is rejected before the delegate runs, with status 500 and a fixed
            // message.
            if(patient == null)
                return Content(HttpStatusCode.InternalServerError, "Request Body is empty");

            // The update goes through _interfacePatientRepository, not the main patient repository
            // that GetDemographicsById reads from.
            return HandleWithValidationActionResult(() =>
                {
                    // The route id replaces any Id in the body, so /patients/{A} always updates
                    // patient A.
                    patient.Id = id;
                    return _interfacePatientRepository.UpdatePatient(patient);
                });
        }

        [Route("api/v1/patients/{id}/accounts")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.EditPatient })]
        public IHttpActionResult GetPatientAccounts(Guid id)
        {
            // Returns the patient's accounts without a max age, behind the EditPatient permission.
            var list = _patientRepository.GetAccounts(id);
            return Ok(list);
        }

        [Route("api/v1/patients/{id}/patientcases")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.EditPatient })]
        public IHttpActionResult GetPatientCases(Guid id, bool includeClosedCases = false)
        {
            // Closed cases are excluded unless includeClosedCases=true is supplied in the query.
            var output = _patientRepository.GetPatientCases(id, includeClosedCases);
            return Ok(output);
        }

        /// <summary>
        /// This action carries no authorization attribute. All four segments must parse as Guids
        /// for parameter binding to succeed.
        /// </summary>
        [Route("api/v1/patientInformation/{patientUid}/{appointmentUid}/{visitUid}/{accountUid}")]
        [HttpGet]
        public IHttpActionResult LoadPatientInformation(Guid patientUid, Guid appointmentUid, Guid visitUid, Guid accountUid)
        {
            // All four ids are passed together in one repository call.
            var patientInformation = _patientRepository.GetPatientInformation(patientUid, appointmentUid, visitUid, accountUid);
            return Ok(patientInformation);
        }

        [Route("api/v1/patients/patientstory/{patientId}")]
        [HttpGet]
        public IHttpActionResult GetContent(Guid patientId)
        {
            // This read goes through the validation helper like the write actions, unlike the
            // other GET actions that call Ok directly.
            return HandleWithValidationActionResult(() => _patientRepository.GetPatientStory(patientId));
        }

        [Route("api/v1/patients/patientstory/{patientId}")]
        [HttpPut]
        public IHttpActionResult UpdateContent(Guid patientId, [FromBody] PatientStoryDto patientStoryDto)
        {
            // The route patient id and the body DTO are passed separately; the id is not copied
            // into the DTO here.
            return HandleWithValidationActionResult(() => _patientRepository.UpdatePatientStory(patientId, patientStoryDto));
        }

        [Route("api/v1/patients/listpatientprograms")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx })]
        public IEnumerable<PatientProgramDto> GetListPatientProgram()
        {
            // Returns the repository sequence directly, like the parameterless GetList.
            return _patientProgramRepository.GetListPatientProgram();
        }

        /// <summary>
        /// Two permissions are listed in PrmAuthorize; how they are combined is decided by that
        /// attribute.
        /// </summary>
        [Route("api/v1/patients/relpatientprograms")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx, Permission.EditPatient })]
        public IEnumerable<RelPatientProgramDto> GetRelPatientProgram([FromUri] PatientSearchDto patientProgramSearch)
        {
            // The search DTO is bound from the query string.
            return _patientProgramRepository.GetRelPatientProgram(patientProgramSearch);
        }

        /// <summary>
        /// The PUT and POST on this route bind the DTO from the query string, not from the body, so
        /// clients must send its fields as URL parameters.
        /// </summary>
        [Route("api/v1/patients/relpatientprograms/")]
        [HttpPut]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx, Permission.EditPatient })]
        public IHttpActionResult UpdateExpirationDate([FromUri] RelPatientProgramDto relPatientProgramDto)
        {
            // Only the expiration-date update is invoked, through the validation helper.
            return HandleWithValidationActionResult(() => _patientProgramRepository.UpdateRelPatientProgramExpirationDate(relPatientProgramDto));
        }

        [Route("api/v1/patients/relpatientprograms/")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { Permission.AccessEclipseRx, Permission.EditPatient })]
        public IHttpActionResult CreateRelPatientProgram([FromUri] RelPatientProgramDto relPatientProgramDto)
        {
            // Shares its route and URI binding with UpdateExpirationDate; only the HTTP verb
            // decides whether a record is created or updated.
            return HandleWithValidationActionResult(() => _patientProgramRepository.CreateRelPatientProgram(relPatientProgramDto));
        }

    }
}
