/*
 * Opens a database object context for each guarantor update and hands it, with the incoming DTO,
 * to the guarantor service, which does the lookups, the edits and the save. The context lives only
 * for that one call.
 */
using AppService.Core.Models.FENBENIA;
using AppService.Core.Repositories.FENBENIA;
using AppService.Core.Services.FENBENIA;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;

namespace AppService.DataAccessLayer.FENBENIA
{
    public class FENBENIAGuarantorRepository : IEKOSGuarantorRepository
    {
        private readonly IEKOSGuarantorService _fenbeNiaGuarantorService;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;

        public FENBENIAGuarantorRepository(ICurrentUserContext currentUserContext, IAppServerDbContext dbContextProvider, IEKOSGuarantorService fenbeNiaGuarantorService)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _fenbeNiaGuarantorService = fenbeNiaGuarantorService;
        }

        public CommandResult<string> UpdateGuarantor(FENBENIAGuarantorDTO fenbeNiaGuarantorDTO)
        {
            // The context is named after this method and is disposed when the service returns, so
            // the service's save and logging have to finish inside this call.
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("FENBENIAGuarantorRepository.UpdateGuarantor", null))
            {
                return _fenbeNiaGuarantorService.UpdateGuarantor(objectContext, fenbeNiaGuarantorDTO);
            }
        }

    }
}
