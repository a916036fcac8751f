using System;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.FNC
{
    /// <summary>
    /// One group of the medication history: its path (the sort-group labels joined) and its medications;
    /// as a comparer it orders groups by path.
    /// </summary>
    public class PatientMedicationHxSortGroup : IComparer<PatientMedicationHxSortGroup>
    {
        public string path { get; set; }

        public List<RelPatientMedication> patientMedicationList { get; set; } = new List<RelPatientMedication>();

        public int Compare(PatientMedicationHxSortGroup x, PatientMedicationHxSortGroup y)
        {
            return string.Compare(x?.path, y?.path, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
