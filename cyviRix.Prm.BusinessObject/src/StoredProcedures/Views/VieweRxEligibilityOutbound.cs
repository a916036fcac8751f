// The database's view VieweRxEligibilityOutbound, written for the data-file store (SQL Server computes the database's view): each prescription benefits (eligibility) request sent (or to be sent) to the pharmacy clearinghouse with the names of its patient, provider, clearinghouse and message type, as Rx benefits tracking lists them.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>The sent time is the time the send job last saved the processed request (its LastModifiedDate, stored as UTC).</summary>
    public class VieweRxEligibilityOutbound : StoredProcedure
    {
        public VieweRxEligibilityOutbound() : base("VieweRxEligibilityOutbound")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.VieweRxEligibilityOutbound));
            foreach (eRxEligibilityOutbound outbound in new eRxEligibilityOutboundFactory(oc).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                foreach (string column in new[] { "eRxEligibilityOutboundUid", "RequestDate", "Successful", "SendResponse", "PatientUid", "ProviderUid",
                                                  "OrderNumber", "OrderDateTime", "eRxMessageTypeUid", "Processed" })
                    row[column] = outbound.Row[column];
                row["Patient"] = (object)Get<Person>(oc, outbound.Row["PatientUid"])?.FullName ?? DBNull.Value;
                row["Provider"] = (object)Get<Person>(oc, outbound.Row["ProviderUid"])?.FullName ?? DBNull.Value;
                row["ClearingHouse"] = (object)Get<ListPharmacyClearinghouse>(oc, outbound.Row["PharmacyClearinghouseUid"])?.Name ?? DBNull.Value;
                row["eRxMessageType"] = (object)Get<ListeRxMessageType>(oc, outbound.Row["eRxMessageTypeUid"])?.Name ?? DBNull.Value;
                row["eRxMessageID"] = outbound.IsDBNullValue("MessageId") ? DBNull.Value : (object)outbound.Row["MessageId"].ToString();
                row["eRxSentDateTime"] = outbound.Row["Processed"] is bool processed && processed ? outbound.Row["LastModifiedDate"] : DBNull.Value;
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }

        private static T Get<T>(ObjectContext oc, object uid) where T : class
        {
            return uid is Guid key && key != Guid.Empty ? oc.GetObjectFromTable<T>(key) : null;
        }
    }
}
