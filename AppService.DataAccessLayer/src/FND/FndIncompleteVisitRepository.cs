/*
 * Updates the providers on a visit by handing the DTO to the incomplete-visit service along with a
 * new object context, which is disposed as soon as the service returns.
 */
using AppService.Core.Models.FND.IncompleteVisits;
using AppService.Core.Repositories.FND;
using AppService.Frameworks.Validation;
using Neo.Core;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;

namespace AppService.DataAccessLayer.FND
{
    public class FndIncompleteVisitRepository : IFndIncompleteVisitRepository
    {
        private readonly IAppServerDbContext _appServerDbContext;
        private readonly IFndIncompleteVisitService _fndIncompleteVisitService;

        public FndIncompleteVisitRepository(IAppServerDbContext appServerDbContext, IFndIncompleteVisitService fndIncompleteVisitService)
        {
            _appServerDbContext = appServerDbContext;
            _fndIncompleteVisitService = fndIncompleteVisitService;
        }

        public CommandResult<VisitUpdateProviderDto> UpdateProviders(VisitUpdateProviderDto visitUpdateProviderDto)
        {
            using (var objectContext = _appServerDbContext.GetDefaultObjectContext("FndIncompleteVisitRepository"))
            {
                // The service's result, success or failure, is returned unchanged; no save happens
                // here, so any persistence is left to the service.
                return _fndIncompleteVisitService.UpdateProviders(objectContext, visitUpdateProviderDto);
            }
        }
    }
}
