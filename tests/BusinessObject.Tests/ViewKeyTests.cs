/*
 * Writes a view's rows straight into the data file, then opens a context and reads them back
 * through the view's entity. Each test seeds two rows that repeat a value, such as a center,
 * provider, patient, superbill or promised amount. Both rows must come back as separate objects.
 * Seed has to run before Open, because it replaces the file that the context then reads. Rows are
 * given as pairs of column name and value, and any column a row leaves out stays DBNull.
 */
using System;
using System.Data;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace BusinessObject.Tests
{
    /// <summary>Views whose rows the database holds: each row the view answers is loaded as its own object.</summary>
    public class ViewKeyTests
    {
        /// <summary>Writes the rows of a view to the data file (name/value pairs per row), as the database answers them.</summary>
        private static void Seed<T>(DataFile file, params object[][] rows)
        {
            // The table takes its columns and types from the entity's map, so the seeded rows
            // match what the context expects to read.
            var table = ObjectContext.EntityMapFactory.GetMap(typeof(T)).CreateDataTable();
            // The key and constraints are dropped so that two rows repeating the map's key columns
            // can be added without a constraint error.
            table.PrimaryKey = null;
            table.Constraints.Clear();
            foreach (var pairs in rows)
            {
                var row = table.NewRow();
                // Even items are column names and odd items are their values. For example,
                // {"PatientCenterUid", center, "UserUid", ann} sets two columns. An odd-length
                // array throws on the last name.
                for (int i = 0; i < pairs.Length; i += 2) row[(string)pairs[i]] = pairs[i + 1];
                table.Rows.Add(row);
            }
            var data = new DataSet("PRM");
            data.Tables.Add(table);
            // The schema is written with the data, so column types such as Guid and decimal are
            // kept when the file is read back.
            data.WriteXml(file.Path, XmlWriteMode.WriteSchema);
        }

        [Fact]
        public void ACenterWithTwoUsersIsListedOnceForEachUser()
        {
            using (var file = new DataFile())
            {
                Guid center = Guid.NewGuid(), ann = Guid.NewGuid(), bob = Guid.NewGuid();
                Seed<UserPatientCenter>(file,
                    new object[] { "PatientCenterUid", center, "UserUid", ann, "Name", "North" },
                    new object[] { "PatientCenterUid", center, "UserUid", bob, "Name", "North" });
                using (var ctx = file.Open())
                {
                    // Both rows share the center but differ in user, so the test expects one
                    // object for each user.
                    var rows = ctx.GetObjects<UserPatientCenter>(Qualifier.Format("PatientCenterUid = {0}", center));
                    Assert.Equal(new[] { ann, bob }.OrderBy(u => u), rows.Select(r => r.UserUid).OrderBy(u => u));
                }
            }
        }

        [Fact]
        public void AProviderOfTwoPatientsIsFoundForEachPatient()
        {
            using (var file = new DataFile())
            {
                Guid provider = Guid.NewGuid(), first = Guid.NewGuid(), second = Guid.NewGuid();
                Seed<ViewFindVideoPatientProvider>(file,
                    new object[] { "ProviderUid", provider, "PatientProviderRelationshipUid", Guid.NewGuid(), "PatientUid", first, "LastName", "Grey" },
                    new object[] { "ProviderUid", provider, "PatientProviderRelationshipUid", Guid.NewGuid(), "PatientUid", second, "LastName", "Grey" });
                using (var ctx = file.Open())
                {
                    // Both rows share the provider but differ in patient and relationship Uid.
                    var rows = new ViewFindVideoPatientProviderFactory(ctx).Find("ProviderUid = {0}", provider);
                    Assert.Equal(new[] { first, second }.OrderBy(u => u), rows.Select(r => r.PatientUid).OrderBy(u => u));
                }
            }
        }

        [Fact]
        public void EachProviderOfAPatientIsListed()
        {
            using (var file = new DataFile())
            {
                Guid patient = Guid.NewGuid();
                // The column name is spelled as the view's map has it.
                Seed<ViewPatientProviders>(file,
                    new object[] { "PatientUid", patient, "LastName", "Grey", "FristName", "Ann", "Role", "Primary care" },
                    new object[] { "PatientUid", patient, "LastName", "Stone", "FristName", "Bob", "Role", "Referring" });
                using (var ctx = file.Open())
                {
                    var rows = new ViewPatientProvidersFactory(ctx).Find("PatientUid = {0}", patient);
                    // Both providers of the one patient are returned, sorted here by last name.
                    Assert.Equal(new[] { "Grey", "Stone" }, rows.Select(r => r.LastName).OrderBy(n => n));
                }
            }
        }

        /// <summary>As AccountPeriod and AccountInsurance look up the superbills of an account among the person's rows.</summary>
        [Fact]
        public void ASuperbillIsFoundUnderEachAccountThatInsuresIt()
        {
            using (var file = new DataFile())
            {
                Guid person = Guid.NewGuid(), superbill = Guid.NewGuid(), primary = Guid.NewGuid(), secondary = Guid.NewGuid();
                var day = new DateTime(2024, 3, 1);
                // One superbill appears twice for the same person, once for each account, with
                // display orders 1 and 2.
                Seed<ViewSuperbillAccountInsurance_All>(file,
                    new object[] { "SuperbillUid", superbill, "AccountUid", primary, "AccountPeriodUid", Guid.NewGuid(), "DisplayOrder", 1, "PersonUid", person, "SuperbillServiceDateStart", day, "SuperbillServiceDateEnd", day },
                    new object[] { "SuperbillUid", superbill, "AccountUid", secondary, "AccountPeriodUid", Guid.NewGuid(), "DisplayOrder", 2, "PersonUid", person, "SuperbillServiceDateStart", day, "SuperbillServiceDateEnd", day });
                using (var ctx = file.Open())
                {
                    var rows = new ViewSuperbillAccountInsurance_AllFactory(ctx).Find("PersonUid = {0}", person);
                    // Find on the returned rows narrows them by account. The same superbill has to
                    // be found under the primary account and under the secondary one.
                    Assert.Equal(new[] { superbill }, rows.Find("AccountUid = {0}", primary).Select(r => r.SuperbillUid));
                    Assert.Equal(new[] { superbill }, rows.Find("AccountUid = {0}", secondary).Select(r => r.SuperbillUid));
                }
            }
        }

        [Fact]
        public void TwoSuperbillsPromisedTheSameAmountAreBothListed()
        {
            using (var file = new DataFile())
            {
                Guid center = Guid.NewGuid(), first = Guid.NewGuid(), second = Guid.NewGuid();
                // Both rows have a promise of 150 and a payment of 0 in the same center, and
                // differ only in superbill.
                Seed<ViewSuperbillFullInsurancePromise>(file,
                    new object[] { "SuperbillUid", first, "PromiseAmount", 150m, "PaymentAmount", 0m, "FinancialCenterUid", center },
                    new object[] { "SuperbillUid", second, "PromiseAmount", 150m, "PaymentAmount", 0m, "FinancialCenterUid", center });
                using (var ctx = file.Open())
                {
                    var rows = new ViewSuperbillFullInsurancePromiseFactory(ctx).Find("FinancialCenterUid = {0}", center);
                    // Both superbills are expected, compared after sorting so that row order does
                    // not matter.
                    Assert.Equal(new[] { first, second }.OrderBy(u => u), rows.Select(r => r.SuperbillUid).OrderBy(u => u));
                }
            }
        }
    }
}
