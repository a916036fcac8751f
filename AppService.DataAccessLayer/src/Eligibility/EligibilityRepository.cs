/*
 * Serves eligibility lookups. It opens a labelled default object context from the database context
 * provider and hands it, with the request DTO, to the eligibility service. The service's command
 * result is returned unchanged.
 */
using AppService.Core.Models.Eligibility;
using AppService.Core.Repositories.Eligibility;
using AppService.Core.Services.Eligibility;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;

namespace AppService.DataAccessLayer.Eligibility
{
    public class EligibilityRepository : IEligibilityRepository
    {
        private ICurrentUserContext _currentUserContext;
        private IAppServerDbContext _dbContextProvider;
        private IEligibilityService _eligibilityService;

        public EligibilityRepository(ICurrentUserContext currentUserContext,
            IAppServerDbContext dbContextProvider,
            IEligibilityService eligibilityService)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _eligibilityService = eligibilityService;
        }

        public CommandResult<GetEligibilityResponseDTO> GetEligibility(
            GetEligibilityDTO getEligibilityDTO) {
            // The context lives only for this call. The using block disposes it once the service
            // returns, so any work the service does with it must finish before then.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("EligibilityRepository_GetEligibility")) {
                return _eligibilityService.GetEligibility(objectContext, getEligibilityDTO);
            }
        }
    }
}
