/*
 * Runs the program's stored procedures, by name, against a temporary data file. Each test seeds
 * rows in one context, saves them, then opens a new context and calls a procedure there. The calls
 * go through three paths: FetchEntityList on the context or a factory with named parameters, a
 * DbObjectContextCommand queued on DataStoreCommands and run by SaveChanges(true), and a view
 * whose text column is read back as a NameValueCollection. Rule and Gender build the health
 * maintenance rules that the patient save applies. Female is the gender Uid that these rules
 * share.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Database;
using Xunit;

namespace BusinessObject.Tests
{
    /// <summary>The database's stored procedures, run by the data-file store as the program calls them.</summary>
    public class StoredProcedureTests
    {
        [Fact]
        public void AProcedureRunsWithNamedParametersAndAnUnknownOneIsNamedInItsError()
        {
            using (var file = new DataFile())
            {
                // Both patients consent to the same partner. A second partner has no consents, so
                // the test can tell which rows the load brings in.
                Guid patientUid = Guid.NewGuid(), otherUid = Guid.NewGuid();
                using (var ctx = file.Open())
                {
                    var partner = new HL7PartnerFactory(ctx).CreateObject(Guid.NewGuid());
                    partner.Name = "State HIE";
                    partner.ConsentRequired = true;
                    new HL7PartnerFactory(ctx).CreateObject(Guid.NewGuid()).Name = "Lab interface";
                    foreach (Guid uid in new[] { patientUid, otherUid })
                    {
                        var consent = new RelHL7PartnerPatientConsentFactory(ctx).CreateObject(Guid.NewGuid());
                        consent.PatientUid = uid;
                        consent.HL7PartnerUid = partner.HL7PartnerUid;
                    }
                    ctx.SaveChanges();
                }

                using (var ctx = file.Open())
                {
                    // As the demographics' consent tab loads its rows before it looks them up in the context.
                    ctx.FetchEntityList("LoadRelHL7PartnerPatientConsent", "@PatientUid", patientUid);
                    // The procedure loads the consenting partner, but not the other partner.
                    Assert.Equal(new[] { "State HIE" }, ctx.GetLocalObjects<HL7Partner>(new FetchSpecification<HL7Partner>()).Select(p => p.Name));
                    // Only the consent of the patient passed in is loaded, not the other
                    // patient's.
                    Assert.Equal(new[] { patientUid }, ctx.GetLocalObjects<RelHL7PartnerPatientConsent>(new FetchSpecification<RelHL7PartnerPatientConsent>()).Select(c => c.PatientUid));

                    // An unknown procedure name throws, and its message names the procedure.
                    var unknown = Assert.Throws<SqlServerRequiredException>(() => ctx.FetchEntityList("LoadNoSuchRows", "@PatientUid", patientUid));
                    Assert.Contains("LoadNoSuchRows", unknown.Message);
                }
            }
        }

        [Fact]
        public void SavingAPatientAppliesTheHealthMaintenanceRulesOfItsAgeAndGender()
        {
            using (var file = new DataFile())
            {
                Guid female = Guid.NewGuid(), male = Guid.NewGuid(), women = Guid.NewGuid(), young = Guid.NewGuid(), timeTypeUid = Guid.NewGuid();
                using (var ctx = file.Open())
                {
                    var years = new ListTimeTypeFactory(ctx).CreateObject(timeTypeUid);
                    years.Name = "Years";
                    // The time type is marked as years, so the rules' AgeFrom and AgeTo are
                    // counted in years.
                    years.EnumValue = (int)ListTimeType.TimeType.Years;
                    Rule(ctx, women, "Mammogram", 50, 74, timeTypeUid);
                    Gender(ctx, women, Female);
                    Rule(ctx, young, "Well child visit", 0, 17, timeTypeUid);
                    // One person has the Female Uid, and the other has a random gender that no
                    // rule is linked to.
                    foreach (var p in new[] { new { Uid = female, Gender = Female }, new { Uid = male, Gender = Guid.NewGuid() } })
                    {
                        var person = new PersonFactory(ctx).CreateObject(p.Uid);
                        person.LastName = "Ames";
                        // Counting back from today keeps the person 55 whenever the test runs. At
                        // 55, only the female patient matches Mammogram (50–74, female). Neither
                        // patient fits Well child visit (0–17).
                        person.Birthdate = DateTime.Today.AddYears(-55);
                        person.GenderUid = p.Gender;
                        // The patient shares the person's Uid.
                        new PatientFactory(ctx).CreateObject(p.Uid);
                    }
                    ctx.SaveChanges();
                }

                // Each patient is saved in its own context, as one demographics save would be.
                foreach (Guid patient in new[] { female, male })
                    using (var ctx = file.Open())
                    {
                        // As the demographics queue it with their save.
                        var command = new DbObjectContextCommand("exec ApplyHMRulesToPatients @PatientUid, @HMRuleUid");
                        command.AddParameter("@PatientUid", patient);
                        // No rule Uid is given, so the procedure has to choose rules by itself
                        // from the patient's age and gender.
                        command.AddParameter("@HMRuleUid", DBNull.Value);
                        ctx.DataStoreCommands.Add(command);
                        ctx.SaveChanges(true);
                    }

                using (var ctx = file.Open())
                {
                    var applied = new PatientHMRuleFactory(ctx).FindAllObjects();
                    // One rule row is expected, for the female patient only. The male patient
                    // matches no rule.
                    Assert.Equal(new[] { female }, applied.Select(r => r.PatientUid));
                    Assert.Equal(women, applied[0].HMRuleUid);
                    Assert.True(applied[0].IsDue);
                }
            }
        }

        [Fact]
        public void AChartAllowedToGroupsThatHoldEachOtherIsRestrictedFromAUserInNeither()
        {
            using (var file = new DataFile())
            {
                Guid patientUid = Guid.NewGuid();
                using (var ctx = file.Open())
                {
                    var doctors = new ListUserGroupFactory(ctx).CreateObject(Guid.NewGuid());
                    doctors.Name = "Doctors";
                    var nurses = new ListUserGroupFactory(ctx).CreateObject(Guid.NewGuid());
                    nurses.Name = "Nurses";
                    // The two groups each contain the other, so the check must finish despite the
                    // cycle.
                    doctors.AddUserGroup(nurses);
                    nurses.AddUserGroup(doctors);
                    new PersonFactory(ctx).CreateObject(patientUid).LastName = "Ames";
                    new PatientFactory(ctx).CreateObject(patientUid);
                    var allowed = new ChartAccessFactory(ctx).CreateObject(Guid.NewGuid());
                    allowed.PatientUid = patientUid;
                    // Chart access is given only to Doctors.
                    allowed.UserGroupUid = doctors.UserGroupUid;
                    ctx.SaveChanges();
                }

                using (var ctx = file.Open())
                {
                    // As the chart access check calls it for the selected patients.
                    var restricted = new PatientFactory(ctx).FetchEntityList("GetRestrictedPatients", "@in_UserUid", Guid.NewGuid().ToString(), "@in_SelectedPatientUids", patientUid.ToString());
                    // The patient comes back as restricted, because the user is in neither group.
                    Assert.Equal(new[] { patientUid }, restricted.Cast<Patient>().Select(p => p.PersonUid));
                }
            }
        }

        [Fact]
        public void ADocumentBatchListedByItsViewGivesEachOfItsParameters()
        {
            using (var file = new DataFile())
            {
                Guid batchUid;
                using (var ctx = file.Open())
                {
                    // The parameters are stored with the batch when it is created.
                    batchUid = DocumentBatch.Create(ctx, "CQMGetMeasureIDs", new System.Collections.Specialized.NameValueCollection { { "Provider", "Lee" }, { "Measure", "CMS165" } }).DocumentBatchUid;
                    ctx.SaveChanges();
                }

                using (var ctx = file.Open())
                {
                    var parameters = new ViewFindDocumentBatchFactory(ctx).FindObject(batchUid).Parameters;
                    // Keys come back in the order they were added.
                    Assert.Equal(new[] { "Provider", "Measure" }, parameters.AllKeys);
                    Assert.Equal(new[] { "Lee", "CMS165" }, new[] { parameters["Provider"], parameters["Measure"] });
                }
            }
        }

        /// <summary>
        /// A random Uid that matters only by being equal to itself, both in the rule links and in
        /// the person's GenderUid.
        /// </summary>
        private static readonly Guid Female = Guid.NewGuid();

        /// <summary>
        /// Builds an active rule whose age range, from and to, is counted in the time type given by
        /// unit.
        /// </summary>
        private static ListHMRule Rule(ObjectContext ctx, Guid uid, string name, int from, int to, Guid unit)
        {
            var rule = new ListHMRuleFactory(ctx).CreateObject(uid);
            rule.Name = name;
            rule.AgeFrom = from;
            rule.AgeTo = to;
            rule.AgeTimeTypeUid = unit;
            rule.Inactive = false;
            return rule;
        }

        /// <summary>
        /// Links a rule to one gender. The test at 337 expects the linked rule to skip a patient of
        /// another gender.
        /// </summary>
        private static void Gender(ObjectContext ctx, Guid rule, Guid gender)
        {
            var relation = new RelHMRuleGenderFactory(ctx).CreateObject(Guid.NewGuid());
            relation.HMRuleUid = rule;
            relation.GenderUid = gender;
        }
    }
}
