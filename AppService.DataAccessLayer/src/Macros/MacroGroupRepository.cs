/*
 * Returns the macro group security details for the signed-in user by handing an object context and
 * the current user's id to the macro group security service. The context lives only for the call
 * and is disposed once the result is returned.
 */
using AppService.Core.Models.Macros;
using AppService.Core.Repositories.Macros;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;
using Neo.Extensions;
using AppService.DataAccessLayer.FND.Macros;

namespace AppService.DataAccessLayer.Macros
{
    public class MacroGroupRepository : IMacroGroupRepository
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IMacroGroupSecurityService _macroGroupSecurityService;

        public MacroGroupRepository(ICurrentUserContext currentUserContext,
                                             IAppServerDbContext dbContextProvider,
                                             IMacroGroupSecurityService macroGroupSecurityService)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _macroGroupSecurityService = macroGroupSecurityService;
        }

        public CommandResult<MacroGroupUserSecurityDetails> GetGroupSecurity()
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(PatientMacroRepository)))
            {
                var userSecurities = _macroGroupSecurityService.GetMacroGroupSecuritiesByUser(oc, _currentUserContext.CurrentUser.UserId);
                // The service result is converted to the repository's result type with an explicit
                // cast before the context closes.
                return (CommandResult<MacroGroupUserSecurityDetails>)userSecurities;
            }
        }
    }
}
