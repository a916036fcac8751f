// The database's stored procedure LoadVoiceExport, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the dictations to send for transcription: those ready to transcribe, not sent yet, assigned to an active
// transcriptionist, with their attachments (the recording) and transcriptionists.
using System.Collections.Generic;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadVoiceExport : StoredProcedure
    {
        public LoadVoiceExport() : base("LoadVoiceExport")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            List<VoiceAttachment> dictations = new VoiceAttachmentFactory(call.Context).FindAllObjects()
                .Where(v => v.ReadyToTranscribe && !v.DateSentNull.HasValue && v.Transcriptionist != null && !v.Transcriptionist.Inactive)
                .ToList();
            call.Return(dictations);
            call.Return(dictations.Select(v => v.Attachment));
            call.Return(dictations.Select(v => v.Transcriptionist).Distinct());
        }
    }
}
