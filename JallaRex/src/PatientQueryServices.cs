/*
 * Defines patient queries as virtual methods that each return null here, so subclasses override
 * the ones they serve; IsOverridden lets callers ask by name whether the runtime type declares a
 * method.
 */
using System;
using System.Collections.Generic;

namespace JallaRex
{
    public class PatientQueryServices
    {
        public virtual PatientInfo GetPatientInfo(string patientId)
        {
            return null;
        }

        public virtual IEnumerable<PatientInfo> GetAllPatients()
        {
            return null;
        }

        public virtual IEnumerable<PatientInfo> FindPatients(string lastname, string firstname, string middlename, string patientId, DateTime? DOB)
        {
            return null;
        }

        public virtual IEnumerable<PatientInfo> FindPatients(string searchString)
        {
            return null;
        }

        public virtual IEnumerable<PatientInfo> GetCheckedInPatients()
        {
            return null;
        }

        public virtual IEnumerable<Tuple<string, PatientInfo>> GetWorkOrders()
        {
            return null;
        }
        
        public virtual IEnumerable<PatientInfo> GetPatientsWithOpenReports()
        {
            return null;
        }

        public virtual IEnumerable<PatientInfo> GetPatientsWithReports()
        {
            return null;
        }

        public virtual string GetCCD(string patientId)
        {
            return null;
        }

        public virtual System.Object GetDatum(string patientId , string datumName)
        {
            return null;
        }

        /// <summary>
        /// Looks up the public method by name on the runtime type and returns true only if that
        /// exact type declares it: an override in an intermediate class gives false, a plain
        /// PatientQueryServices instance gives true, and overloaded names such as FindPatients make
        /// GetMethod throw AmbiguousMatchException.
        /// </summary>
        internal bool IsOverridden(string methodname)
        {
            return GetType().GetMethod(methodname).DeclaringType == GetType();
        }
    }
}
