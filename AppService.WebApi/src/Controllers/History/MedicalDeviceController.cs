/*
 * Handles medical device history for patients. It uses three dependencies: one service for UDI
 * parsing, a second service for device lookup and creation, and a repository for listing, history
 * and updates. The parse, lookup and create actions are async and await their service before
 * returning Ok. The list and history actions are synchronous and return the repository result with
 * Ok. The update goes through the base-class validation handler. Several actions take a patient id
 * in the route that is not forwarded to their callee, so the DTO alone carries the data that
 * identifies the record.
 */
using System;
using System.Threading.Tasks;
using System.Web.Http;
using AppService.Core.Models.History;
using AppService.Core.Models.ThirdPartyIntegrations;
using AppService.Core.Repositories.History;
using AppService.Core.Services.History;
using AppService.Core.Services.ThirdPartyIntegrations;
using AppService.Frameworks.Validation;

namespace AppService.WebApi.Controllers.History
{
    public class MedicalDeviceController: PrmControllerBase
    {
        private readonly INlmMedicalDeviceService _nlmMedicalDeviceService;
        private readonly CyviRixlDeviceService _medicalDeviceService;
        private readonly CyviRixlDeviceRepository _medicalDeviceRepository;

        public MedicalDeviceController(
            INlmMedicalDeviceService nlmMedicalDeviceService,
            CyviRixlDeviceService medicalDeviceService,
            CyviRixlDeviceRepository medicalDeviceRepository)
        {
            _nlmMedicalDeviceService = nlmMedicalDeviceService;
            _medicalDeviceService = medicalDeviceService;
            _medicalDeviceRepository = medicalDeviceRepository;
        }

        [Route("api/v1/history/medical-device/parse-udi/")]
        [HttpGet]
        public async Task<IHttpActionResult> ParseUdi([FromUri] NlmMedicalDeviceUdiParseRequestDto dto)
        {
            // The query-bound DTO is forwarded without a null check, so an empty query reaches the
            // service as it is.
            var medicalDeviceResponse = await _nlmMedicalDeviceService.ParseUdi(dto);
            return Ok(medicalDeviceResponse);
        }
        
        [Route("api/v1/history/medical-device/lookup/")]
        [HttpGet]
        public async Task<IHttpActionResult> DeviceLookup([FromUri] NlmMedicalDeviceLookupRequestDto dto)
        {
            // Lookup goes through the device service, not the parse service used above.
            var medicalDeviceResponse = await _medicalDeviceService.NlmDeviceLookup(dto);
            return Ok(medicalDeviceResponse);
        }

        [Route("api/v1/history/medical-device/patient/{patientId:Guid}/")]
        [HttpGet]
        public IHttpActionResult GetPatientMedicalDevices(Guid patientId,
            [FromUri] MedicalDeviceSearchDto medicalDeviceSearchDto)
        {
            // Only the search DTO reaches the repository; the patientId route value is not passed.
            var medicalDeviceResponse = _medicalDeviceRepository.GetMedicalDevices(medicalDeviceSearchDto);
            return Ok(medicalDeviceResponse);
        }

        [Route("api/v1/history/medical-device/patient/{patientId:Guid}/device/{groupingId:Guid}/history/")]
        [HttpGet]
        public IHttpActionResult GetPatientMedicalDeviceHistory(Guid patientId, Guid groupingId)
        {
            // Here both route ids are passed, with the grouping id identifying the device whose
            // history is read.
            var medicalDeviceHistoryResponse  = _medicalDeviceRepository.GetMedicalDeviceHistory(patientId,groupingId);
            return Ok(medicalDeviceHistoryResponse);
        }
        
        [Route("api/v1/history/medical-device/patient/{patientId:Guid}/")]
        [HttpPost]
        public async Task<IHttpActionResult> CreatzenmeRiaDevice(Guid patientId,
            CreatzenmeRiaDeviceDto creatzenmeRiaDeviceDto)
        {
            // Create is the one write in this class that gets the route patientId; the DTO comes
            // from the body because it is a complex type.
            var response = await _medicalDeviceService.CreatzenmeRiaDevice(patientId, creatzenmeRiaDeviceDto);
            return Ok(response);
        }
        
        [Route("api/v1/history/medical-device/patient/{patientId:Guid}/device/{patientMedicalDeviceHistoryId:Guid}/")]
        [HttpPut]
        public IHttpActionResult UpdatzenmeRiaDevice(Guid patientId,
            Guid patientMedicalDeviceHistoryId,
            UpdatzenmeRiaDeviceDto updatzenmeRiaDeviceDto)
        {
            
            return HandleWithValidationActionResult(() =>
            {
                // Neither route id is passed; the repository receives only the body DTO.
                return _medicalDeviceRepository.UpdatzenmeRiaDevice(updatzenmeRiaDeviceDto);
            });
            
        }
    }
}
