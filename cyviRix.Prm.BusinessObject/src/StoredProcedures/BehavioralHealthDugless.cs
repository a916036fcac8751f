// The database's stored procedure BehavioralHealthDugless, written for the data-file store (SQL Server runs the
// database's T-SQL): answers the demographics submissions (eDemographicsOutbound) of the patients selected in the
// behavioral health batch @BatchProcessUid (its details' Uid), in the order they were numbered.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class BehavioralHealthDugless : StoredProcedure
    {
        public BehavioralHealthDugless() : base("BehavioralHealthDugless", "@BatchProcessUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new BatchProcessDetailFactory(call.Context).Find("BatchProcessUid = {0} AND Selected = {1}", call.Get<Guid>("BatchProcessUid"), true)
                .Cast<BatchProcessDetail>()
                .SelectMany(detail => new eDemographicsOutboundFactory(call.Context).Find("PatientUid = {0}", detail.Uid).Cast<eDemographicsOutbound>())
                .OrderBy(submission => submission.SubmissionNumber)
                .ToList());
        }
    }
}
