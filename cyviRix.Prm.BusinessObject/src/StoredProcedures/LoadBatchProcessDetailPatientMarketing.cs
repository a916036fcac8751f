// The database's stored procedure LoadBatchProcessDetailPatientMarketing, written for the data-file store (SQL Server
// runs the database's T-SQL): answers the details of the patient marketing batch @batchProcessUid, each with its
// patient (the detail's Uid): the patient's address, e-mail addresses and phone numbers, whether e-mail, text and
// portal (a patient web login) messages are allowed, and the last e-mail and text sends its detail XML
// (PatientMarketingBatchDetailXml) records.
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientMarketing;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadBatchProcessDetailPatientMarketing : StoredProcedure
    {
        public LoadBatchProcessDetailPatientMarketing() : base("LoadBatchProcessDetailPatientMarketing", "@batchProcessUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            var rows = ViewTable.Empty(typeof(ViewBatchProcessDetailPatientMarketing));
            foreach (BatchProcessDetail detail in new BatchProcessDetailFactory(call.Context).Find("BatchProcessUid = {0}", call.Get<Guid>("batchProcessUid")))
            {
                var row = BatchProcessDetailRows.Row(rows, detail, "PersonUid");
                row["IsSelectable"] = string.IsNullOrEmpty(detail.Error);
                BatchProcessDetailRows.Set(row, "WarningText", detail.Error);
                Person person = detail.Uid == Guid.Empty ? null : call.Context.GetObjectFromTable<Person>(detail.Uid);
                if (person != null)
                {
                    foreach (string column in new[] { "PreferredContactMethod", "Address1", "Email1", "Email2" })
                        BatchProcessDetailRows.Set(row, column, person.Row[column]);
                    Phone[] phones = { person.Phone1, person.Phone2, person.Phone3, person.Phone4 };
                    for (int i = 0; i < phones.Length; i++)
                        BatchProcessDetailRows.Set(row, "PhoneNumber" + (i + 1), phones[i]?.PhoneNumber);
                    row["EmailMessageAllowed"] = person.Email1MessagingAllowed || person.Email2MessagingAllowed;
                    row["TextMessageAllowed"] = person.Phone1MessagingAllowed || person.Phone2MessagingAllowed || person.Phone3MessagingAllowed || person.Phone4MessagingAllowed;
                    PersonWeb login = call.Context.GetObjectFromTable<PersonWeb>(person.PersonUid);
                    row["PortalMessageAllowed"] = login != null && login.PatientWebAccess;
                }
                var sends = new PatientMarketingBatchProcessRepository().XmlToPatientMarketingBatchDetailDocument(detail.DetailXml).SendHistory;
                SendHistoryData email = sends.LastOrDefault(s => s.SentAsEmail), text = sends.LastOrDefault(s => s.SentAsText);
                BatchProcessDetailRows.Set(row, "EmailSummarySentTime", email?.SendTime);
                BatchProcessDetailRows.Set(row, "EmailSummaryStatus", email?.Status);
                BatchProcessDetailRows.Set(row, "SmsSummarySentTime", text?.SendTime);
                BatchProcessDetailRows.Set(row, "SmsSummaryStatus", text?.Status);
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
