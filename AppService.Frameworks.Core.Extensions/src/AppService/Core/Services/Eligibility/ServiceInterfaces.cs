/*
 * Declares one eligibility lookup: it takes a GetEligibilityDTO and the caller's ObjectContext and
 * returns a GetEligibilityResponseDTO in a CommandResult.
 */
using AppService.Core.Models.Eligibility;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.Eligibility
{
    public interface IEligibilityService
    {
        CommandResult<GetEligibilityResponseDTO> GetEligibility(global::Neo.Core.ObjectContext objectContext, GetEligibilityDTO getEligibilityDTO);
    }
}
