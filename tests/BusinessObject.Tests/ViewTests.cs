using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace BusinessObject.Tests
{
    /// <summary>Rows of the database's views, read as the screens and services read them.</summary>
    public class ViewTests
    {
        [Fact]
        public void HpiAndCategoryRowsOfOneSymptomEachGiveTheirOwnUid()
        {
            using (var file = new DataFile())
            using (var ctx = file.Open())
            {
                Guid symptomUid = Guid.NewGuid();
                var categories = new[] { Guid.NewGuid(), Guid.NewGuid() }.Select(uid =>
                {
                    var row = new ViewFindCCSymptomHpiCategoryFactory(ctx).CreateObject(uid);
                    row.Row["RelCCSystemSymptomUid"] = symptomUid;
                    return row;
                }).ToList();
                var hpis = new[] { Guid.NewGuid(), Guid.NewGuid() }.Select(uid =>
                {
                    var row = new ViewFindCCSymptomHpiFactory(ctx).CreateObject(uid);
                    row.Row["RelCCSystemSymptomUid"] = symptomUid;
                    return row;
                }).ToList();
                Assert.Equal(categories.Select(r => r.RelCCSymptomHpiCategoryUid), categories.Select(r => r.Uid));
                Assert.Equal(hpis.Select(r => r.RelCCSymptomHpiUid), hpis.Select(r => r.Uid));
            }
        }

    }
}
