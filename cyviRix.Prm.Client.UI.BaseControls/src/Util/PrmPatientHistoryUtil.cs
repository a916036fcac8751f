/*
 * Implements IPrmPatientHistoryUtil by forwarding each call unchanged to the matching static
 * method on PatientHistory. Callers can then reach the patient's "takes no medication" flag and
 * active-medication checks through an interface instead of the static class. No state is kept
 * here: the object context, patient and visit identifiers, callbacks and local-only flags pass
 * straight through.
 */
using Neo.Core;
using System;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces.Util;

namespace cyviRix.Prm.Client.UI.BaseControls.Util
{
    public class PrmPatientHistoryUtil : IPrmPatientHistoryUtil
    {
        public PatientHistory GetPatientTakesNoMedication(ObjectContext objectContext, Guid patientUid, bool checkLocalObjectsOnly)
        {
            return PatientHistory.GetPatientTakesNoMedication(objectContext, patientUid, checkLocalObjectsOnly);
        }
        
        /// <summary>
        /// The reload callbacks go to PatientHistory as given; whether and when they run is decided
        /// there.
        /// </summary>
        public bool HasActiveMeds(ObjectContext objectContext, Guid patientUid, Guid visitUid, NeoDate visitDate, Action beforeReloadMeds, Action<IEntityObjectList<RelPatientMedication>> afterReloadMeds, bool useLocalObjectsOnly)
        {
            return PatientHistory.HasActiveMeds(objectContext, patientUid, visitUid, visitDate, beforeReloadMeds, afterReloadMeds, useLocalObjectsOnly);
        }

        public bool PatientTakesNoMedication(ObjectContext objectContext, Guid patientUid, bool checkLocalObjectsOnly)
        {
            return PatientHistory.PatientTakesNoMedication(objectContext, patientUid, checkLocalObjectsOnly);
        }

        /// <summary>
        /// Both visitUid and visit are passed along as given; this wrapper does not check that they
        /// match.
        /// </summary>
        public void SetPatientTakesNoMedication(ObjectContext objectContext, Guid patientUid, Guid visitUid,
            Visit visit, NeoDate visitDate, bool patientTakesNoMedication,
            Action beforeReloadMeds, Action<IEntityObjectList<RelPatientMedication>> afterReloadMeds, bool useLocalObjectsOnly)
        {
            PatientHistory.SetPatientTakesNoMedication(objectContext, patientUid, visitUid, visit, visitDate, patientTakesNoMedication,
                beforeReloadMeds, afterReloadMeds, useLocalObjectsOnly);
        }
    }
}
