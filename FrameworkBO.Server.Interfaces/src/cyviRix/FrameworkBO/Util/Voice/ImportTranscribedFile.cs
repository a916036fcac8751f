using System;
using System.IO;
using System.Linq;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Util.Voice
{
    /// <summary>
    /// Files a transcription that came back for an exported dictation: the file, named as the dictation
    /// was exported, joins the dictation's attachment group (as an "rtf" attachment for an .rtf file) and
    /// the dictation is marked received.
    /// </summary>
    public partial class ImportTranscribedFile
    {
        /// <summary>Content type of the attachment that holds a note's in-note (by section) dictation.</summary>
        public const string AttachmentContentType = "innotedictation";

        public bool DeleteFileAfterProcessing { get; set; }
        public string ResultMsg { get; private set; }

        /// <summary>The voice attachment of the last imported file when it was an in-note dictation, else empty.</summary>
        public Guid LastInNoteVoiceAttachmentUid { get; private set; }

        /// <summary>The transcribed text of the last imported in-note dictation, to merge into the note.</summary>
        public InNoteTextSection InNoteSection { get; private set; }

        public static bool IsStringEmpty(string text)
        {
            return text == null || text.Trim().Length == 0;
        }

        /// <summary>
        /// Imports the file into the context and saves it; false (with ResultMsg saying why) when no sent,
        /// unmerged dictation was exported under the file's name, or the file could not be read.
        /// </summary>
        public bool ImportFile(string fileName, ObjectContext context)
        {
            LastInNoteVoiceAttachmentUid = Guid.Empty;
            InNoteSection = null;
            string name = Path.GetFileNameWithoutExtension(fileName);
            VoiceAttachment voiceAttachment = new VoiceAttachmentFactory(context).Find("DateSent != null and DateMerged = null")
                .FirstOrDefault(v => !IsStringEmpty(v.Attachment?.FileName)
                    && string.Equals(Path.GetFileNameWithoutExtension(v.Attachment.FileName), name, StringComparison.OrdinalIgnoreCase));
            if (voiceAttachment == null)
            {
                ResultMsg = "No sent dictation was exported as " + name + ".";
                return false;
            }

            byte[] content;
            try
            {
                content = File.ReadAllBytes(fileName);
            }
            catch (Exception ex)
            {
                ResultMsg = ex.Message;
                return false;
            }

            Attachment dictation = voiceAttachment.Attachment;
            Attachment transcription = new AttachmentFactory(context).CreateObject();
            transcription.AttachmentGroupUid = dictation.AttachmentGroupUid;
            transcription.AttachmentTypeUid = dictation.AttachmentTypeUid;
            transcription.AttachmentContentType = Path.GetExtension(fileName).TrimStart('.').ToLower();
            transcription.FileName = Path.GetFileName(fileName);
            transcription.FileExtension = Path.GetExtension(fileName).TrimStart('.');
            transcription.DisplayOrder = dictation.AttachmentGroup.AttachmentAttachmentGroup.Count + 1;
            transcription.AttachmentData = content;
            voiceAttachment.DateReceived = DateTime.Now;
            context.SaveChanges(true);
            if (string.Equals(dictation.AttachmentContentType, AttachmentContentType, StringComparison.OrdinalIgnoreCase))
            {
                LastInNoteVoiceAttachmentUid = voiceAttachment.AttachmentUid;
                InNoteSection = new InNoteTextSection { RawFileText = System.Text.Encoding.Default.GetString(content) };
            }

            if (DeleteFileAfterProcessing)
                File.Delete(fileName);
            ResultMsg = "imported for the dictation " + voiceAttachment.AttachmentUid + ".";
            return true;
        }
    }
}
