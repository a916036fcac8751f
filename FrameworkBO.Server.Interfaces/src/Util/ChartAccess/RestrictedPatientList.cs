using System;
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.FrameworkBO.Util.ChartAccess
{
    /// <summary>
    /// What one patient's chart hides from the current user: the chart itself, visits,
    /// medications, procedures, diagnoses, private entries and observation orders.
    /// </summary>
    [Serializable]
    public class RestrictedPatient
    {
        public Guid PatientUid { get; set; }
        public bool IsPatientRestricted { get; set; }
        public List<Guid> RestrictedVisitUids { get; set; } = new List<Guid>();
        public List<Guid> PrivateVisitUids { get; set; } = new List<Guid>();
        public List<Guid> RestrictedRelVisitMedicationUids { get; set; } = new List<Guid>();
        public List<Guid> PrivateRelVisitMedicationUids { get; set; } = new List<Guid>();
        public List<Guid> RestrictedProcedureUids { get; set; } = new List<Guid>();
        public List<string> RestrictedDiagnosisCodes { get; set; } = new List<string>();
        public List<Guid> RestrictedObservationOrderUids { get; set; } = new List<Guid>();

        public bool IsRestrictedVisitUid(Guid visitUid)
        {
            return RestrictedVisitUids.Contains(visitUid);
        }
    }

    /// <summary>The restrictions of several patients, as the server task answers them.</summary>
    [Serializable]
    public class RestrictedPatientList : List<RestrictedPatient>
    {
        public RestrictedPatient GetPatient(Guid patientUid)
        {
            return Find(p => p.PatientUid == patientUid);
        }

        public List<Guid> RestrictedPatientUids => this.Where(p => p.IsPatientRestricted).Select(p => p.PatientUid).ToList();

        public List<Guid> RestrictedVisitUids => this.SelectMany(p => p.RestrictedVisitUids).ToList();
    }
}
