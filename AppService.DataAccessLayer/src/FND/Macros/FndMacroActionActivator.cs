using System;
using AppService.Core.Models.Macros;
using AppService.Core.Repositories.FND.Macros;
using cyviRix.Framework.Interfaces;
using Neo.Core;

namespace AppService.DataAccessLayer.FND.Macros
{
    /// <summary>
    /// Creates the macro action a macro names by its assembly-qualified type name (through the container, so the
    /// action gets its services) and runs it.
    /// </summary>
    public class FndMacroActionActivator : IFndMacroActionActivator
    {
        private readonly ICompositionRoot _compositionRoot;

        public FndMacroActionActivator(ICompositionRoot compositionRoot)
        {
            _compositionRoot = compositionRoot;
        }

        /// <summary>
        /// A macro without an action does nothing; an action type that can't be found is reported in the errors.
        /// </summary>
        public void ProcessActionAQN(ObjectContext objectContext, ProcessMacroActionParameters processParameters, MacroExecutionResultDto results)
        {
            if (string.IsNullOrWhiteSpace(processParameters.ActionAqn))
            {
                return;
            }

            var actionType = Type.GetType(processParameters.ActionAqn, false);
            if (actionType == null || !typeof(MacroActionBase).IsAssignableFrom(actionType))
            {
                results.Errors?.Add($"Unable to find macro action {processParameters.ActionAqn} for macro {processParameters.MacroName}");
                return;
            }

            var action = (MacroActionBase)_compositionRoot.GetInstance(actionType);
            action.ProcessMacroAction(objectContext, processParameters, results);
        }
    }
}
