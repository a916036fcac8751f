// Stand-in for the NLM device identifier service (the national library's UDI lookup and parsing), which can't be
// reached here and whose requests the source does not give. Its address is the app setting "NlmMedicalDeviceUrl";
// every call answers that the service is not available, as the device routes answer a lookup that failed.
using System.Configuration;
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
            return Task.FromResult(CommandResult.Failure<NlmMedicalDeviceLookupResponseDto>(NotAvailable()));
        }

        public Task<CommandResult<NlmMedicalDeviceUdiParseResponseDto>> ParseUdi(NlmMedicalDeviceUdiParseRequestDto request)
        {
            return Task.FromResult(CommandResult.Failure<NlmMedicalDeviceUdiParseResponseDto>(NotAvailable()));
        }

        private static string NotAvailable()
        {
            var url = ConfigurationManager.AppSettings["NlmMedicalDeviceUrl"];
            return string.IsNullOrEmpty(url)
                ? "The NLM device service is not available: the setting 'NlmMedicalDeviceUrl' is missing."
                : "The NLM device service at " + url + " is not available.";
        }
    }
}
