using System;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util.Voice
{
    /// <summary>
    /// The transcription (RTF) of a note's in-note dictation and its merge into the visit: the dictation is
    /// marked merged. Writing the section texts into the note's sections is not done: how the sections of
    /// the transcription map onto the note exists nowhere in the code.
    /// </summary>
    public class InNoteTextSection
    {
        public string RawFileText { get; set; }

        /// <summary>The visit whose in-note dictation is the voice attachment; empty when none.</summary>
        public Guid FindVisitUid(Guid voiceAttachmentUid, ObjectContext context)
        {
            Visit visit = new VisitFactory(context).FindFirst("VoiceAttachmentUid = {0}", voiceAttachmentUid);
            return visit == null ? Guid.Empty : visit.VisitUid;
        }

        /// <summary>Marks the visit's (found from the attachment when visitUid is empty) dictation merged; saves when asked.</summary>
        public void MergeInNote(Guid voiceAttachmentUid, Guid visitUid, ObjectContext context, bool saveChanges)
        {
            if (visitUid == Guid.Empty)
                visitUid = FindVisitUid(voiceAttachmentUid, context);
            VoiceAttachment voiceAttachment = new VoiceAttachmentFactory(context).FindObject(voiceAttachmentUid);
            if (voiceAttachment == null || visitUid == Guid.Empty)
                throw new InvalidOperationException("No visit holds the in-note dictation " + voiceAttachmentUid + ".");
            voiceAttachment.DateMerged = DateTime.Now;
            if (saveChanges)
                context.SaveChanges(true);
        }
    }
}
