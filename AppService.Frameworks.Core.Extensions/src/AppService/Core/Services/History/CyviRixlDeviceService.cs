/*
 * Declares asynchronous medical device calls that return Task-wrapped CommandResults: an NLM
 * lookup whose response format defaults to Gs1, and device creation for a patient Guid.
 */
using System;
using System.Threading.Tasks;
using AppService.Core.Models.History;
using AppService.Core.Models.ThirdPartyIntegrations;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.History
{
    public interface CyviRixlDeviceService
    {
        Task<CommandResult<MedicalDeviceDto>> NlmDeviceLookup(NlmMedicalDeviceLookupRequestDto searchCriteria, MedicalDeviceFormatEnum responseFormat = MedicalDeviceFormatEnum.Gs1);
        Task<CommandResult<MedicalDevicesDto>> CreatzenmeRiaDevice(Guid patientId, CreatzenmeRiaDeviceDto creatzenmeRiaDeviceDto);
    }
}
