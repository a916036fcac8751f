/*
 * Turns a list of selected observation value ids into macro text, one line per id, formatted as
 * 'name: value (date)'. Each id is looked up with the caller's context, and ids whose lookup fails
 * are skipped silently. Running the macro in the results window does nothing.
 */
using AppService.Core.Models.LabResults;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using System;
using cyviRix.FrameworkBO.Interfaces.FND;
using AppService.Frameworks.Validation;
using System.Text;
using AppService.Core.Models.Macros;
using Neo.Core;
using cyviRix.Framework.CustomAttributes;

namespace AppService.DataAccessLayer.FND.Macros.Actions
{
    /// <summary>
    /// vHx and uHx get the value from the most recently collected vital
    /// </summary>
    [InstanceType(ClassName = "HxVitalMacroAction", InstanceId = "AppService.DataAccessLayer.FND.Macros.Actions.HxVitalMacroAction")]
    public class HxVitalMacroAction : MacroActionBase
    {

        readonly IFndObservationValueService fndObservationValueService;
        readonly IAppServerDbContext dbContextProvider;

        public HxVitalMacroAction(IFndObservationValueService FndObservationValueService, IAppServerDbContext dbContextProvider)
        {
            this.fndObservationValueService = FndObservationValueService;
            this.dbContextProvider = dbContextProvider;
        }

        public override MacroActionValueDto GetMacroActionValue(ObjectContext objectContext, ActionValueParameters valueParameters)
        {
            StringBuilder result = new StringBuilder();
            // Each selection uid is treated as an observation value id, and the lines follow the
            // selection order.
            foreach (Guid observationId in valueParameters.SelectionUids)
            {
                CommandResult<ObservationValueDto> r = fndObservationValueService.GetObservationValue(objectContext, observationId);
                if (r.IsSuccess)
                {
                    ObservationValueDto ovdto = r.Result;
                    string observationValueName;
                    // A null or empty Description gives '(name missing)'. A label ending in '
                    // (kg)', ' (cm)' or ' (C)' is cut at its last space, so 'Temperature (C)' is
                    // written as 'Temperature'.
                    if (!string.IsNullOrEmpty(ovdto.Description)) 
                    {
                        if (ovdto.Description.EndsWith(" (kg)") || ovdto.Description.EndsWith(" (cm)") || ovdto.Description.EndsWith(" (C)"))
                        {
                            int lastSpace = ovdto.Description.LastIndexOf(' ');
                            observationValueName = ovdto.Description.Substring(0, lastSpace);
                        }
                        else
                        {
                            observationValueName = ovdto.Description;
                        }
                    }
                    else
                    {
                        observationValueName = "(name missing)";
                    }
                    // The date part is added only when ObservationDate has a value and uses the
                    // current culture's short date format; every line ends in a newline.
                    result.Append(observationValueName + ": " + ovdto.ValueDesc
                        + (ovdto.ObservationDate.HasValue ? " (" + ovdto.ObservationDate.Value.ToShortDateString() + ")\n" : "\n"));
                }
            }
            // An empty selection, or lookups that all fail, return an empty string with the
            // ProcessText action.
            return new MacroActionValueDto
            {
                Value = result.ToString(),
                Action = MacroActionValueDto.Actions.ProcessText
            };
        }

        public override void ProcessMacroAction(ObjectContext objectContext, ProcessMacroActionParameters processParameters, MacroExecutionResultDto results)
        {
            // not run in results window
        }
    }
}
