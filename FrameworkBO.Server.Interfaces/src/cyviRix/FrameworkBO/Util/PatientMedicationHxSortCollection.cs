using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.FrameworkBO.FNC;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// The medication history grouped by up to three sort groups of the history filter
    /// (PatientMedicationHxSortCriteria): each sort group names a column of the medication (or "Active" /
    /// "Maintenance"), and a group's path is the medication's values of them joined with '|'. The filter's
    /// active and maintenance settings leave medications out.
    /// </summary>
    public class PatientMedicationHxSortCollection
    {
        private const char PathSeparator = '|';
        private readonly DateTime viewDate;
        private readonly string[] sortGroups;
        private readonly bool? filterActive;
        private readonly bool? filterMaintenance;

        public List<PatientMedicationHxSortGroup> drugGroup = new List<PatientMedicationHxSortGroup>();

        public PatientMedicationHxSortCollection(DateTime viewDate, string sortGroup0, string sortGroup1, string sortGroup2, bool? filterActive, bool? filterMaintenance)
        {
            this.viewDate = viewDate;
            sortGroups = new[] { sortGroup0, sortGroup1, sortGroup2 }.Where(g => !string.IsNullOrEmpty(g)).ToArray();
            this.filterActive = filterActive;
            this.filterMaintenance = filterMaintenance;
        }

        /// <summary>Whether groups have labels to print: any sort group is set.</summary>
        public bool PrintGroupLabels
        {
            get { return sortGroups.Length > 0; }
        }

        /// <summary>Reads the medications' SIGs (drug, maintenance flag) in one go before they are added.</summary>
        public void PreLoadDrugClass(IEnumerable<RelPatientMedication> list)
        {
            foreach (RelPatientMedication medication in list)
            {
                var sig = medication.MedicationSIG;
            }
        }

        /// <summary>
        /// Puts the medication into the group of its path, unless the filters leave it out (judged on the
        /// medication at the view date; active tells which pass of the caller it comes from).
        /// </summary>
        public void Add(RelPatientMedication med, bool active)
        {
            if (filterActive.HasValue && med.IsActiveDrug(viewDate) != filterActive.Value)
                return;
            if (filterMaintenance.HasValue && IsMaintenance(med) != filterMaintenance.Value)
                return;
            string path = string.Join(PathSeparator.ToString(), sortGroups.Select(g => Label(med, g)));
            PatientMedicationHxSortGroup group = drugGroup.FirstOrDefault(g => g.path == path);
            if (group == null)
            {
                group = new PatientMedicationHxSortGroup { path = path };
                drugGroup.Add(group);
            }
            group.patientMedicationList.Add(med);
        }

        /// <summary>The labels of the group's path from the first level where it differs from the previous path on (indentIndex = level).</summary>
        public IEnumerable<PatientMedicationHxSortItem> getPaths(PatientMedicationHxSortGroup grp, string previousPath)
        {
            if (sortGroups.Length == 0)
                yield break;
            string[] levels = (grp.path ?? string.Empty).Split(PathSeparator);
            string[] previous = string.IsNullOrEmpty(previousPath) ? new string[0] : previousPath.Split(PathSeparator);
            int first = 0;
            while (first < levels.Length && first < previous.Length && levels[first] == previous[first])
                first++;
            for (int level = first; level < levels.Length; level++)
                yield return new PatientMedicationHxSortItem { group = levels[level], indentIndex = level };
        }

        private string Label(RelPatientMedication med, string sortGroup)
        {
            if (string.Equals(sortGroup, "Active", StringComparison.OrdinalIgnoreCase))
                return med.IsActiveDrug(viewDate) ? "Active" : "Inactive";
            if (string.Equals(sortGroup, "Maintenance", StringComparison.OrdinalIgnoreCase))
                return IsMaintenance(med) ? "Maintenance" : "Non-Maintenance";
            object value = med.EntityMap.Columns.Contains(sortGroup) ? med.GetProperty(sortGroup) : null;
            string label = value == null ? string.Empty : value.ToString().Replace(PathSeparator, ' ');
            return label.Length == 0 ? "(none)" : label;
        }

        private static bool IsMaintenance(RelPatientMedication med)
        {
            return med.IsMaintenanceDrug();
        }
    }
}
