using AppService.Core.Models.Eligibility;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.Eligibility
{
    public interface IEligibilityService
    {
        CommandResult<GetEligibilityResponseDTO> GetEligibility(string objectContext, GetEligibilityDTO getEligibilityDTO);
    }
}
