using System;
using System.IO;
using cyviRix.Prm.BusinessObject;
using EDI837Xmitter;
using Neo.Core;
using Xunit;

namespace Claims.Tests
{
    public class ReportParserTests
    {
        private class Parser : ReportParserBase
        {
            /// <summary>
            /// The time is always now and the status text is always Accepted; only the superbill,
            /// the flag and the context vary.
            /// </summary>
            public void Insert(Guid superbillUid, string flag, ObjectContext oc) => InsertReportRowsBySuperbill(superbillUid, DateTime.Now, flag, "Accepted", oc);
        }

        [Fact]
        public void Informational_report_row_of_a_claim_starts_as_reviewed_when_informational_responses_are_set_reviewed()
        {
            string path = Path.Combine(Path.GetTempPath(), "claims-tests-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                using (var oc = new ObjectContext(path))
                {
                    Person patient = new PersonFactory(oc).CreateObject(Guid.NewGuid());
                    patient.LastName = "Doe";
                    Superbill sb = new SuperbillFactory(oc).CreateObject(Guid.NewGuid());
                    sb.AccountUid = Guid.NewGuid();
                    sb.PatientUid = patient.PersonUid;
                    sb.ServiceDateStart = sb.ServiceDateEnd = new DateTime(2026, 3, 2);
                    sb.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Queued;
                    // The aggregate is created under the superbill's own uid, so the two rows
                    // belong together.
                    SuperbillAggregate aggregate = new SuperbillAggregateFactory(oc).CreateObject(sb.SuperbillUid);
                    aggregate.LiabilityOwner = 1;
                    // The parameter is created under the ProductParameterInfoResponseReviewed uid
                    // with BoolValue true, which is the setting the expected Reviewed status
                    // depends on.
                    ListProductParameter reviewed = new ListProductParameterFactory(oc).CreateObject(SystemGuid.ProductParameterInfoResponseReviewed);
                    reviewed.ParameterName = "InfoResponseReviewed";
                    reviewed.BoolValue = true;
                    oc.SaveChanges();

                    new Parser().Insert(sb.SuperbillUid, "I", oc);

                    // A sibling context reads the row, so the check goes through what the insert
                    // stored in the data rather than through objects held in oc.
                    using (ObjectContext check = oc.CreateSiblingContext())
                        Assert.Equal(SystemGuid.ClaimReportStatusReviewedUid, new eReportRowsFactory(check).FindFirst("superbillUid = {0}", sb.SuperbillUid).ClaimReportStatusUid);
                }
            }
            finally
            {
                foreach (var f in new[] { path, path + ".lock" })
                    if (File.Exists(f)) File.Delete(f);
            }
        }
    }
}
