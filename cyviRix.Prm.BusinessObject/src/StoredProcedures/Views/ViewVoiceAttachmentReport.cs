// The database's view ViewVoiceAttachmentReport, written for the data-file store (SQL Server computes the database's view): each dictation (voice attachment) with its visit's patient and provider, its transcriptionist, its attachment's type, file and content type, its dates and its status, as the voice transcription log lists them.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>
    /// The status is the last step the dictation reached: Merged, Received (the transcription came back), Sent (to the
    /// transcriptionist) or Recorded.
    /// </summary>
    public class ViewVoiceAttachmentReport : StoredProcedure
    {
        public ViewVoiceAttachmentReport() : base("ViewVoiceAttachmentReport")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewVoiceAttachmentReport));
            ObjectContext oc = call.Context;
            foreach (VoiceAttachment voice in new VoiceAttachmentFactory(oc).FindAllObjects())
            {
                Attachment attachment = voice.Attachment;
                Visit visit = new VisitFactory(oc).FindFirst("VoiceAttachmentUid = {0}", voice.AttachmentUid);
                if (visit == null)
                {
                    VisitTranscription transcription = new VisitTranscriptionFactory(oc).FindFirst("AttachmentUid = {0}", voice.AttachmentUid);
                    visit = transcription == null ? null : new VisitFactory(oc).FindObject(transcription.VisitUid);
                }
                Guid providerUid = visit != null && visit.ProviderUid != Guid.Empty ? visit.ProviderUid : voice.RecordedByUid;
                DataRow row = rows.NewRow();
                row["AttachmentUid"] = voice.AttachmentUid;
                row["VisitUid"] = Value(visit?.VisitUid ?? Guid.Empty);
                row["PatientUid"] = Value(visit?.PatientUid ?? Guid.Empty);
                row["ProviderUid"] = Value(providerUid);
                row["TranscriptionistUid"] = Value(voice.TranscriptionistUid);
                row["PatientName"] = Name(oc, visit?.PatientUid ?? Guid.Empty);
                row["ProviderName"] = Name(oc, providerUid);
                row["TranscriptionistName"] = Name(oc, voice.TranscriptionistUid);
                foreach (string column in new[] { "Urgent", "DateRecorded", "DateSent", "DateReceived", "DateMerged", "ReadyToTranscribe", "InNoteDictation" })
                    row[column] = voice.Row[column];
                if (attachment != null)
                {
                    ListAttachmentType type = attachment.AttachmentTypeUid == Guid.Empty ? null : new ListAttachmentTypeFactory(oc).FindObject(attachment.AttachmentTypeUid);
                    row["AttachmentTypeName"] = (object)type?.Name ?? DBNull.Value;
                    row["VoiceFilename"] = attachment.Row["FileName"];
                    row["AttachmentContentType"] = attachment.Row["AttachmentContentType"];
                }
                row["AttachmentStatus"] = voice.DateMergedNull.HasValue ? "Merged" : voice.DateReceivedNull.HasValue ? "Received" : voice.DateSentNull.HasValue ? "Sent" : "Recorded";
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }

        private static object Name(ObjectContext oc, Guid personUid)
        {
            Person person = personUid == Guid.Empty ? null : new PersonFactory(oc).FindObject(personUid);
            return (object)person?.FullName ?? DBNull.Value;
        }

        private static object Value(Guid uid)
        {
            return uid == Guid.Empty ? (object)DBNull.Value : uid;
        }
    }
}
