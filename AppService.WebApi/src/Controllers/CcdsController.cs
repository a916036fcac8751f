/*
 * Exposes patient clinical data sections under api/v1/ccds. Each action forwards a patientId, and
 * for some sections an optional start and end date, to the matching ICcdsRepository call and
 * returns its result unchanged. The class-level TokenType attribute combines the Service and
 * MachineAccount flags and covers every action. The CCDA actions differ from the rest: they ask
 * the repository for an XML string and wrap it in a 200 response with text/xml UTF-8 content,
 * instead of letting the framework serialize a DTO.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using System.Web.Http.Description;
using AppService.Core.Models.CCDS;
using AppService.Core.Models.Common;
using AppService.Core.Models.Documentation;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Security;
using AppService.Core.Repositories;
using AppService.WebApi.CustomAttributes;
using AppService.Core.Repositories.IntegrationPartner;

namespace AppService.WebApi.Controllers
{
    /// <summary>
    /// IgnoreApi = false keeps this controller listed in the generated API description.
    /// </summary>
    [ApiExplorerSettings(IgnoreApi = false)]
    [TokenType(AllowedTokens = TokenType.Service | TokenType.MachineAccount)]
    public class CcdsController : PrmControllerBase
    {
        /// <summary>
        /// This is the only dependency the controller keeps, and every action reads through it.
        /// </summary>
        private readonly ICcdsRepository _ccdsRepository;

        public CcdsController(ICcdsRepository ccdsRepository, ISureScriptsRLERepository surescriptsRLERepository)
        {
            _ccdsRepository = ccdsRepository;
        }

        /// <summary>
        /// GetName, GetSex, GetBirthDate, GetPreferredLanguage, GetMedications and GetProcedures
        /// carry no route or verb attributes, unlike the other section actions. They pass the
        /// patientId through in the same way.
        /// </summary>
        public object GetName(string patientId)
        {
            return _ccdsRepository.Name(patientId);
        }

        public object GetSex(string patientId)
        {
            return _ccdsRepository.Sex(patientId);
        }

        /// <summary>
        /// The nullable return type lets a missing birth date reach the caller as null.
        /// </summary>
        public DateTime? GetBirthDate(string patientId)
        {
            return _ccdsRepository.DateofBirth(patientId);
        }

        [HttpGet]
        [Route("api/v1/ccds/race")]
        [ResponseType(typeof(RaceDto))]
        public IEnumerable<RaceDto> GetRace(string patientId)
        {
            return _ccdsRepository.Race(patientId);
        }

        [HttpGet]
        [Route("api/v1/ccds/ethnicity")]
        [ResponseType(typeof(IEnumerable<EthnicityDto>))]
        public IEnumerable<EthnicityDto> GetEthnicity(string patientId)
        {
            return _ccdsRepository.Ethnicity(patientId);
        }

        public LanguageDto GetPreferredLanguage(string patientId)
        {
            return _ccdsRepository.PreferredLanguage(patientId);
        }

        [HttpGet]
        [Route("api/v1/ccds/smokingstatus")]
        [ResponseType(typeof(SmokingStatusDto))]
        public SmokingStatusDto GetSmokingStatus(string patientId)
        {
            return _ccdsRepository.SmokingStatus(patientId);
        }

        [HttpGet]
        [Route("api/v1/ccds/problems")]
        [ResponseType(typeof(IEnumerable<ProblemsDto>))]
        public IEnumerable<ProblemsDto> GetProblems(string patientId)
        {
            return _ccdsRepository.Problems(patientId);
        }

        public IEnumerable<Object> GetMedications(string patientId)
        {
            return _ccdsRepository.Medications(patientId);
        }

        [HttpGet]
        [Route("api/v1/ccds/medicationallergies")]
        [ResponseType(typeof(IEnumerable<MedicationAllergiesDto>))]
        public IEnumerable<MedicationAllergiesDto> GetMedicationAllergies(string patientId)
        {
            return _ccdsRepository.MedicationAllergies(patientId);
        }

        [HttpGet]
        [Route("api/v1/ccds/laboratorytests")]
        [ResponseType(typeof(IEnumerable<LabTestDto>))]
        public IEnumerable<LabTestDto> GetLaboratoryTests(string patientId, DateTime? start = null, DateTime? end = null)
        {
            return _ccdsRepository.LaboratoryTests(patientId, start, end);
        }

        [HttpGet]
        [Route("api/v1/ccds/laboratoryvaluesresults")]
        [ResponseType(typeof(IEnumerable<AppService.Core.Models.LabResults.ObservationValueDto>))]
        public IEnumerable<AppService.Core.Models.LabResults.ObservationValueDto> GetLaboratoryValuesResults(string patientId, DateTime? start = null, DateTime? end = null)
        {
            return _ccdsRepository.LaboratoryValuesResults(patientId, start, end);
        }

        [HttpGet]
        [Route("api/v1/ccds/vitalsigns")]
        [ResponseType(typeof(AppService.Core.Models.LabResults.VitalSignsDto))]
        public AppService.Core.Models.LabResults.VitalSignsDto GetVitalSigns(string patientId, DateTime? start = null, DateTime? end = null)
        {
            return _ccdsRepository.VitalSigns(patientId, start, end);
        }

        public IEnumerable<PatientProcedureDiagnosisDto> GetProcedures(string patientId)
        {
            return _ccdsRepository.Procedures(patientId);
        }

        [HttpGet]
        [Route("api/v1/ccds/careteammembers")]
        [ResponseType(typeof(IEnumerable<ProviderDto>))]
        public IEnumerable<ProviderDto> GetCareTeamMembers(string patientId)
        {
            return _ccdsRepository.CareTeamMembers(patientId);
        }

        [HttpGet]
        [Route("api/v1/ccds/immunizations")]
        [ResponseType(typeof(IEnumerable<ImmunizationsDto>))]
        public IEnumerable<ImmunizationsDto> GetImmunizations(string patientId, DateTime? start = null, DateTime? end = null)
        {
            return _ccdsRepository.Immunizations(patientId, start, end);
        }

        [HttpGet]
        [Route("api/v1/ccds/uniquedeviceidentifiers")]
        [ResponseType(typeof(IEnumerable<UniqueDeviceIdentifiersDto>))]
        public IEnumerable<UniqueDeviceIdentifiersDto> GetUniqueDeviceIdentifiers(string patientId)
        {
            return _ccdsRepository.UniqueDeviceIdentifiers(patientId);
        }

        [HttpGet]
        [Route("api/v1/ccds/assessmentandplanoftreatment")]
        [ResponseType(typeof(AssessmentandPlanofTreatmentDto))]
        public AssessmentandPlanofTreatmentDto GetAssessmentandPlanofTreatment(string patientId)
        {
            return _ccdsRepository.AssessmentandPlanofTreatment(patientId);
        }

        [HttpGet]
        [Route("api/v1/ccds/goals")]
        [ResponseType(typeof(GoalsDto))]
        public IEnumerable<GoalsDto> GetGoals(string patientId)
        {
            return _ccdsRepository.Goals(patientId);
        }

        [HttpGet]
        [Route("api/v1/ccds/healthconcerns")]
        [ResponseType(typeof(HealthConcernsDto))]
        public IEnumerable<HealthConcernsDto> GetHealthConcerns(string patientId)
        {
            return _ccdsRepository.HealthConcerns(patientId);
        }

        [HttpGet]
        [Route("api/v1/ccds/ccda")]
        [ResponseType(typeof(CCDADummyObject))]
        public HttpResponseMessage GetCcda(string patientId, Guid? visitId = null)
        {
            var response = Request.CreateResponse(System.Net.HttpStatusCode.OK);

            // A missing visitId is sent as Guid.Empty, so the repository always receives a
            // non-null Guid. For example, ?patientId=123 calls Ccda("123", Guid.Empty).
            string xmlContent = _ccdsRepository.Ccda(patientId, visitId ?? Guid.Empty);

            // The XML string is written straight into the body as text/xml in UTF-8.
            // CCDADummyObject in ResponseType only annotates the route.
            response.Content = new StringContent(xmlContent, Encoding.UTF8, "text/xml");
            return response;
        }

        [HttpGet]
        [Route("api/v1/ccds/ccda")]
        [ResponseType(typeof(CCDADummyObject))]
        public HttpResponseMessage GetCcda(string patientId, DateTime start, DateTime end)
        {
            var response = Request.CreateResponse(System.Net.HttpStatusCode.OK);

            // This overload wraps the response the same way as the visit overload, with the
            // repository given the start and end values instead of a visit id.
            string xmlContent = _ccdsRepository.Ccda(patientId, start, end);

            response.Content = new StringContent(xmlContent, Encoding.UTF8, "text/xml");
            return response;
        }

        [HttpGet]
        [Route("api/v1/ccds/ccda")]
        [ResponseType(typeof(CCDADummyObject))]
        public HttpResponseMessage GetCcda(string patientId, DateTime date)
        {
            var response = Request.CreateResponse(System.Net.HttpStatusCode.OK);

            // Only one DateTime is passed here, and the response is built the same way as in the
            // other two CCDA variants.
            string xmlContent = _ccdsRepository.Ccda(patientId, date);

            response.Content = new StringContent(xmlContent, Encoding.UTF8, "text/xml");
            return response;
        }
    }
}
