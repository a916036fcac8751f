/*
 * Expands one macro definition into one entry per vital-sign row of the patient's visit that has
 * observation values. Each entry selects one or up to three observation value ids from that row.
 * Vitals come from a single GetPatientVitals call on the caller's object context, which is given
 * the copy-restricted visit ids. Each entry copies the macro, is named after its row and gets a
 * new TransientUXId. Rows that yield no usable observation are left out, and a failed or empty
 * fetch gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Services.Users;
using AppService.Core.Models.Macros;
using AppService.Frameworks.Validation;
using cyviRix.Framework.CustomAttributes;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND.Macros;
using Neo.Core;
using FrameworkBO.Server.Interfaces.FND;

namespace AppService.DataAccessLayer.FND.Macros.PreProcess
{
    [InstanceType(ClassName = "HxVitalMacroPreProcessor", InstanceId = "AppService.DataAccessLayer.FND.Macros.PreProcess.HxVitalMacroPreProcessor")]
    public class HxVitalMacroPreProcessor : IMacroPreProcessor
    {
        private readonly ICurrentUserContext currentUserContext;
        private readonly IDelegateSecurityService delegateSecurityService;
        private readonly IChartAccessUtility chartAccessUtilities;
        private readonly IFndPatientVitalsService fndPatientVitalsService;

        public HxVitalMacroPreProcessor(
            ICurrentUserContext currentUserContext,
            IDelegateSecurityService delegateSecurityService,
            IChartAccessUtility chartAccessUtilities,
            IFndPatientVitalsService fndPatientVitalsService)
        {
            this.currentUserContext = currentUserContext;
            this.delegateSecurityService = delegateSecurityService;
            this.chartAccessUtilities = chartAccessUtilities;
            this.fndPatientVitalsService = fndPatientVitalsService;
        }

        public List<MacroDefinitionDto> PreProcess(ObjectContext objectContext, MacroDefinitionDto macro, MacroGetDto macroGetDto)
        {
            // PatientId and VisitId must be GUID strings; Guid.Parse throws otherwise.
            Guid patientUid = Guid.Parse(macroGetDto.PatientId);
            Guid visitUid = Guid.Parse(macroGetDto.VisitId);
            List<MacroDefinitionDto> results = new List<MacroDefinitionDto>();
            // Only the exact name "hxvital" (any casing) takes the single latest observation; any
            // other name takes up to three. For example, "HxVital" gives a limit of 1, and
            // "hxvital3" gives 3.
            bool copyLatest = string.Compare(macro.Name, "hxvital", true) == 0;

            Guid securedPatientUid = this.chartAccessUtilities.GetRestrictedPatient(patientUid);
            List<Guid> copyRestrictedUids = this.chartAccessUtilities.GetCopyRestrictedVisitUids;

            // The copy-restricted visit ids are passed together with the patient and visit. A
            // failed call, a null result or zero rows returns the empty list.
            var vitalsResult = this.fndPatientVitalsService.GetPatientVitals(objectContext, 10, copyRestrictedUids, patientUid, null, visitUid, null);
            if (!vitalsResult.IsSuccess)
            {
                return results;
            }

            var patientVitalsResult = vitalsResult.Result;
            if (patientVitalsResult == null || patientVitalsResult.Vitals.Rows.Count() == 0)
            {
                return results;
            }

            var vitalRows = patientVitalsResult.Vitals.Rows;

            foreach (var vitalRow in vitalRows)
            {
                if (vitalRow.HasObservationValues)
                {
                    var result = new MacroDefinitionDto(macro);

                    result.Name = macro.Name + ":" + vitalRow.Name;
                    result.Description = copyLatest ? "Adds latest observation using the name '" + vitalRow.Name + "'" : "Adds last 3 observations using the name '" + vitalRow.Name + "'";
                    result.TransientUXId = Guid.NewGuid().ToString();

                    var observationValueIds = new List<string>();
                    int observationIndex = 0;
                    // Observations are taken in the order the row supplies them, and only those
                    // with a MetricValue1 count toward the limit. For example, with the limit of
                    // three and values at positions 0, 2, 3 and 5, the ids from 0, 2 and 3 are
                    // taken and the loop stops.
                    foreach (var observation in vitalRow.Observations)
                    {
                        if (observation.MetricValue1 != null)
                        {
                            observationValueIds.Add(observation.ObservationValueId.ToString());
                            if (++observationIndex >= (copyLatest ? 1 : 3))
                            {
                                break;
                            }
                        }
                    }

                    // A row flagged as having observation values but with no MetricValue1 set
                    // produces no entry.
                    if (observationValueIds.Count > 0)
                    {
                        result.SelectionIds = observationValueIds;
                        results.Add(result);
                    }
                }
            }

            return results;
        }
    }
}
