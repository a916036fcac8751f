using AppService.Core.Models.FENBENIA;
using AppService.Core.Repositories.Eform;
using AppService.Core.Services.Eform;
using AppService.Core.Models.Eform;
using AppService.Core.Extensions;
using Neo.Core;
using Neo.Framework;
using AppService.Core.Services.Searches;
using AppService.Core.Models.Search;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Services.Movements;
using cyviRix.FrameworkInterfaces.Exceptions;
using AppService.Core.Services.PrivacyControlService;
using AppService.Core.Services.Audit;
using cyviRix.FrameworkBO.Interfaces;
using AppService.Core.Services.FENBENIA;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using AppService.Core.Repositories.FENBENIA;
using cyviRix.Framework.Interfaces;

namespace AppService.DataAccessLayer.FENBENIA
{
    /// <summary>
    /// Gives each provider update its own object context and hands the work to the provider
    /// service.
    /// </summary>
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
            // The context is disposed when the call returns. The service must therefore finish all
            // work and saving inside the call, and the returned result must not depend on the
            // context afterwards.
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("FENBENIAProviderRepository.UpdateProvider"))
            {
                var commandResult = _fenbeNiaProviderService.UpdateProvider(objectContext, fenbeNiaProviderDTO);
                return commandResult;
            }
        }
    }
}
