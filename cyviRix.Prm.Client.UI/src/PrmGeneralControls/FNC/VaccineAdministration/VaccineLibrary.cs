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

        /// <summary>The care team (clinic center) of the user's settings; null when none is set.</summary>
        public ListClinicCenter FindUserCareTeam(ObjectContext context, Guid userUid)
        {
            UserPRM user = new UserPRMFactory(context).FindObject(userUid);
            if (user == null || user.UserSetting == null || user.UserSetting.ClinicCenterUid == Guid.Empty)
                return null;
            return user.UserSetting.ClinicCenter;
        }

        /// <summary>
        /// A copy of the administration entry in the same context, so the entry can be shown in
        /// several vaccine groups of the card; keepVisitProcedure keeps the copy on the same visit
        /// procedure (editing its SOSP then updates every copy).
        /// </summary>
        public ImmunizationHistory CloneHistory(ImmunizationHistory hist, bool keepVisitProcedure)
        {
            if (hist == null)
                return null;
            ImmunizationHistory copy = (ImmunizationHistory)hist.Clone(objectContext);
            if (!keepVisitProcedure)
                copy.VisitProcedureUid = Guid.Empty;
            return copy;
        }

        /// <summary>
        /// The schedule of dose doseNum from the vaccine's Schedule XML, one element per dose as the
        /// schedule editor rows hold it: &lt;Schedule&gt;&lt;Dose Num="1" UseAge="true" Value="2"
        /// Duration="{time-frame unit uid}"/&gt;...&lt;/Schedule&gt;. useAge is true when the value is
        /// the patient's age, false when it is the interval since the previous dose; unit is the
        /// time-frame unit's Val (days, weeks, months, years). False when the dose has no schedule.
        /// </summary>
        public bool GetDoseSchedule(string schedule, int doseNum, ref bool useAge, ref int value, ref string unit)
        {
            if (string.IsNullOrEmpty(schedule))
                return false;
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            document.LoadXml(schedule);
            System.Xml.XmlElement dose = document.SelectSingleNode("Schedule/Dose[@Num='" + doseNum + "']") as System.Xml.XmlElement;
            if (dose == null)
                return false;
            ListMisc duration = new ListMiscFactory(objectContext).FindObject(new Guid(dose.GetAttribute("Duration")));
            if (duration == null)
                return false;
            useAge = bool.Parse(dose.GetAttribute("UseAge"));
            value = int.Parse(dose.GetAttribute("Value"));
            unit = duration.Val;
            return true;
        }

        /// <summary>
        /// Puts a new entry on the card's vaccine of its vaccine type: when the card holds exactly
        /// one vaccine of that type the entry gets it. With several (a combination) the entry keeps
        /// no vaccine, and the card shows it in each of their groups (see CloneHistory).
        /// </summary>
        public void SplitCombo(ImmunizationHistory hist, IEntityObjectList<VaccineAdminItem> vaccinesOnCard)
        {
            if (hist == null || hist.VaccineUid != Guid.Empty || hist.TypeofVaccineUid == Guid.Empty)
                return;
            IEntityObjectList<ListVaccine> related = RelatedVaccines(hist.TypeofVaccineUid, vaccinesOnCard);
            if (related.Count == 1)
                hist.VaccineUid = related.Cast<ListVaccine>().First().VaccineUid;
        }

        /// <summary>
        /// The vaccine type a vaccine procedure stands for: null when the procedure is linked to
        /// none, the type itself when it is linked to one, else the one the user picks.
        /// </summary>
        public ListTypeofVaccine PickTypeofVaccineBasedOnProcedure(ListProcedure procedure, System.Windows.Forms.Form owner)
        {
            var types = new RelProcedureTypeofVaccineFactory(objectContext).Find("ProcedureUid = {0}", procedure.ProcedureUid)
                .Cast<RelProcedureTypeofVaccine>()
                .Select(r => new ListTypeofVaccineFactory(objectContext).FindObject(r.TypeofVaccineUid))
                .Where(t => t != null).ToList();
            if (types.Count <= 1)
                return types.FirstOrDefault();

            using (var form = new System.Windows.Forms.Form())
            using (var list = new System.Windows.Forms.ListBox())
            using (var ok = new System.Windows.Forms.Button())
            {
                form.Text = "Select Vaccine Type: " + procedure.Name;
                form.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                form.MinimizeBox = form.MaximizeBox = false;
                form.ClientSize = new System.Drawing.Size(320, 220);
                list.Dock = System.Windows.Forms.DockStyle.Fill;
                list.DisplayMember = "Name";
                list.DataSource = types;
                list.DoubleClick += (s, e) => form.DialogResult = System.Windows.Forms.DialogResult.OK;
                ok.Text = "OK";
                ok.Dock = System.Windows.Forms.DockStyle.Bottom;
                ok.DialogResult = System.Windows.Forms.DialogResult.OK;
                form.Controls.Add(list);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                return form.ShowDialog(owner) == System.Windows.Forms.DialogResult.OK ? list.SelectedItem as ListTypeofVaccine : null;
            }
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
