/*
 * Reads and sets a patient's takes-no-medication state and checks for active medications, each
 * against a Neo object context, with a flag that limits the check to local objects.
 */
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;

namespace cyviRix.Prm.Client.Interfaces.Util
{
    public interface IPrmPatientHistoryUtil
    {
          PatientHistory GetPatientTakesNoMedication(ObjectContext objectContext, Guid patientUid, bool checkLocalObjectsOnly);
          /// <summary>
          /// Takes two callbacks named for before and after a medication reload: a plain Action,
          /// and one that receives a RelPatientMedication list.
          /// </summary>
          bool HasActiveMeds(ObjectContext objectContext, Guid patientUid, Guid visitUid, NeoDate visitDate, Action beforeReloadMeds, Action<IEntityObjectList<RelPatientMedication>> afterReloadMeds, bool useLocalObjectsOnly);
          bool PatientTakesNoMedication(ObjectContext objectContext, Guid patientUid, bool checkLocalObjectsOnly);
          void SetPatientTakesNoMedication(ObjectContext objectContext, Guid patientUid, Guid visitUid, Visit visit, NeoDate visitDate, bool patientTakesNoMedication, Action beforeReloadMeds, Action<IEntityObjectList<RelPatientMedication>> afterReloadMeds, bool useLocalObjectsOnly);

    }
}
