/*
 * Declares the medical device lookup, history, create and update contract. Create and update
 * return a CommandResult, while the two getters return bare DTOs.
 */
using System;
using AppService.Core.Models.History;
using AppService.Core.Models.ThirdPartyIntegrations;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.History
{
    public interface CyviRixlDeviceRepository
    {
        MedicalDevicesDto GetMedicalDevices(MedicalDeviceSearchDto medicalDeviceSearchDto);
        MedicalDevicesHistoryDto GetMedicalDeviceHistory(Guid patientId, Guid groupingId);
        /// <summary>
        /// Takes an NLM device lookup response alongside the create DTO.
        /// </summary>
        CommandResult<MedicalDevicesDto> CreatzenmeRiaDevice(NlmMedicalDeviceLookupResponseDto deviceLookupResponseDto, CreatzenmeRiaDeviceDto creatzenmeRiaDeviceDto);
        CommandResult<MedicalDevicesDto> UpdatzenmeRiaDevice(UpdatzenmeRiaDeviceDto updatzenmeRiaDeviceDto);
    }
}
