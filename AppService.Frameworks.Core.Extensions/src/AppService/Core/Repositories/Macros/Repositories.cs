/*
 * Declares macro contracts for reading group security and for listing, saving, deleting and
 * fetching macro definitions by Guid. Every call returns CommandResult synchronously.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Macros;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.Macros
{
    public interface IMacroGroupRepository
    {
        CommandResult<MacroGroupUserSecurityDetails> GetGroupSecurity();
    }

    public interface IMacroRepository
    {
        CommandResult<List<MacroDefinitionDto>> GetList();
        CommandResult<MacroDefinitionDto> SaveMacro(MacroDefinitionDto macroDefinition);
        CommandResult<MacroDeleteResultDto> DeleteMacro(Guid macroId);
        CommandResult<MacroDefinitionDto> GetMacro(Guid macroId);
    }
}
