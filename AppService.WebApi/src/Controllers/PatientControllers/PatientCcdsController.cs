/*
 * Serves the authenticated caller's CCDS data items over HTTP, plus an anonymous login that issues
 * the token. Each data action reads the current user's UserId from ICurrentUserContext, turns it
 * into a string and passes it to one ICcdsRepository method. No patient id is taken from the
 * request, so the record read is always the signed-in user's. Results are returned directly for
 * Web API to serialize, and optional start and end query dates are forwarded unchanged. The three
 * GetCcda overloads share the ccda route and return the repository's string as a UTF-8 text/xml
 * body.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using System.Web.Http.Description;
using AppService.Core.Models;
using AppService.Core.Models.CCDS;
using AppService.Core.Models.Common;
using AppService.Core.Models.Documentation;
using AppService.Core.Models.LabResults;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Security;
using AppService.Core.Repositories;
using AppService.Core.Services.Security;
using AppService.Core.Services.Users;
using AppService.WebApi.CustomAttributes;
using FrameworkBO.Server.Interfaces.Versions;

namespace AppService.WebApi.Controllers.PatientControllers
{
    /// <summary>
    /// Derives from DralanoControllerBase rather than PatientPortalControllerBase, so these routes
    /// accept client tokens. The other patient controllers take patient tokens.
    /// </summary>
    [ApiExplorerSettings(IgnoreApi = false)]
    [RoutePrefix("api/patient/v1/ccds")]
    [TokenType(AllowedTokens = TokenType.Client)]
    public class PatientCcdsController : DralanoControllerBase
    {
        private readonly ILoginService _loginService;
        private readonly IVersionService _versionService;
        private readonly ICcdsRepository _ccdsRepository;
        /// <summary>
        /// The source of the user id for every data action; login is the only action that does not
        /// use it.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;

        public PatientCcdsController(ILoginService loginService, IVersionService versionService, ICcdsRepository ccdsRepository, ICurrentUserContext currentUserContext)
        {
            _loginService              = loginService;
            _versionService            = versionService;
            _ccdsRepository            = ccdsRepository;
            _currentUserContext        = currentUserContext;
        }

        /// <summary>
        ///   Patient object login request, returns JWT token object as encrypted string for authentication
        /// </summary>
        /// <param name="loginDto">Login Dto object containing username and password</param>
        /// <returns>
        ///  {"AccessToken":"60c3387a-61bb-4f8f-bf00-2411ed3ccdfc"}
        ///  { "message": "The request is invalid." }
        /// </returns>
        [Route("login")]
        [HttpPost]
        [AllowAnonymous]
        public IHttpActionResult PatientAPILogin(LoginDto loginDto)
        {
            // Set by the login service through the out parameter. The status sent back is whatever
            // the service chose, not something this controller decides.
            HttpStatusCode httpStatusCode;
            var            userAgent = Request.Headers.UserAgent.ToString();

            var jwtToken = _loginService.PatientAPILogin(loginDto.ClientId, loginDto.UserName, loginDto.Password, loginDto.DeviceId, typeof(DralanoWebApiService), userAgent, loginDto.ClientFeatures, out httpStatusCode);

            // Success and failure both leave through this line. Only the status code set by the
            // service and the token value it returned differ.
            return Content(httpStatusCode, jwtToken);
        }

        /// <summary>
        ///  : Admission/Encounter Data-Demographics-Name
        /// </summary>
        /// <returns></returns>
        [Route("name")]
        [HttpGet]
        public object GetName()
        {
            // Returns object, so the JSON shape is whatever the repository hands back.
            return _ccdsRepository.Name(_currentUserContext.CurrentUser.UserId.ToString());
        }

        [Route("sex")]
        [HttpGet]
        public object GetSex()
        {
            return _ccdsRepository.Sex(_currentUserContext.CurrentUser.UserId.ToString());
        }

        [Route("date-of-birth")]
        [HttpGet]
        public DateTime? GetBirthDate()
        {
            // A null date is returned as is rather than turned into an error status.
            return _ccdsRepository.DateofBirth(_currentUserContext.CurrentUser.UserId.ToString());
        }

        [Route("race")]
        [HttpGet]
        [ResponseType(typeof(RaceDto))]
        public IEnumerable<RaceDto> GetRace()
        {
            return _ccdsRepository.Race(_currentUserContext.CurrentUser.UserId.ToString());
        }

        [Route("ethnicity")]
        [HttpGet]
        [ResponseType(typeof(IEnumerable<EthnicityDto>))]
        public IEnumerable<EthnicityDto> GetEthnicity()
        {
            return _ccdsRepository.Ethnicity(_currentUserContext.CurrentUser.UserId.ToString());
        }
        [Route("preferred-language")]
        [HttpGet]
        public LanguageDto GetPreferredLanguage()
        {
            return _ccdsRepository.PreferredLanguage(_currentUserContext.CurrentUser.UserId.ToString());
        }

        [Route("smoking-status")]
        [HttpGet]
        [ResponseType(typeof(SmokingStatusDto))]
        public SmokingStatusDto GetSmokingStatus()
        {
            return _ccdsRepository.SmokingStatus(_currentUserContext.CurrentUser.UserId.ToString());
        }

        [Route("problems")]
        [HttpGet]
        [ResponseType(typeof(IEnumerable<ProblemsDto>))]
        public IEnumerable<ProblemsDto> GetProblems()
        {
            return _ccdsRepository.Problems(_currentUserContext.CurrentUser.UserId.ToString());
        }

        [Route("medications")]
        [HttpGet]
        public IEnumerable<object> GetMedications()
        {
            return _ccdsRepository.Medications(_currentUserContext.CurrentUser.UserId.ToString());
        }

        [Route("medication-allergies")]
        [HttpGet]
        [ResponseType(typeof(IEnumerable<MedicationAllergiesDto>))]
        public IEnumerable<MedicationAllergiesDto> GetMedicationAllergies()
        {
            return _ccdsRepository.MedicationAllergies(_currentUserContext.CurrentUser.UserId.ToString());
        }

        [Route("laboratory-tests")]
        [HttpGet]
        [ResponseType(typeof(IEnumerable<LabTestDto>))]
        public IEnumerable<LabTestDto> GetLaboratoryTests(DateTime? start = null, DateTime? end = null)
        {
            // When start and end are omitted both arrive as null, and the repository decides what
            // an open range means.
            return _ccdsRepository.LaboratoryTests(_currentUserContext.CurrentUser.UserId.ToString(), start, end);
        }

        [Route("laboratory-values-results")]
        [HttpGet]
        [ResponseType(typeof(IEnumerable<ObservationValueDto>))]
        public IEnumerable<ObservationValueDto> GetLaboratoryValuesResults(DateTime? start = null, DateTime? end = null)
        {
            return _ccdsRepository.LaboratoryValuesResults(_currentUserContext.CurrentUser.UserId.ToString(), start, end);
        }

        [Route("vital-signs")]
        [HttpGet]
        [ResponseType(typeof(VitalSignsDto))]
        public VitalSignsDto GetVitalSigns(DateTime? start = null, DateTime? end = null)
        {
            // A date range is accepted here too, but a single VitalSignsDto comes back rather than
            // a list.
            return _ccdsRepository.VitalSigns(_currentUserContext.CurrentUser.UserId.ToString(), start, end);
        }

        [Route("procedures")]
        [HttpGet]
        public IEnumerable<PatientProcedureDiagnosisDto> GetProcedures()
        {
            return _ccdsRepository.Procedures(_currentUserContext.CurrentUser.UserId.ToString());
        }

        [Route("care-team-members")]
        [HttpGet]
        [ResponseType(typeof(IEnumerable<ProviderDto>))]
        public IEnumerable<ProviderDto> GetCareTeamMembers()
        {
            return _ccdsRepository.CareTeamMembers(_currentUserContext.CurrentUser.UserId.ToString());
        }

        [Route("immunizations")]
        [HttpGet]
        [ResponseType(typeof(IEnumerable<ImmunizationsDto>))]
        public IEnumerable<ImmunizationsDto> GetImmunizations(DateTime? start = null, DateTime? end = null)
        {
            return _ccdsRepository.Immunizations(_currentUserContext.CurrentUser.UserId.ToString(), start, end);
        }

        [Route("unique-device-identifiers")]
        [HttpGet]
        [ResponseType(typeof(IEnumerable<UniqueDeviceIdentifiersDto>))]
        public IEnumerable<UniqueDeviceIdentifiersDto> GetUniqueDeviceIdentifiers()
        {
            return _ccdsRepository.UniqueDeviceIdentifiers(_currentUserContext.CurrentUser.UserId.ToString());
        }

        [Route("assessment-and-plan-of-treatment")]
        [HttpGet]
        [ResponseType(typeof(AssessmentandPlanofTreatmentDto))]
        public AssessmentandPlanofTreatmentDto GetAssessmentandPlanofTreatment()
        {
            return _ccdsRepository.AssessmentandPlanofTreatment(_currentUserContext.CurrentUser.UserId.ToString());
        }

        [Route("goals")]
        [HttpGet]
        [ResponseType(typeof(GoalsDto))]
        public IEnumerable<GoalsDto> GetGoals()
        {
            return _ccdsRepository.Goals(_currentUserContext.CurrentUser.UserId.ToString());
        }

        [Route("health-concerns")]
        [HttpGet]
        [ResponseType(typeof(HealthConcernsDto))]
        public IEnumerable<HealthConcernsDto> GetHealthConcerns()
        {
            return _ccdsRepository.HealthConcerns(_currentUserContext.CurrentUser.UserId.ToString());
        }

        [Route("ccda")]
        [HttpGet]
        [ResponseType(typeof(CCDADummyObject))]
        public HttpResponseMessage GetCcda(Guid? visitId = null)
        {
            var response = Request.CreateResponse(HttpStatusCode.OK);
            // A missing visitId is sent to the repository as Guid.Empty.
            var ccda     = _ccdsRepository.Ccda(_currentUserContext.CurrentUser.UserId.ToString(), visitId ?? Guid.Empty);

            response.Content = new StringContent(ccda, Encoding.UTF8, "text/xml");
            // The status is always 200 here; nothing inspects the XML before it is sent.
            return response;
        }

        [Route("ccda")]
        [HttpGet]
        [ResponseType(typeof(CCDADummyObject))]
        public HttpResponseMessage GetCcda(DateTime start, DateTime end)
        {
            var response = Request.CreateResponse(HttpStatusCode.OK);
            var ccda     = _ccdsRepository.Ccda(_currentUserContext.CurrentUser.UserId.ToString(), start, end);

            response.Content = new StringContent(ccda, Encoding.UTF8, "text/xml");

            return response;
        }

        [Route("ccda")]
        [HttpGet]
        [ResponseType(typeof(CCDADummyObject))]
        public HttpResponseMessage GetCcda(DateTime date)
        {
            var response = Request.CreateResponse(HttpStatusCode.OK);
            // One date is passed instead of a range, for requests like ?date=2020-01-15.
            var ccda     = _ccdsRepository.Ccda(_currentUserContext.CurrentUser.UserId.ToString(), date);

            response.Content = new StringContent(ccda, Encoding.UTF8, "text/xml");
            return response;
        }
    }
}
