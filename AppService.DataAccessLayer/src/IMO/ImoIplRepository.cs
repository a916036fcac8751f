/*
 * Turns a request-mode string into a RequestMode and passes IPL categorization for a visit to the
 * injected service, along with a database object context that stays open for the whole call.
 */
using System.Threading.Tasks;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Core.Repositories.FND;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.IMO;
using FrameworkBO.Server.Interfaces.UserSettings;
using cyviRix.FrameworkBO.Interfaces;

namespace AppService.DataAccessLayer.IMO
{
    public class ImoIplRepository : IImoIplRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IImoIplService _imoIplService;
        private readonly IPrmCurrentUserSettingsRepository _currentUserSettingsRepository;
        protected readonly ICurrentUserContext _currentUserContext;

        public ImoIplRepository(IAppServerDbContext dbContextProvider,
                                IImoIplService iImoIplService,
                                ICurrentUserContext currentUserContext,
                                IPrmCurrentUserSettingsRepository currentUserSettingsRepository)
        {
            _dbContextProvider = dbContextProvider;
            _imoIplService = iImoIplService;
            _currentUserContext = currentUserContext;
            _currentUserSettingsRepository = currentUserSettingsRepository;
        }

        public async Task<CommandResult<ImoIplCategorizeDto>> GetIPLCategorizeAsync(string visitId, string requestModeStr = "Both")
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(ImoIplRepository)))
            {
                // Only the exact, case-sensitive strings "Categorize" and "Clean" pick those
                // modes. Any other value, including null, "Both" or a different casing, falls back
                // to RequestMode.Both.
                var requestMode = requestModeStr == "Categorize" ? RequestMode.Categorize : 
                    requestModeStr == "Clean" ? RequestMode.Clean : RequestMode.Both;

                // The await sits inside the using block, so the context is disposed only after the
                // service finishes. Returning the task without awaiting would dispose it while the
                // call may still be using it.
                return await _imoIplService.GetIPLCategorizeAsync(objectContext, visitId, requestMode);
            }
        }
    }
}
