using System;
using System.Linq;
using Neo.Core;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration
{
    /// <summary>
    /// Vaccine rules of the administration screens: patient ages and age groups, the vaccines a card
    /// is configured with and the administration forms of an age group.
    /// </summary>
    public class VaccineLibrary
    {
        /// <summary>Patients younger than this many years get the pediatric forms.</summary>
        private const int AdultAgeYears = 19;

        private readonly ObjectContext objectContext;
        private readonly Visit visit;

        public VaccineLibrary(ObjectContext objectContext, Visit visit)
        {
            this.objectContext = objectContext;
            this.visit = visit;
        }

        /// <summary>Age up to the visit date (today without a visit).</summary>
        private NeoDate AgeDate
        {
            get { return visit == null || !visit.VisitDate.HasValue ? new NeoDate(DateTime.Today) : visit.VisitDate; }
        }

        public int GetAgeInDays(NeoDate birthdate)
        {
            return birthdate.HasValue ? Math.Max((AgeDate.DateTime.Date - birthdate.DateTime.Date).Days, 0) : -1;
        }

        public int GetAgeInMonths(NeoDate birthdate)
        {
            return PrmDateTimeUtil.GetAgeMonths(birthdate, AgeDate);
        }

        public int GetAgeInYears(NeoDate birthdate)
        {
            return PrmDateTimeUtil.GetAgeYears(birthdate, AgeDate);
        }

        /// <summary>
        /// 0 when the age lies within minAge..maxAge (each in its span's unit), -1 when younger, 1 when
        /// older; a bound of 0 or without a span is not checked.
        /// </summary>
        public int QualifyAge(NeoDate birthdate, short minAge, short maxAge, ListMisc minAgeSpan, ListMisc maxAgeSpan)
        {
            if (minAge > 0 && minAgeSpan != null && AgeIn(birthdate, minAgeSpan) < minAge)
                return -1;
            if (maxAge > 0 && maxAgeSpan != null && AgeIn(birthdate, maxAgeSpan) > maxAge)
                return 1;
            return 0;
        }

        /// <summary>The age in the unit the span names (days, weeks, months or years).</summary>
        private int AgeIn(NeoDate birthdate, ListMisc span)
        {
            string unit = (span.Name ?? string.Empty).Trim().ToLowerInvariant();
            if (unit.StartsWith("day"))
                return GetAgeInDays(birthdate);
            if (unit.StartsWith("week"))
                return GetAgeInDays(birthdate) / 7;
            if (unit.StartsWith("month"))
                return GetAgeInMonths(birthdate);
            return GetAgeInYears(birthdate);
        }

        public bool IsPediatricPatient(Patient patient)
        {
            int years = GetAgeInYears(patient.Person.Birthdate);
            return years >= 0 && years < AdultAgeYears;
        }

        public bool IsAdultPatient(Patient patient)
        {
            return GetAgeInYears(patient.Person.Birthdate) >= AdultAgeYears;
        }

        /// <summary>A deleted (struck out) administration entry.</summary>
        public bool IsDeleted(ImmunizationHistory hist)
        {
            return hist != null && hist.IsDelete;
        }

        /// <summary>The active vaccines configured on the card, in display order.</summary>
        public IEntityObjectList<VaccineAdminItem> VaccineAdminItemsOnCard(Guid vaccineAdminUid)
        {
            IEntityObjectList<VaccineAdminItem> items = new VaccineAdminItemFactory(objectContext).Find("VaccineAdminUid = {0} AND Inactive = 0", vaccineAdminUid);
            items.Sort("DisplayOrder", SortDirection.Ascending);
            return items;
        }

        /// <summary>The vaccines configured on the card that are of the type typeofVaccineUid.</summary>
        public IEntityObjectList<ListVaccine> RelatedVaccines(Guid typeofVaccineUid, IEntityObjectList<VaccineAdminItem> vaccinesOnCard)
        {
            IEntityObjectList<ListVaccine> related = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccine>();
            if (vaccinesOnCard == null)
                return related;
            var ofType = new RelVaccineTypeofVaccineFactory(objectContext).Find("TypeofVaccineUid = {0}", typeofVaccineUid)
                .Cast<RelVaccineTypeofVaccine>().Select(r => r.VaccineUid).ToList();
            foreach (VaccineAdminItem item in vaccinesOnCard)
            {
                if (ofType.Contains(item.VaccineUid) && !related.Cast<ListVaccine>().Any(v => v.VaccineUid == item.VaccineUid))
                {
                    ListVaccine vaccine = new ListVaccineFactory(objectContext).FindObject(item.VaccineUid);
                    if (vaccine != null)
                        related.Add(vaccine);
                }
            }
            return related;
        }

        /// <summary>The active administration forms of the chosen age groups.</summary>
        public IEntityObjectList<ListVaccineAdmin> GetVaccAdminForms(ObjectContext context, bool pediatric, bool adult, bool misc)
        {
            return new ListVaccineAdminFactory(context).Find(AgeGroupQualifier(pediatric, adult, misc, string.Empty));
        }

        /// <summary>The forms of the chosen age groups linked to the clinic center (care team).</summary>
        public IEntityObjectList<RelVaccineAdminClinicCenter> GetVaccAdminForms(ObjectContext context, bool pediatric, bool adult, bool misc, Guid clinicCenterUid)
        {
            IEntityObjectList<RelVaccineAdminClinicCenter> forms = new RelVaccineAdminClinicCenterFactory(context)
                .Find("ClinicCenterUid = {0} AND " + AgeGroupQualifier(pediatric, adult, misc, "VaccineAdmin."), clinicCenterUid);
            forms.Sort("DisplayOrder", SortDirection.Ascending);
            return forms;
        }

        private static string AgeGroupQualifier(bool pediatric, bool adult, bool misc, string path)
        {
            string qualifier = path + "Inactive = 0";
            if (pediatric)
                qualifier += " AND " + path + "PediatricAgeGroup = 1";
            if (adult)
                qualifier += " AND " + path + "AdultAgeGroup = 1";
            if (misc)
                qualifier += " AND " + path + "MiscAgeGroup = 1";
            return qualifier;
        }
    }
}
