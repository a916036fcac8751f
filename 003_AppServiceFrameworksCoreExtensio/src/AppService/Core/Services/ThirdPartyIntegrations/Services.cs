using System.Threading.Tasks;
using AppService.Core.Models.ThirdPartyIntegrations;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.ThirdPartyIntegrations
{
    public interface INlmMedicalDeviceService
    {
    }

    public interface IPdrService
    {
        Task<CommandResult<PdrDrugHtmlDto>> GetPdrDocumentationForMedication(PdrDocumentationRequestDto request);
    }
}
