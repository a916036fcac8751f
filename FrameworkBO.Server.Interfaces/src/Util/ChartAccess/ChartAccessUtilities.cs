/*
 * Server task that, for one user, lists which of the given patients have restricted charts, each
 * with the visits still hidden from that user. Execute unpacks its argument array by position and
 * passes it to LoadOnlyRestrictedPatientAndVisitUids. That method asks the GetRestrictedPatients
 * procedure for the restricted patients. It then drops the broken-glass patients and collects each
 * remaining patient's visits through one object context, which is disposed before the list is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util.ChartAccess
{
    /// <summary>
    /// Server task answering which charts and visits are restricted for a user. Args, in order:
    /// user uid, patient uids, broken-glass patient uids, broken-glass visit uids.
    /// </summary>
    public class ChartAccessUtilities : ISyncTask
    {
        public object Execute(IDBContext dbContext, object[] args)
        {
            // The casts follow the argument order exactly: a short array throws
            // IndexOutOfRangeException and a wrong type throws InvalidCastException; args[1] must
            // not be null because FetchRestrictedPatients enumerates it.
            return LoadOnlyRestrictedPatientAndVisitUids(dbContext, (Guid)args[0], (List<Guid>)args[1], (List<Guid>)args[2], (List<Guid>)args[3]);
        }

        public RestrictedPatientList LoadOnlyRestrictedPatientAndVisitUids(IDBContext dbContext, Guid userUid, List<Guid> patientUids, List<Guid> brokenGlassPatientUids, List<Guid> brokenGlassVisitUids)
        {
            RestrictedPatientList list = new RestrictedPatientList();
            using (ObjectContext context = dbContext.GetObjectContext(typeof(ChartAccessUtilities).Name, true))
            {
                foreach (cyviRix.Prm.BusinessObject.Patient patient in FetchRestrictedPatients(context, userUid, patientUids))
                {
                    // A broken-glass patient is left out of the result entirely rather than listed
                    // as unrestricted; a null list means no patient was unlocked.
                    if (brokenGlassPatientUids != null && brokenGlassPatientUids.Contains(patient.PersonUid)) continue;
                    RestrictedPatient restricted = new RestrictedPatient { PatientUid = patient.PersonUid, IsPatientRestricted = true };
                    foreach (Visit visit in new VisitFactory(context).Find("PatientUid = {0}", patient.PersonUid))
                    {
                        // For example, a patient with visits A and B where B is in the
                        // broken-glass list yields RestrictedVisitUids = [A]; a null list keeps
                        // every visit.
                        if (brokenGlassVisitUids == null || !brokenGlassVisitUids.Contains(visit.VisitUid))
                            restricted.RestrictedVisitUids.Add(visit.VisitUid);
                    }
                    list.Add(restricted);
                }
            }
            return list;
        }

        public RestrictedPatientList LoadOnlyRestrictedObsservationOrderUids(IDBContext dbContext, Guid userUid, List<Guid> patientUids, List<Guid> brokenGlassPatientUids, List<Guid> brokenGlassVisitUids)
        {
            // Returns exactly the patient and visit result; no RestrictedObservationOrderUids are
            // filled here.
            return LoadOnlyRestrictedPatientAndVisitUids(dbContext, userUid, patientUids, brokenGlassPatientUids, brokenGlassVisitUids);
        }

        /// <summary>The patients of the list this user is restricted from (GetRestrictedPatients).</summary>
        public static IEntityObjectList<cyviRix.Prm.BusinessObject.Patient> FetchRestrictedPatients(ObjectContext context, Guid userUid, List<Guid> patientUids)
        {
            // Each uid is appended in its default string form into one value passed as
            // @in_SelectedPatientUids; an empty list sends an empty string.
            StringBuilder sbPatientUids = new StringBuilder();
            foreach (Guid patientUid in patientUids)
                sbPatientUids.AppendFormat("{0}", patientUid);
            return new PatientFactory(context).FetchEntityList("GetRestrictedPatients", "@in_UserUid", userUid.ToString(), "@in_SelectedPatientUids", sbPatientUids.ToString());
        }
    }
}
