/*
 * Runs the superbill scrub. SeedClaim builds an account, an account period, and a primary
 * insurance on a plan of the given carrier and member id. It then adds a queued superbill with one
 * diagnosis and one procedure 99213 charged zero. The first test runs ScrubSuperbills through
 * Start against a DBContext, seeding in one object context and checking in another. The second
 * calls ScrubSuperbillClaim directly in a temporary store and shows that a carrier's scrub profile
 * can allow zero-dollar fees.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using EDI837Creator;
using Neo.Core;
using Xunit;

namespace Claims.Tests
{
    public class ScrubSuperbillsTests
    {
        // A superbill with a primary insurance of the carrier, one diagnosis and one procedure charged 0.
        private static Superbill SeedClaim(ObjectContext oc, InsuranceCarrier carrier, string memberId)
        {
            var serviceDate = new DateTime(2026, 3, 2);
            // The plan ties the insurance to the carrier through CorporationUid and holds the
            // member id; a member id of a single space is what the first test uses as blank.
            PersonInsurancePlan plan = new PersonInsurancePlanFactory(oc).CreateObject(Guid.NewGuid());
            plan.CorporationUid = carrier.CorporationUid;
            plan.InsurancePlanUid = Guid.NewGuid();
            plan.PlanMemberID = memberId;
            Account account = new AccountFactory(oc).CreateObject(Guid.NewGuid());
            account.PersonUid = Guid.NewGuid();
            account.AccountResponsiblePartyUid = Guid.NewGuid();
            AccountPeriod period = new AccountPeriodFactory(oc).CreateObject(Guid.NewGuid());
            period.AccountUid = account.AccountUid;
            period.EffectiveDate = new DateTime(2026, 1, 1);
            // DisplayOrder 1 makes this the primary insurance of the period, and the error rows
            // are later tied to its carrier.
            AccountInsurance insurance = new AccountInsuranceFactory(oc).CreateObject(Guid.NewGuid());
            insurance.AccountPeriodUid = period.AccountPeriodUid;
            insurance.PersonInsurancePlanUid = plan.PersonInsurancePlanUid;
            insurance.RelationshipUid = Guid.NewGuid();
            insurance.DisplayOrder = 1;

            Superbill sb = new SuperbillFactory(oc).CreateObject(Guid.NewGuid());
            sb.AccountUid = account.AccountUid;
            sb.PatientUid = account.PersonUid;
            sb.ServiceDateStart = serviceDate;
            sb.ServiceDateEnd = serviceDate;
            sb.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Queued;
            // With one diagnosis and one procedure present, the first test expects exactly two
            // errors: the blank member id and the zero charge.
            new SuperbillDiagnosisFactory(oc).CreateObject(Guid.NewGuid()).SuperbillUid = sb.SuperbillUid;
            ListProcedure code = new ListProcedureFactory(oc).CreateObject(Guid.NewGuid());
            code.Code = "99213";
            code.ShortDescription = code.LongDescription = "Office visit";
            SuperbillProcedure procedure = new SuperbillProcedureFactory(oc).CreateObject(Guid.NewGuid());
            procedure.SuperbillUid = sb.SuperbillUid;
            procedure.ManuallySetFeeAllowed = true;
            procedure.ProcedureUid = code.ProcedureUid;
            procedure.ProcedureServiceDateStart = procedure.ProcedureServiceDateEnd = serviceDate;
            // A TotalCharge of 0 yields the error "Procedure 99213 has a zero charge" unless the
            // carrier's scrub profile allows zero-dollar fees.
            procedure.TotalCharge = 0m;
            return sb;
        }

        /// <summary>
        /// Runs a test against a file-backed ObjectContext at a fresh temp path, then deletes the
        /// data file and its .lock file in finally, even when the test fails.
        /// </summary>
        private static void InTempStore(Action<ObjectContext> test)
        {
            string path = Path.Combine(Path.GetTempPath(), "claims-tests-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                using (var oc = new ObjectContext(path))
                    test(oc);
            }
            finally
            {
                foreach (var f in new[] { path, path + ".lock" })
                    if (File.Exists(f)) File.Delete(f);
            }
        }

        [Fact]
        public void Superbill_scrub_task_reports_a_broken_superbill_and_marks_it_failed_validation()
        {
            string dataDir = Path.Combine(Path.GetTempPath(), "claims-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            // The task opens its own contexts through the DBContext, and PRM_DATA_DIR points their
            // data at a fresh folder that is deleted in finally.
            Environment.SetEnvironmentVariable("PRM_DATA_DIR", dataDir);
            try
            {
                var db = new DBContext("(local)", "Scrub");
                Guid superbillUid, carrierUid;
                using (ObjectContext oc = db.GetObjectContext("seed"))
                {
                    InsuranceCarrier carrier = new InsuranceCarrierFactory(oc).CreateObject(Guid.NewGuid());
                    carrier.Corporation.Name = "Payer";
                    carrierUid = carrier.CorporationUid;
                    superbillUid = SeedClaim(oc, carrier, " ").SuperbillUid;
                    oc.SaveChanges();
                }

                // Start takes the superbill uids and the scrub kind as arguments and the DBContext
                // as its only context. The result's scrubSuperbills entry maps each failed
                // superbill uid to its error count.
                var result = (HybridDictionary)new ScrubSuperbills().Start(new object[] { new[] { superbillUid }, SystemGuid.Scrub_Superbills }, new IContext[] { db });

                var failed = (HybridDictionary)result["scrubSuperbills"];
                // 2 is one blank-insured-id error plus one zero-charge error.
                Assert.Equal(2, failed[superbillUid]);
                using (ObjectContext oc = db.GetObjectContext("check"))
                {
                    Assert.Equal(SystemGuid.ListSuperbillStatus_Failed_Validation, new SuperbillFactory(oc).FindObject(superbillUid).SuperbillStatusUid);
                    var rows = new eReportRowsFactory(oc).Find("superbillUid = {0} AND errorFlag = {1}", superbillUid, "E").ToList();
                    Assert.Equal(2, rows.Count);
                    Assert.Contains(rows, r => r.errorDescription == "Insured ID can not be blank");
                    Assert.Contains(rows, r => r.errorDescription == "Procedure 99213 has a zero charge");
                    Assert.All(rows, r => Assert.Equal(carrierUid, r.InsuranceCarrierUid));
                    // The error rows share a report detail, and its reportNumber is Scrub.
                    Assert.Equal("Scrub", new eReportDetailsFactory(oc).FindObject(rows[0].eReportDetailUid).reportNumber);
                }
            }
            finally
            {
                try { Directory.Delete(dataDir, true); } catch (IOException) { }
            }
        }

        [Fact]
        public void Payer_scrub_profile_allowing_zero_dollar_fees_passes_a_zero_charge()
        {
            InTempStore(oc =>
            {
                ListScrubProfile profile = new ListScrubProfileFactory(oc).CreateObject(Guid.NewGuid());
                profile.Name = "Zero fees";
                ListScrubItem item = new ListScrubItemFactory(oc).CreateObject(Guid.NewGuid());
                item.ScrubDescription = "Allow zero dollar fees";
                // ScrubType 1, combined with ScrubValue true on the item-to-profile relation,
                // turns the zero-fee allowance on for the carrier that uses this profile.
                item.ScrubType = 1;
                RelScrubItemScrubProfile rel = new RelScrubItemScrubProfileFactory(oc).CreateObject(Guid.NewGuid());
                rel.ScrubItemUid = item.ScrubItemUid;
                rel.ScrubProfileUid = profile.ScrubProfileUid;
                rel.ScrubValue = true;
                InsuranceCarrier carrier = new InsuranceCarrierFactory(oc).CreateObject(Guid.NewGuid());
                carrier.ScrubProfileUid = profile.ScrubProfileUid;
                Superbill sb = SeedClaim(oc, carrier, "W123456789");

                // Returns 0 errors: the member id is filled in and the zero charge is allowed.
                Assert.Equal(0, new ScrubSuperbills().ScrubSuperbillClaim(sb.SuperbillUid, Guid.NewGuid(), oc, false));

                // Changing only the relation's value in the same context turns the allowance off,
                // and the single zero-charge error comes back, giving 1.
                rel.ScrubValue = false;
                Assert.Equal(1, new ScrubSuperbills().ScrubSuperbillClaim(sb.SuperbillUid, Guid.NewGuid(), oc, false));
            });
        }
    }
}
