// The database's stored procedure LoadBatchProcessDetailBehavioralHealth, written for the data-file store (SQL Server
// runs the database's T-SQL): answers the details of the behavioral health batch @batchProcessUid, each with its
// patient (the detail's Uid) and what its detail XML (BehavioralHealthBatchDetailXml) holds: the insurance, last visit,
// AHCCCS and provider ids, reason, referral and intake dates, last demographics submission, episode of care status and
// the demographic data (its DemographicData element).
using System;
using System.Xml.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadBatchProcessDetailBehavioralHealth : StoredProcedure
    {
        public LoadBatchProcessDetailBehavioralHealth() : base("LoadBatchProcessDetailBehavioralHealth", "@batchProcessUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            var rows = ViewTable.Empty(typeof(ViewBatchProcessDetailBehavioralHealth));
            foreach (BatchProcessDetail detail in new BatchProcessDetailFactory(call.Context).Find("BatchProcessUid = {0}", call.Get<Guid>("batchProcessUid")))
            {
                var row = BatchProcessDetailRows.Row(rows, detail, "PersonUid");
                foreach (string column in new[] { "InsuranceName", "LastVisit", "AhcccsID", "ProviderID", "Reason", "ReferralDate", "IntakeDate", "LastDemoSubmit", "EOCStatus" })
                    BatchProcessDetailRows.Set(row, column, BatchProcessDetailRows.Value(detail, column));
                XElement demographicData = string.IsNullOrEmpty(detail.DetailXml) ? null : XElement.Parse(detail.DetailXml).Element("DemographicData");
                BatchProcessDetailRows.Set(row, "DemographicData", demographicData?.ToString());
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
