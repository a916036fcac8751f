using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// One vaccine row on a patient's card: the vaccine's id, name and routine doses, the antigens
    /// it covers, and the history entries filed under it.
    /// </summary>
    public class PatientVaccineDetail
    {
        private List<ImmunizationHistory> histList = new List<ImmunizationHistory>();
        private Guid vaccineUid;
        private string vaccineName;
        private int routineDoses;
        private Neo.Core.IEntityObjectList<RelTypeofVaccineTypeofVaccineElement> antigens;
        private ObjectContext vaccContext;

        /// <summary>
        /// Prints the details.
        /// </summary>
        public void PrintDetails()
        {
            // Writes to the debug output only; release builds without DEBUG drop these calls.
            if (this.vaccineName != null)
            {
                Debug.WriteLine("\n" + this.vaccineName);
            }
            foreach (ImmunizationHistory hist in this.histList)
            {
                string products = "*****";
                string dateAdmin = "*****";
                if (hist.TypeofVaccine != null)
                {
                    products = hist.TypeofVaccine.Name;
                }
                else if (hist.TypeofVaccineName != null)
                {
                    products = hist.TypeofVaccineName;
                }
                if (hist.AdministeredDateTime.HasValue)
                {
                    dateAdmin = hist.AdministeredDateTime.Value.ToShortDateString();
                }
                else if (hist.AdministeredDateName != null)
                {
                    dateAdmin = hist.AdministeredDateName;
                }

                // Entries that are deleted or carry an inactive date are still listed, but marked
                // as struck out.
                if (hist.IsDelete || hist.InactiveDate.HasValue)
                {
                    Debug.WriteLine("\n" + "\t\t" + products + "\t" + dateAdmin + "\t***Strikeout***");
                }
                else
                {
                    Debug.WriteLine("\n" + "\t\t" + products + "\t" + dateAdmin);
                }
            }
        }

        /// <summary>
        /// Gets the history list.
        /// </summary>
        /// <value>The history list.</value>
        public List<ImmunizationHistory> HistoryList
        {
            // Returns a copy, so entries can only be added through AddImmzHistory.
            get { return new List<ImmunizationHistory>(histList); }
        }

        /// <summary>
        /// Gets the vaccine UID.
        /// </summary>
        /// <value>The vaccine UID.</value>
        public Guid VaccineUid
        {
            get { return vaccineUid; }
        }

        /// <summary>
        /// Gets the name of the vaccine.
        /// </summary>
        /// <value>The name of the vaccine.</value>
        public string VaccineName
        {
            get { return vaccineName; }
        }

        /// <summary>
        /// Gets the routine doses.
        /// </summary>
        /// <value>The routine doses.</value>
        public int RoutineDoses
        {
            get { return routineDoses; }
        }

        public PatientVaccineDetail(Guid vaccUid, string vaccName, int routDoses, ObjectContext context)
        {
            this.vaccineUid = vaccUid;
            this.vaccineName = vaccName;
            this.routineDoses = routDoses;
            this.vaccContext = context;
            // The antigens load once, here, from the database, so every construction runs a query
            // when a vaccine id is given.
            this.SetVaccineAntigens();
        }

        /// <summary>
        /// Determines whether patient has the specified history item.
        /// </summary>
        /// <param name="hist">The hist.</param>
        /// <returns>
        /// 	<c>true</c> if the patient has the specified history item; otherwise, <c>false</c>.
        /// </returns>
        public bool Contains(ImmunizationHistory hist)
        {
            // Relies on the entity's own equality, which is reference equality unless that class
            // overrides it.
            return histList.Contains(hist);
        }

        /// <summary>
        /// Adds the immunization history.
        /// </summary>
        /// <param name="hist">The hist.</param>
        public void AddImmzHistory(ImmunizationHistory hist)
        {
            // Duplicate entries are ignored, so AddHistoryItem can call this repeatedly for the
            // same entry.
            if (!histList.Contains(hist))
            {
                this.histList.Add(hist);
            }
        }

        /// <summary>
        /// Determines whether the specified antigen UID has any related antigens in the antigen list.
        /// </summary>
        /// <param name="antigenUid">The antigen UID.</param>
        /// <returns>
        /// 	<c>true</c> if the specified antigen UID has related antigens in the specified antigen list, or is actually in the list; otherwise, <c>false</c>.
        /// </returns>
        public bool HasCommonAntigen(Guid antigenUid)
        {
            // Rows with an empty vaccine id never load antigens, so they never match by antigen.
            if (antigens != null)
            {
                Neo.Core.IEntityObjectList<RelTypeofVaccineTypeofVaccineElement> commonAntigens = antigens.Find("TypeofVaccineElementUid={0}", antigenUid);
                if ((commonAntigens != null) && (commonAntigens.Count > 0))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Determines whether the specified antigen list has any common antigens. This includes itself.
        /// </summary>
        /// <param name="antigenList">The antigen list.</param>
        /// <returns>
        /// 	<c>true</c> if the specified antigen list has common antigens; otherwise, <c>false</c>.
        /// </returns>
        public bool HasCommonAntigen(Neo.Core.IEntityObjectList<RelTypeofVaccineTypeofVaccineElement> antigenList)
        {
            // Returns true on the first shared element and false for an empty list.
            foreach (RelTypeofVaccineTypeofVaccineElement ant in antigenList)
            {
                if (HasCommonAntigen(ant.TypeofVaccineElementUid))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sets the vaccine antigens.
        /// </summary>
        private void SetVaccineAntigens()
        {
            // Only elements of an active vaccine that are set and active count as this row's
            // antigens.
            if ((this.antigens == null)&&(vaccineUid != Guid.Empty))
            {
                RelTypeofVaccineTypeofVaccineElementFactory antigenFac = new RelTypeofVaccineTypeofVaccineElementFactory(this.vaccContext);
                this.antigens = antigenFac.Find("VaccineUid = {0} AND Vaccine.Inactive = 0 and TypeofVaccineElementUid != NULL and TypeofVaccineElement.Inactive = 0", vaccineUid);
            }
        }
    }
}
