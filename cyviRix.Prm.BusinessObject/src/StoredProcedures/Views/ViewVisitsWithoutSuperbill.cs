// The database's view ViewVisitsWithoutSuperbill, written for the data-file store (SQL Server computes the database's view): each visit that needs a superbill and has none, with its patient, providers, service site, financial center, status and the lock held on it (the visits without superbill search reads it).
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>
    /// A visit needs a superbill while its SuperbillRequired is set; it has one once a superbill names it. Its
    /// billing provider is the visit's provider, its rendering provider the visit's rendering provider, else its
    /// provider.
    /// </summary>
    public class ViewVisitsWithoutSuperbill : StoredProcedure
    {
        public ViewVisitsWithoutSuperbill() : base("ViewVisitsWithoutSuperbill")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewVisitsWithoutSuperbill));
            var billed = new SuperbillFactory(oc).FindAllObjects().Cast<Superbill>().Select(s => s.VisitUid).ToLookup(uid => uid);
            foreach (Visit visit in new VisitFactory(oc).FindAllObjects())
            {
                if (!visit.SuperbillRequired || billed.Contains(visit.VisitUid))
                    continue;
                DataRow row = rows.NewRow();
                foreach (string column in new[] { "VisitUid", "PatientUid", "SuperbillRequired", "VisitDate", "ServiceSiteUid", "IsCompleted", "FinancialCenterUid", "VisitTypeUid" })
                    row[column] = visit.Row[column];
                row["RenderingProviderUid"] = Value(visit.RenderingProviderUid != Guid.Empty ? visit.RenderingProviderUid : visit.ProviderUid);
                row["BillingProviderUid"] = Value(visit.ProviderUid);
                row["PatientName"] = Name(oc, visit.PatientUid);
                row["RenderingProviderName"] = Name(oc, row["RenderingProviderUid"]);
                row["BillingProviderName"] = Name(oc, row["BillingProviderUid"]);
                row["ServiceSiteName"] = (object)(visit.ServiceSiteUid == Guid.Empty ? null : new ListServiceSiteFactory(oc).FindObject(visit.ServiceSiteUid))?.Name ?? DBNull.Value;
                row["FinancialCenterName"] = (object)(visit.FinancialCenterUid == Guid.Empty ? null : new FinancialCenterFactory(oc).FindObject(visit.FinancialCenterUid))?.Name ?? DBNull.Value;
                row["VisitStatus"] = visit.IsCompleted ? "Completed" : "Incomplete";
                Lock held = new LockFactory(oc).Find("LockedUid = {0}", visit.VisitUid).Cast<Lock>().FirstOrDefault(l => l.IsLocked);
                if (held != null)
                {
                    row["LockUid"] = held.LockUid;
                    row["LockedByUserName"] = Name(oc, held.LockByUid);
                    row["LockedByHostName"] = held.Row["HostName"];
                    row["LockedDate"] = held.Row["LockDate"];
                    row["LockedDateStart"] = held.Row["LockDateStart"];
                }
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }

        private static object Value(Guid uid)
        {
            return uid == Guid.Empty ? DBNull.Value : (object)uid;
        }

        private static object Name(ObjectContext oc, object uid)
        {
            Person person = uid is Guid personUid && personUid != Guid.Empty ? oc.GetObjectFromTable<Person>(personUid) : null;
            return (object)person?.FullName ?? DBNull.Value;
        }
    }
}
