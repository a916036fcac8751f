/*
 * Builds macro text from a patient's vitals panels. For each selected vital type, it fetches panel
 * rows through GetVitalsForPanel in a fresh context. It then looks up each row's observation
 * values and appends one line per value as 'name: value (date)'. Macros whose name begins with
 * 'hxpanelvital' take one usable observation per row, and other names take up to three, with rows
 * in that mode separated by a blank line. Running the macro in the results window does nothing.
 */
using AppService.Core.Models.FND.FndPatientVitals;
using AppService.Core.Models.LabResults;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using System;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.FrameworkBO.Interfaces.Patients;
using AppService.Frameworks.Validation;
using System.Text;
using AppService.Core.Models.Macros;
using Neo.Core;
using cyviRix.Framework.CustomAttributes;

namespace AppService.DataAccessLayer.FND.Macros.Actions
{
    /// <summary>
    /// xHx (panel vitals) get their value from latest observation
    /// vHx will use last three for issue properly formatted result.
    /// </summary>
    [InstanceType(ClassName = "HxPanelVitalMacroAction", InstanceId = "AppService.DataAccessLayer.FND.Macros.Actions.HxPanelVitalMacroAction")]
    public class HxPanelVitalMacroAction : MacroActionBase
    {
        readonly IPatientVitalsService patientVitalsService;
        readonly IFndObservationValueService fndObservationValueService;
        readonly IFndRelObservationCustomUserService fndRelObservationCustomUserService;
        readonly IChartAccessUtility chartAccessUtilities;
        readonly IAppServerDbContext dbContextProvider;

        public HxPanelVitalMacroAction(IPatientVitalsService PatientVitalsService,
                                       IFndObservationValueService FndObservationValueService,
                                       IFndRelObservationCustomUserService FndRelObservationCustomUserService,
                                       IChartAccessUtility chartAccessUtilities,
                                       IAppServerDbContext dbContextProvider)
        {
            this.patientVitalsService = PatientVitalsService;
            this.fndObservationValueService = FndObservationValueService;
            this.fndRelObservationCustomUserService = FndRelObservationCustomUserService;
            this.chartAccessUtilities = chartAccessUtilities;
            this.dbContextProvider = dbContextProvider;
        }

        public override MacroActionValueDto GetMacroActionValue(ObjectContext objectContext, ActionValueParameters valueParameters)
        {
            StringBuilder result = new StringBuilder();
            // Each vital type id in SelectionUids is handled on its own; a failed or empty vitals
            // result just adds nothing for that type.
            foreach (Guid vitalTypeId in valueParameters.SelectionUids)
            {
                // A new context is opened for each vital type and used for both the panel and the
                // observation-value lookups, instead of the objectContext passed in.
                using (ObjectContext ctx = dbContextProvider.GetDefaultObjectContext("HxPanelVitalMacroAction"))
                {   // get vitals data for vital type
                    CommandResult<FndPatientVitalsDto> vitalsResult = GetVitalsForPanel(fndRelObservationCustomUserService,
                                                                                        chartAccessUtilities,
                                                                                        patientVitalsService,
                                                                                        ctx,
                                                                                        valueParameters,
                                                                                        vitalTypeId);
                    if (vitalsResult.IsSuccess)
                    {
                        var vitalsResults = vitalsResult.Result;
                        if (vitalsResults != null)
                        {
                            // A case-insensitive prefix check in the current culture. For example,
                            // 'HxPanelVital' gives latestOnly = true, so each row contributes at
                            // most one line, while any other macro name allows three.
                            bool latestOnly = valueParameters.MacroName.StartsWith("hxpanelvital", true, System.Globalization.CultureInfo.CurrentCulture);
                            foreach (var vitalsRow in vitalsResults.Vitals.Rows)
                            {   // should generate macroActionValue for each row 
                                MacroDefinitionDto m = new MacroDefinitionDto
                                {
                                    Name = valueParameters.MacroName + ":" + vitalsRow.Name
                                };
                                m.Description = latestOnly ? "Adds latest observation using the name '" + vitalsRow.Name + "'" :
                                                               "Adds last 3 observations using the name '" + vitalsRow.Name + "'";
                                m.TransientUXId = Guid.NewGuid().ToString();
                                // Counts only observations that produced a line. Entries with no
                                // value id, a failed lookup or an empty ValueDesc are skipped
                                // without counting, so the limit applies to usable values.
                                int observationNumber = 0;
                                foreach (var obs in vitalsRow.Observations)
                                {
                                    if (obs.ObservationValueId != null)
                                    {   // get observation value record
                                        CommandResult<ObservationValueDto> ovResult = 
                                            this.fndObservationValueService.GetObservationValue(ctx, obs.ObservationValueId.Value);
                                        if (ovResult.IsSuccess)
                                        {
                                            if (!string.IsNullOrEmpty(ovResult.Result.ValueDesc))
                                            {
                                                var observationValue = ovResult.Result;
                                                // In multi-observation mode, the first usable value
                                                // of a row is preceded by an extra newline when text
                                                // already exists, which leaves a blank line between
                                                // rows.
                                                if (!latestOnly && observationNumber == 0)
                                                {
                                                    if(result.Length > 0)
                                                    {
                                                        result.Append("\n");
                                                    }
                                                }
                                                string observationValueName;
                                                // Strips a trailing kg, cm or C unit from the label
                                                // by cutting at the last space, so 'Weight (kg)'
                                                // becomes 'Weight'. A null Description becomes
                                                // '(name missing)', while an empty one is kept,
                                                // giving a line that starts with ': '.
                                                if (observationValue.Description != null
                                                    && (observationValue.Description.EndsWith(" (kg)")
                                                    || observationValue.Description.EndsWith(" (cm)")
                                                    || observationValue.Description.EndsWith(" (C)")))
                                                {


                                                    int lastSpace = observationValue.Description.LastIndexOf(' ');
                                                    observationValueName = observationValue.Description.Substring(0, lastSpace);

                                                }
                                                else
                                                {
                                                    observationValueName = observationValue.Description ?? "(name missing)";
                                                }

                                                // Each value ends with a newline; the date, when
                                                // present, uses the current culture's short date
                                                // format.
                                                result.Append(observationValueName + ": " + observationValue.ValueDesc +
                                                    (observationValue.ObservationDate != null ?
                                                    " (" + observationValue.ObservationDate.Value.ToShortDateString() + ")\n" : "\n"));
                                                // With latestOnly, the first counted observation
                                                // ends the row; otherwise the third does.
                                                // Observations are taken in the order the row lists
                                                // them.
                                                if (++observationNumber >= (latestOnly ? 1 : 3))
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Value is all the lines joined, or an empty string if nothing was found, returned
            // with the ProcessText action.
            return new MacroActionValueDto
            {
                Value = result.ToString(),
                Action = MacroActionValueDto.Actions.ProcessText
            };
        }

        /// <summary>
        /// Left empty: this action contributes only text, through GetMacroActionValue.
        /// </summary>
        public override void ProcessMacroAction(ObjectContext objectContext, ProcessMacroActionParameters processParameters, MacroExecutionResultDto results)
        {
            // not run in results window
        }
    }
}
