/*
 * Expands one macro definition into one entry per custom observation panel for which at least one
 * observation has a non-empty value description. Only the patient and visit in the request are
 * considered. Panels come from the custom-user observation service. For each panel, vitals are
 * fetched through the base class's GetVitalsForPanel in a fresh object context, and observation
 * values are looked up in that same context. Each entry copies the macro, is named after the
 * panel, carries the panel id as its only selection id, and gets a new TransientUXId. A failed or
 * empty panel list yields an empty list, not an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Macros;
using AppService.Core.Models.Patients.Results;
using AppService.Frameworks.Validation;
using cyviRix.Framework.CustomAttributes;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.FrameworkBO.Interfaces.FND.Macros;
using cyviRix.FrameworkBO.Interfaces.Patients;
using Neo.Core;

namespace AppService.DataAccessLayer.FND.Macros.PreProcess
{
    [InstanceType(ClassName = "HxPanelVitalMacroPreProcessor", InstanceId = "AppService.DataAccessLayer.FND.Macros.PreProcess.HxPanelVitalMacroPreProcessor")]
    public class HxPanelVitalMacroPreProcessor : MacroActionBase, IMacroPreProcessor
    {
        private readonly IFndObservationValueService fndObservationValueService;
        private readonly IChartAccessUtility chartAccessUtilities;
        private readonly IFndObservationCustomUserService fndObservationCustomUserService;
        private readonly IFndRelObservationCustomUserService fndRelObservationCustomUserService;
        private readonly IPatientVitalsService patientVitalsService;
        private readonly IAppServerDbContext dbContextProvider;

        public HxPanelVitalMacroPreProcessor(
            IFndObservationValueService FndObservationValueService,
            IChartAccessUtility chartAccessUtilities,
            IFndObservationCustomUserService fndObservationCustomUserService,
            IFndRelObservationCustomUserService FndRelObservationCustomUserService,
            IPatientVitalsService patientVitalsService,
            IAppServerDbContext dbContextProvider)
        {
            this.fndObservationValueService = FndObservationValueService;
            this.chartAccessUtilities = chartAccessUtilities;
            this.fndObservationCustomUserService = fndObservationCustomUserService;
            this.fndRelObservationCustomUserService = FndRelObservationCustomUserService;
            this.patientVitalsService = patientVitalsService;
            this.dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// PatientId and VisitId must be GUID strings; Guid.Parse throws on null or malformed input
        /// before anything is read.
        /// </summary>
        public List<MacroDefinitionDto> PreProcess(ObjectContext objectContext, MacroDefinitionDto macro, MacroGetDto macroGetDto)
        {
            Guid patientUid = Guid.Parse(macroGetDto.PatientId);
            Guid visitUid = Guid.Parse(macroGetDto.VisitId);
            List<MacroDefinitionDto> results = new List<MacroDefinitionDto>();
            // Case-insensitive exact match, so "HxPanelVital" counts but any other name does not.
            // The flag only picks between the two description texts below.
            bool copyPanelVitals = string.Compare(macro.Name, "hxpanelvital", true) == 0;

            Guid securedPatientUid = this.chartAccessUtilities.GetRestrictedPatient(patientUid);
            List<Guid> copyRestrictedUids = this.chartAccessUtilities.GetCopyRestrictedVisitUids;

            // A failed call or a null or empty panel list returns the still-empty results list
            // rather than a failure result.
            CommandResult<List<Core.Models.FND.Observation.FndObservationCustomUserDto>> customPanelResult = this.fndObservationCustomUserService.GetList(objectContext, Guid.Empty);
            if (!customPanelResult.IsSuccess)
            {
                return results;
            }

            List<Core.Models.FND.Observation.FndObservationCustomUserDto> customPanelResults = customPanelResult.Result;
            if (customPanelResults == null || customPanelResults.Count() == 0)
            {
                return results;
            }

            // Built once and reused for every panel; only the panel id changes between
            // GetVitalsForPanel calls.
            var macroActionValueAttributes = new ActionValueParameters.Builder()
                .MacroName(macro.Name)
                .PatientUid(patientUid)
                .VisitUid(visitUid)
                .ActionAqn(macro.ActionAQN)
                .Build();

            foreach (var customPanel in customPanelResults)
            {
                // Each panel gets its own context, disposed after that panel, instead of the
                // objectContext passed in. A failed vitals result or a null result just moves on
                // to the next panel.
                using (var context = this.dbContextProvider.GetDefaultObjectContext("HxPanelVitalMacroPreProcessor"))
                {
                    var result = base.GetVitalsForPanel(this.fndRelObservationCustomUserService, this.chartAccessUtilities, this.patientVitalsService, context, macroActionValueAttributes, customPanel.ObservationCustomUserId);
                    if (result.IsSuccess)
                    {
                        var results2 = result.Result;
                        if (results2 != null)
                        {
                            bool vitalsFound = false;
                            // Scans rows and their observations until the first value with a
                            // non-empty ValueDesc. One hit is enough to list the panel, so both
                            // loops break and each panel yields at most one entry.
                            foreach (VitalRow vitalRow in results2.Vitals.Rows)
                            {
                                foreach (var observation in vitalRow.Observations)
                                {
                                    // Observations without a value id are skipped without a
                                    // lookup; a failed lookup is skipped the same way.
                                    if (observation.ObservationValueId.HasValue)
                                    {
                                        var observationValueResult = this.fndObservationValueService.GetObservationValue(context, observation.ObservationValueId.Value);
                                        if (observationValueResult.IsSuccess && !string.IsNullOrEmpty(observationValueResult.Result.ValueDesc))
                                        {
                                            var result2 = new MacroDefinitionDto(macro);

                                            // For example, macro "hxpanelvital" and panel "Adult"
                                            // give the name "hxpanelvital:Adult".
                                            result2.Name = macro.Name + ":" + customPanel.Name;
                                            result2.Description = copyPanelVitals ? "Adds latest set of observations from custom panel named '" + customPanel.Name + "'" : "Adds last 3 observation sets from custom panel named '" + customPanel.Name + "'";
                                            result2.TransientUXId = Guid.NewGuid().ToString();

                                            // The single selection id is the panel id, not an
                                            // observation value id.
                                            result2.SelectionIds = new List<string> { customPanel.ObservationCustomUserId.ToString() };
                                            results.Add(result2);
                                            vitalsFound = true;

                                            break;
                                        }
                                    }
                                }

                                if (vitalsFound)
                                {
                                    break;
                                }
                            }

                            continue;
                        }
                    }
                }
            }

            return results;
        }
    }
}
