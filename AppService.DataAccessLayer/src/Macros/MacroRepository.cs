/*
 * Lists, reads, saves and deletes macro definitions by opening a short-lived object context for
 * each call and delegating to the macro service. Only GetList is scoped to the current user's id;
 * the others act on the given macro id or definition. No exceptions are caught here, so service
 * failures reach the caller.
 */
using AppService.Core.Models.Macros;
using AppService.Core.Repositories.Macros;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Extensions;
using System;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.Macros
{
    public class MacroRepository : IMacroRepository
    {
        private readonly ICurrentUserContext currentUserContext;
        private readonly IAppServerDbContext dbContextProvider;
        private readonly IMacroService _macroService;

        public MacroRepository(ICurrentUserContext currentUserContext, IAppServerDbContext dbContextProvider, IMacroService macroService)
        {
            this.currentUserContext = currentUserContext;
            this.dbContextProvider = dbContextProvider;
            _macroService = macroService;
        }


        public CommandResult<List<MacroDefinitionDto>> GetList()
        {
            using (var oc = dbContextProvider.GetDefaultObjectContext(nameof(MacroRepository)))
            {
                var result = _macroService.GetList(oc, currentUserContext.CurrentUser.UserId);
                return result;
            }
        }

        public CommandResult<MacroDefinitionDto> SaveMacro(MacroDefinitionDto macroDefinition)
        {
            using (var oc = dbContextProvider.GetDefaultObjectContext(nameof(MacroRepository)))
            {
                ListMacro macro = _macroService.SaveMacro(oc, macroDefinition);
                // The saved macro is read back through GetMacro, which opens a second context
                // while this one is still open. The result therefore comes from that fresh read
                // rather than from the entity just saved.
                return GetMacro(macro.MacroUid);
            }
        }

        public CommandResult<MacroDeleteResultDto> DeleteMacro(Guid macroId)
        {
            using(ObjectContext oc = dbContextProvider.GetDefaultObjectContext(nameof(MacroRepository)))
            {
                return _macroService.DeleteMacro(oc, macroId);
            }
        }

        public CommandResult<MacroDefinitionDto> GetMacro(Guid macroId)
        {
            using (var oc = dbContextProvider.GetDefaultObjectContext(nameof(MacroRepository)))
            {
                return _macroService.GetMacro(oc, macroId);
            }
        }
    }
}
