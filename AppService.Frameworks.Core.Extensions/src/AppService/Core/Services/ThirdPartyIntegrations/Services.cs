/*
 * Declares two asynchronous lookup services whose methods all return Task<CommandResult<T>>: one
 * for medical device lookup and UDI parsing, one for PDR drug documentation.
 */
using System.Threading.Tasks;
using AppService.Core.Models.ThirdPartyIntegrations;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.ThirdPartyIntegrations
{
    public interface INlmMedicalDeviceService
    {
        /// <summary>
        /// The caller picks the response format through MedicalDeviceFormatEnum, apart from the
        /// search criteria.
        /// </summary>
        Task<CommandResult<NlmMedicalDeviceLookupResponseDto>> DeviceLookup(NlmMedicalDeviceLookupRequestDto searchCriteria, MedicalDeviceFormatEnum responseFormat);
        Task<CommandResult<NlmMedicalDeviceUdiParseResponseDto>> ParseUdi(NlmMedicalDeviceUdiParseRequestDto request);
    }

    public interface IPdrService
    {
        Task<CommandResult<PdrDrugHtmlDto>> GetPdrDocumentationForMedication(PdrDocumentationRequestDto request);
    }
}
