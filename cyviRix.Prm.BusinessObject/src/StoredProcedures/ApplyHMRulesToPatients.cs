// The database's stored procedure ApplyHMRulesToPatients, written for the data-file store (SQL Server runs the
// database's T-SQL): applies the active health maintenance rules (or @HMRuleUid) to @PatientUid (or every patient) by
// the rules' age range and genders: a patient the rule applies to gets a due PatientHMRule when it has none, and with
// @InactivateNonRelevantPatientRules one it no longer applies to is made inactive. A rule that also names diagnoses,
// drugs, allergies, procedures, observations, clinic centers or providers is left as it is (the clinical criteria are
// SQL Server's). Answers the number of rules applied.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class ApplyHMRulesToPatients : StoredProcedure
    {
        public ApplyHMRulesToPatients() : base("ApplyHMRulesToPatients", "@PatientUid", "@HMRuleUid", "@InactivateNonRelevantPatientRules")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid patientUid = call.Get<Guid>("PatientUid"), ruleUid = call.Get<Guid>("HMRuleUid");
            bool inactivate = call.Get<bool>("InactivateNonRelevantPatientRules");
            IEnumerable<ListHMRule> rules = ruleUid != Guid.Empty
                ? new[] { new ListHMRuleFactory(call.Context).FindObject(ruleUid) }.Where(r => r != null)
                : new ListHMRuleFactory(call.Context).Find("Inactive = {0}", false);
            IEnumerable<Patient> patients = patientUid != Guid.Empty
                ? new[] { new PatientFactory(call.Context).FindObject(patientUid) }.Where(p => p != null)
                : new PatientFactory(call.Context).FindAllObjects();
            List<Patient> patientList = patients.ToList();
            int applied = 0;
            foreach (ListHMRule rule in rules.Where(ByAgeAndGenderOnly))
            {
                List<Guid> genders = rule.RelHMRuleGenderHMRule.Select(g => g.GenderUid).ToList();
                foreach (Patient patient in patientList)
                {
                    bool applies = MeetsAge(patient.Person, rule.AgeFrom, rule.AgeTo, rule.AgeTimeType)
                        && (genders.Count == 0 || genders.Contains(patient.Person.GenderUid));
                    PatientHMRule existing = new PatientHMRuleFactory(call.Context).FindFirst("HMRuleUid = {0} AND PatientUid = {1}", rule.HMRuleUid, patient.PersonUid);
                    if (applies && existing == null)
                    {
                        PatientHMRule added = new PatientHMRuleFactory(call.Context).CreateObject(Guid.NewGuid());
                        added.HMRuleUid = rule.HMRuleUid;
                        added.PatientUid = patient.PersonUid;
                        // Never performed: due and past due today.
                        added.DueDate = added.PastDueDate = DateTime.Today;
                        added.IsDue = true;
                        added.Inactive = false;
                        applied++;
                    }
                    else if (!applies && existing != null && inactivate && !existing.Inactive)
                    {
                        existing.Inactive = true;
                    }
                }
            }
            call.Context.SaveChanges();
            call.RowsAffected = applied;
            DataTable count = new DataTable();
            count.Columns.Add("RulesApplied", typeof(int));
            count.Rows.Add(applied);
            call.Return(count);
        }

        private static bool ByAgeAndGenderOnly(ListHMRule rule)
        {
            return rule.RelHMRuleDiseaseHMRule.Count == 0 && rule.RelHMRuleDrugAllergyHMRule.Count == 0
                && rule.RelHMRuleDrugClassHMRule.Count == 0 && rule.RelHMRuleDrugNameHMRule.Count == 0
                && rule.RelHMRuleProcedureHMRule.Count == 0 && rule.HMRuleObservationTestHMRule.Count == 0
                && rule.RelHMRuleClinicCenterHMRule.Count == 0 && rule.RelHMRuleProviderHMRule.Count == 0;
        }

        /// <summary>The person's age lies in the range, its unit days, weeks, months or (any other) years.</summary>
        private static bool MeetsAge(Person person, int ageFrom, int ageTo, ListTimeType unit)
        {
            DateTime now = DateTime.Now;
            Func<int, int> days;
            switch (unit == null ? (ListTimeType.TimeType?)null : (ListTimeType.TimeType)unit.EnumValue)
            {
                case ListTimeType.TimeType.Days: days = n => n; break;
                case ListTimeType.TimeType.Weeks: days = n => n * 7; break;
                case ListTimeType.TimeType.Months: days = n => (now.AddMonths(n) - now).Days; break;
                default: days = n => (now.AddYears(n) - now).Days; break;
            }
            int age = person.AgeInDays;
            return age >= days(ageFrom) && age <= days(ageTo);
        }
    }
}
