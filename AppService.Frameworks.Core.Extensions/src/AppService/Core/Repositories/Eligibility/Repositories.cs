/*
 * Declares a single eligibility lookup that takes a request DTO and returns a wrapped response.
 */
using AppService.Core.Models.Eligibility;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.Eligibility
{
    public interface IEligibilityRepository
    {
        CommandResult<GetEligibilityResponseDTO> GetEligibility(GetEligibilityDTO getEligibilityDTO);
    }
}
