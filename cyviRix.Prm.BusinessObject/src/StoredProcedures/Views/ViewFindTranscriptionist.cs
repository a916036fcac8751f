// The database's view ViewFindTranscriptionist, written for the data-file store (SQL Server computes the database's view): each transcriptionist with its person's names, as the transcriptionist find boxes list and name them.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewFindTranscriptionist : StoredProcedure
    {
        public ViewFindTranscriptionist() : base("ViewFindTranscriptionist")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewFindTranscriptionist));
            foreach (Transcriptionist transcriptionist in new TranscriptionistFactory(call.Context).FindAllObjects())
            {
                Person person = new PersonFactory(call.Context).FindObject(transcriptionist.PersonUid);
                if (person == null)
                    continue;
                DataRow row = rows.NewRow();
                row["PersonUid"] = transcriptionist.PersonUid;
                row["Inactive"] = transcriptionist.Inactive;
                row["ExternalID"] = (object)transcriptionist.ExternalID ?? DBNull.Value;
                foreach (string column in new[] { "Prefix", "FirstName", "MiddleName", "LastName", "Suffix", "AkaFirstName", "AkaLastName" })
                    row[column] = person.Row[column];
                row["FullName"] = person.FullName;
                row["AkaName"] = person.AkaFullNameOnly;
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
