using System;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Financials.Writeoff
{
    public static class PatientStatusModel
    {
        /// <summary>
        /// Links each given status to the patient unless the patient already has it. A null list or an
        /// empty patient uid does nothing; the links are only created in the factory's context.
        /// </summary>
        public static void CreateNewPatientStatusesForPatient(RelPatientStatusFactory factory, List<Guid> newPatientStatusUids, Guid patientUid)
        {
            if (newPatientStatusUids == null) { return; }
            if (patientUid == Guid.Empty) { return; }

            var relPatientStatuses = factory.Find("PatientUid = {0}", patientUid);
            foreach (Guid newPatientStatusUid in newPatientStatusUids)
            {
                bool alreadyDefined = false;
                for (int i = 0; i < relPatientStatuses.Count; i++)
                {
                    if (newPatientStatusUid == relPatientStatuses[i].PatientStatusUid)
                    {
                        alreadyDefined = true;
                    }
                }
                if (!alreadyDefined)
                {
                    RelPatientStatus newRelPatientStatus = factory.CreateObject();
                    newRelPatientStatus.PatientUid = patientUid;
                    newRelPatientStatus.PatientStatusUid = newPatientStatusUid;
                }
            }
        }
    }
}
