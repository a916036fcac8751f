using System;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.Core.Models.Macros
{
    /// <summary>
    /// A macro action named by a macro's ActionAQN: the text it gives for the selections, and what it changes on
    /// the visit when the macro runs. An action that does neither keeps the defaults (no value, no change).
    /// </summary>
    public partial class MacroActionBase
    {
        public virtual MacroActionValueDto GetMacroActionValue(ObjectContext objectContext, ActionValueParameters valueParameters)
        {
            return null;
        }

        public virtual void ProcessMacroAction(ObjectContext objectContext, ProcessMacroActionParameters processParameters, MacroExecutionResultDto results)
        {
        }

        /// <summary>The visit in the caller's context; null for an unknown id.</summary>
        protected Visit GetVisit(ObjectContext objectContext, Guid visitUid)
        {
            return visitUid == Guid.Empty ? null : objectContext.GetObjectFromTable<Visit>(visitUid);
        }
    }
}
