// The database's stored procedure LoadVMCVoiceFilename, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the file name a dictation (the voice attachment of @AttachmentUid) is sent for transcription under: its dictation
// id, which the transcriptionist's file comes back under; the attachment's uid when it has none.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadVMCVoiceFilename : StoredProcedure
    {
        public LoadVMCVoiceFilename() : base("LoadVMCVoiceFilename", "@AttachmentUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            VoiceAttachment dictation = new VoiceAttachmentFactory(call.Context).FindObject(call.Get<Guid>("AttachmentUid"));
            DataTable result = new DataTable();
            result.Columns.Add("FileName", typeof(string));
            if (dictation != null)
                result.Rows.Add(string.IsNullOrWhiteSpace(dictation.DictationToTranscribedId) ? dictation.AttachmentUid.ToString() : dictation.DictationToTranscribedId.Trim());
            call.Return(result);
        }
    }
}
