/*
 * Updates a provider by opening a named default object context for each call and passing it, with
 * the DTO, to the injected provider service. The service's result is returned unchanged.
 */
using AppService.Core.Models.FENBENIA;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Interfaces;
using AppService.Core.Services.FENBENIA;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using AppService.Core.Repositories.FENBENIA;
using cyviRix.Framework.Interfaces;

namespace AppService.DataAccessLayer.FENBENIA
{
    public class FENBENIAProviderRepository : IEKOSProviderRepository
    {
        private readonly IEKOSProviderService _fenbeNiaProviderService;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;

        public FENBENIAProviderRepository(ICurrentUserContext currentUserContext, IAppServerDbContext dbContextProvider, IEKOSProviderService fenbeNiaProviderService)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _fenbeNiaProviderService = fenbeNiaProviderService;
        }

        public CommandResult<string> UpdateProvider(FENBENIAProviderDTO fenbeNiaProviderDTO)
        {
            // The using block disposes the context after the service returns or throws, so the
            // service must finish all work on it before returning.
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("FENBENIAProviderRepository.UpdateProvider"))
            {
                var commandResult = _fenbeNiaProviderService.UpdateProvider(objectContext, fenbeNiaProviderDTO);
                return commandResult;
            }
        }
    }
}
