// Stand-in for the NLM device identifier service (the national library's UDI lookup and parsing), which can't be
// reached here and whose requests and address the source does not give: every call answers that the service is not
// available, as the device routes answer a lookup that failed.
using System.Threading.Tasks;
using AppService.Core.Models.ThirdPartyIntegrations;
using AppService.Core.Services.ThirdPartyIntegrations;
using AppService.Frameworks.Validation;

namespace AppService.DataAccessLayer.ThirdPartyIntegrations
{
    /// <summary>
    /// Looks a medical device up by its device identifier or UDI, and parses a UDI, at the NLM device service.
    /// </summary>
    public class NlmMedicalDeviceService : INlmMedicalDeviceService
    {
        public Task<CommandResult<NlmMedicalDeviceLookupResponseDto>> DeviceLookup(NlmMedicalDeviceLookupRequestDto searchCriteria, MedicalDeviceFormatEnum responseFormat)
        {
            return Task.FromResult(CommandResult.Failure<NlmMedicalDeviceLookupResponseDto>(NotAvailable));
        }

        public Task<CommandResult<NlmMedicalDeviceUdiParseResponseDto>> ParseUdi(NlmMedicalDeviceUdiParseRequestDto request)
        {
            return Task.FromResult(CommandResult.Failure<NlmMedicalDeviceUdiParseResponseDto>(NotAvailable));
        }

        private const string NotAvailable = "The NLM device service is not available.";
    }
}
