// The database's view ViewMessages, written for the data-file store (SQL Server computes the database's view): each HL7 interface message with its partner message's partner, type and direction (Receive or Send, as the message editor reads it), the names of its patient, provider and service site, and the errors its processing recorded, as the interface data center lists them.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>A message's errors are one text, one error to a line; a message without any has none (null).</summary>
    public class ViewMessages : StoredProcedure
    {
        public ViewMessages() : base("ViewMessages")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewMessages));
            var errors = new HL7MessageErrorFactory(oc).FindAllObjects().Cast<HL7MessageError>().ToLookup(e => e.HL7MessageUid);
            foreach (HL7Message message in new HL7MessageFactory(oc).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                row["Uid"] = message.Row["HL7MessageUid"];
                foreach (string column in new[] { "HL7PartnerMessageUid", "XmlMessage", "RawMessage", "RetryTime", "RetryMinutes", "MessageControlID", "LastModifiedDate", "PatientUid", "ProviderUid", "ServiceSiteUid" })
                    row[column] = message.Row[column];
                row["StatusCode"] = message.Row["Status"];
                row["Reprocess"] = 0;
                HL7PartnerMessage partnerMessage = Get<HL7PartnerMessage>(oc, message.Row["HL7PartnerMessageUid"]);
                if (partnerMessage != null)
                {
                    row["HL7PartnerUid"] = partnerMessage.Row["HL7PartnerUid"];
                    row["Name"] = (object)Get<HL7Partner>(oc, partnerMessage.Row["HL7PartnerUid"])?.Name ?? DBNull.Value;
                    row["MessageType"] = partnerMessage.Row["MessageType"];
                    row["InOut"] = partnerMessage.Receive ? "Receive" : partnerMessage.Send ? "Send" : (object)DBNull.Value;
                }
                row["Patient"] = (object)Get<Person>(oc, message.Row["PatientUid"])?.FullName ?? DBNull.Value;
                row["Provider"] = (object)Get<Person>(oc, message.Row["ProviderUid"])?.FullName ?? DBNull.Value;
                row["ServiceSite"] = (object)Get<ListServiceSite>(oc, message.Row["ServiceSiteUid"])?.Name ?? DBNull.Value;
                var messageErrors = errors[(Guid)message.Row["HL7MessageUid"]].Select(e => e.Error).Where(e => !string.IsNullOrEmpty(e)).ToList();
                row["Error"] = messageErrors.Count == 0 ? DBNull.Value : (object)string.Join(Environment.NewLine, messageErrors);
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
