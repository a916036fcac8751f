// The database's view ViewBatchProcessDetailClaims, written for the data-file store (SQL Server computes the database's view): each claim of a claims batch (a batch process detail whose claim batch detail has its id) with its superbill's patient, providers, service site and dates, as the claims batch screen lists them.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewBatchProcessDetailClaims : StoredProcedure
    {
        public ViewBatchProcessDetailClaims() : base("ViewBatchProcessDetailClaims")
        {
        }

        /// <summary>
        /// A detail gets a row only when a claim batch detail exists under the detail's own uid, so
        /// details of other batch kinds are skipped.
        /// </summary>
        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewBatchProcessDetailClaims));
            foreach (BatchProcessDetail detail in new BatchProcessDetailFactory(call.Context).FindAllObjects())
            {
                ClaimBatchDetail claim = new ClaimBatchDetailFactory(call.Context).FindObject(detail.BatchProcessDetailUid);
                if (claim == null)
                    continue;
                DataRow row = rows.NewRow();
                row["BatchProcessDetailUid"] = detail.BatchProcessDetailUid;
                row["BatchProcessUid"] = detail.BatchProcessUid;
                // HasError and Generated are 0 or 1 flags, set by whether Error and DetailXml hold
                // text; null and empty count alike.
                row["HasError"] = string.IsNullOrEmpty(detail.Error) ? 0 : 1;
                row["Generated"] = string.IsNullOrEmpty(detail.DetailXml) ? 0 : 1;
                // Error is copied raw from the detail's row, so an empty string stays empty while
                // HasError shows 0.
                row["Error"] = detail.Row["Error"];
                row["DisplayOrder"] = claim.Row["DisplayOrder"];
                row["IncludedInBatch"] = claim.Row["IncludedInBatch"];
                row["Status"] = claim.Row["Status"];
                // A detail with no batch process gets a null created date.
                row["CreatedDateTime"] = detail.BatchProcess == null ? (object)DBNull.Value : detail.BatchProcess.Row["CreatedDateTime"];
                Superbill superbill = claim.Superbill;
                // Without a superbill the id, service date, names and site stay null.
                if (superbill != null)
                {
                    row["SuperbillId"] = superbill.Row["ExternalID"];
                    row["ServiceDateStart"] = superbill.Row["ServiceDateStart"];
                    row["PatientName"] = Name(call.Context, superbill.PatientUid);
                    row["RenderingProviderName"] = Name(call.Context, superbill.DefaultRenderingProviderUid);
                    row["ClaimingProviderName"] = Name(call.Context, superbill.DefaultClaimingProviderUid);
                    // An empty site uid skips the lookup; an unknown one also gives a null site
                    // name.
                    ListServiceSite site = superbill.DefaultServiceSiteUid == Guid.Empty ? null : new ListServiceSiteFactory(call.Context).FindObject(superbill.DefaultServiceSiteUid);
                    row["ServiceSiteName"] = site == null ? (object)DBNull.Value : site.Name;
                }
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }

        /// <summary>
        /// Resolves a person uid to the full name, or DBNull.Value for an empty or unknown uid so
        /// the column reads as null.
        /// </summary>
        private static object Name(ObjectContext context, Guid personUid)
        {
            Person person = personUid == Guid.Empty ? null : new PersonFactory(context).FindObject(personUid);
            return person == null ? (object)DBNull.Value : person.FullName;
        }
    }
}
