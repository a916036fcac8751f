using AppService.Core.Models.History;
using AppService.Core.Models.ThirdPartyIntegrations;
using AppService.Core.Repositories.History;
using AppService.Core.Services.History;
using AppService.Core.Services.ThirdPartyIntegrations;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using System;
using System.Threading.Tasks;

namespace AppService.DataAccessLayer.History
{
    public class MedicalDeviceService : CyviRixlDeviceService
    {
        private readonly INlmMedicalDeviceService _nlmMedicalDeviceService;
        private readonly CyviRixlDeviceRepository _medicalDeviceRepository;

        /// <summary>
        /// Initializes a new instance of the <see cref="MedicalDeviceService" /> class.
        /// </summary>
        /// <param name="nlmMedicalDeviceService">The NLM medical device service.</param>
        /// <param name="medicalDeviceRepository">The medical device repository.</param>
        public MedicalDeviceService(INlmMedicalDeviceService nlmMedicalDeviceService, CyviRixlDeviceRepository medicalDeviceRepository)
        {
            _nlmMedicalDeviceService = nlmMedicalDeviceService;
            _medicalDeviceRepository = medicalDeviceRepository;
        }

        /// <summary>
        /// Server call for NLM device lookup.
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        /// <param name="responseFormat">The response format.</param>
        /// <returns></returns>
        public async Task<CommandResult<MedicalDeviceDto>> NlmDeviceLookup(NlmMedicalDeviceLookupRequestDto searchCriteria, MedicalDeviceFormatEnum responseFormat)
        {
            // The lookup always asks for the Gs1 format; the responseFormat argument is not passed
            // on.
            var deviceLookupResult = await _nlmMedicalDeviceService.DeviceLookup(searchCriteria, MedicalDeviceFormatEnum.Gs1);

            if (!deviceLookupResult.IsSuccess)
            {
                return CommandResult.Failure<MedicalDeviceDto>(new MedicalDeviceDto(), deviceLookupResult.ValidationResult);
            }

            // A successful lookup result is mapped into a MedicalDeviceDto; a failed one returns
            // an empty DTO along with its validation result.
            return CommandResult.Success(deviceLookupResult.Result.Map<MedicalDeviceDto>());
        }

        /// <summary>
        /// Creates the medical device.
        /// </summary>
        /// <param name="patientId">The patient identifier.</param>
        /// <param name="creatzenmeRiaDeviceDto">The create medical device dto.</param>
        /// <returns></returns>
        public async Task<CommandResult<MedicalDevicesDto>> CreatzenmeRiaDevice(Guid patientId, CreatzenmeRiaDeviceDto creatzenmeRiaDeviceDto)
        {
            // The registry lookup uses only the UDI, with an empty device identifier, so the
            // record is built from what that UDI resolves to.
            var searchCriteria = new NlmMedicalDeviceLookupRequestDto
            {
                DeviceIdentifier = string.Empty,
                UniqueDeviceIdentifier = creatzenmeRiaDeviceDto.UniqueDeviceId
            };

            // The device is created only after the lookup succeeds, since the stored UDI and
            // device details come from its response.
            var lookupResult = await _nlmMedicalDeviceService.DeviceLookup(searchCriteria, MedicalDeviceFormatEnum.Gs1);

            if (!lookupResult.IsSuccess)
            {
                return CommandResult.Failure<MedicalDevicesDto>(new MedicalDevicesDto(), lookupResult.ValidationResult);
            }

            // The patientId argument is not used here; the patient comes from
            // creatzenmeRiaDeviceDto.PatientId.
            return _medicalDeviceRepository.CreatzenmeRiaDevice(lookupResult.Result, creatzenmeRiaDeviceDto);
        }


    }
}
