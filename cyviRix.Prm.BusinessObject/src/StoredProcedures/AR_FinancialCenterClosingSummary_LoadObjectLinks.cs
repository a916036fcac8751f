// The database's stored procedure AR_FinancialCenterClosingSummary_LoadObjectLinks, written for the data-file store (SQL Server runs the database's T-SQL): answers the items of one kind (@Type: Batch, Deposit, Superbill or PayerCredits) of the financial center @FinancialCenterUid in its closing summary, as name/value pairs (NameValuePair: the item's uid, its name); with @BlockingOnly only those that hold the center's close up (the update closing date screen's drill-downs read it).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// The items are those the center's summary counts (AR_FinancialCenterClosingSummary_Load); the summary is worked
    /// out again on each call, so @FinancialCenterClosingSummaryUid names no stored rows here. Only batches and
    /// payments hold a close up: for superbills and payer credits @BlockingOnly narrows nothing.
    /// </summary>
    public class AR_FinancialCenterClosingSummary_LoadObjectLinks : StoredProcedure
    {
        public AR_FinancialCenterClosingSummary_LoadObjectLinks() : base("AR_FinancialCenterClosingSummary_LoadObjectLinks", "@FinancialCenterClosingSummaryUid", "@Type", "@BlockingOnly", "@FinancialCenterUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            bool blockingOnly = call.Get<bool>("BlockingOnly");
            AR_FinancialCenterClosingSummary_Load.Items items = new AR_FinancialCenterClosingSummary_Load.Items(oc, call.Get<Guid>("FinancialCenterUid"));
            IEnumerable<KeyValuePair<Guid, string>> links;
            switch (call.Get<string>("Type"))
            {
                case "Batch":
                    links = (blockingOnly ? items.BlockingBatches : items.Batches).Select(b => new KeyValuePair<Guid, string>(b.ARBatchUid, b.Name));
                    break;
                case "Deposit":
                    links = (blockingOnly ? items.BlockingDeposits : items.Deposits).Select(d => new KeyValuePair<Guid, string>(d.DepositUid, d.ReferenceNumber));
                    break;
                case "Superbill":
                    links = items.Superbills.Select(s => new KeyValuePair<Guid, string>(s.SuperbillUid, s.ExternalID));
                    break;
                case "PayerCredits":
                    links = items.PayerCredits.Select(uid => new KeyValuePair<Guid, string>(uid, new AR_PayerCreditFactory(oc).FindObject(uid)?.Note));
                    break;
                default:
                    links = Enumerable.Empty<KeyValuePair<Guid, string>>();
                    break;
            }
            DataTable rows = ViewTable.Empty(typeof(NameValuePair));
            foreach (KeyValuePair<Guid, string> link in links)
                rows.Rows.Add(link.Key.ToString(), (object)link.Value ?? DBNull.Value);
            call.Return(rows);
        }
    }
}
