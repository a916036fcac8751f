using System;
using System.Collections.Generic;
using cyviRix.Framework.Context;
using cyviRix.Framework.Service;

namespace cyviRix.Prm.BusinessObject
{
    public static class PatientMatching
    {
        // This class uses that legacy PRM sync task implementation for now.  If that legacy task is ever
        // deleted, this new enterprise sync task will kick in now.
        private const string PatientMatchingAQN =
            "cyviRix.Framework.InterfaceEngine.PatientMatchingSyncTask, InterfaceEngine";

        /// <summary>
        /// SSN and birth date are added only when non-empty; the last and first names are always
        /// added, even if null or empty.
        /// </summary>
        public static Dictionary<string, string> CreatePatientMatchTargets(
                string patientSSN,
                string patientLastName,
                string patientFirstName,
                string patientDOB)
        {
            Dictionary<string, string> targets = new Dictionary<string, string>();

            if (!string.IsNullOrEmpty(patientSSN))
                targets["SocialSecurityNumber"] = patientSSN;

            targets["LastName"] = patientLastName;
            targets["FirstName"] = patientFirstName;

            if (!string.IsNullOrEmpty(patientDOB))
                targets["BirthDate"] = patientDOB;

            return targets;
        }

        /// <summary>
        /// Runs the matching task by assembly-qualified name on this machine, against the current
        /// PRM database. Any exception, or a result that cannot be converted, yields false.
        /// </summary>
        public static bool MatchPatient(Guid PersonUid, Dictionary<string, string> targets)
        {
            try
            {
                // The new SyncTaskManager is being used in this call because that legacy task is written in a way that requires a
                // PRM resource in another zone.  Unfortunately, this particular call was/is only made from within a PRM resource in
                // that other zone.
                LegacySyncTaskManager manager = new LegacySyncTaskManager();
                object result = manager.StartServerSyncTask(PatientMatchingAQN, PRMServerContext.Current.PrmDatabase,
                    System.Environment.MachineName, new object[] { PersonUid, targets });

                return Convert.ToBoolean(result);
            }
            catch
            {
            }

            return false;
        }
    }
}
