/*
 * PreProcess turns one macro definition plus a get request into a list of macro definitions, so
 * one input can yield several outputs.
 */
using System.Collections.Generic;
using AppService.Core.Models.Macros;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.FND.Macros
{
    public interface IMacroPreProcessor
    {
        List<MacroDefinitionDto> PreProcess(ObjectContext objectContext, MacroDefinitionDto macro, MacroGetDto macroGetDto);
    }
}
