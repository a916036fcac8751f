using System;
using AppService.Core.Models.FND.FndPatientVitals;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.FrameworkBO.Interfaces.Patients;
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

        /// <summary>
        /// The patient's recent vitals as laid out by the observation setting of a custom vitals panel
        /// (observationCustomUserUid); a failure when the chart is restricted or the panel has no setting.
        /// </summary>
        protected CommandResult<FndPatientVitalsDto> GetVitalsForPanel(IFndRelObservationCustomUserService relObservationCustomUserService,
            IChartAccessUtility chartAccessUtility, IPatientVitalsService patientVitalsService, ObjectContext objectContext,
            ActionValueParameters valueParameters, Guid observationCustomUserUid)
        {
            if (chartAccessUtility.GetRestrictedPatient(valueParameters.PatientUid) != Guid.Empty)
            {
                return CommandResult.Failure<FndPatientVitalsDto>("The patient's chart is restricted.");
            }

            var setting = new ListObservationDefaultSettingFactory(objectContext).FindFirst("ObservationCustomUserUid = {0}", observationCustomUserUid);
            if (setting == null)
            {
                return CommandResult.Failure<FndPatientVitalsDto>("The vitals panel has no observation setting.");
            }

            var vitals = patientVitalsService.GetRecentPatientVitalsResults(objectContext, valueParameters.PatientUid, setting.ObservationDefaultSettingUid);
            return CommandResult.Success(new FndPatientVitalsDto { Vitals = vitals });
        }
    }
}
