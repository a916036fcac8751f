using System;
using System.IO;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util.Voice
{
    /// <summary>
    /// Writes dictations out for transcription. Each export sets ResultMessage, or ErrorMessage when it failed.
    /// </summary>
    public partial class ExportVoiceFile
    {
        public string ResultMessage { get; private set; }
        public string ErrorMessage { get; private set; }

        /// <summary>Where the voice tags (ListVoiceTag recordings) are read; the caller owns and disposes it.</summary>
        public ObjectContext Context { get; set; }

        /// <summary>The section's recording preceded by the spoken tag of its name; the recording alone when that tag has none.</summary>
        public byte[] CombineWithVoiceTag(string tagName, byte[] voiceData)
        {
            return new AppendVoiceData().AppendedVoiceData(VoiceTag(tagName), voiceData);
        }

        /// <summary>
        /// The recording preceded by the spoken "stat" tag when urgent and by the tags of the dictation id's
        /// characters ("1", "2", ...), each where a tag is recorded.
        /// </summary>
        public byte[] AddIDStatVoiceTags(bool urgent, string dictationId, byte[] voiceData)
        {
            var append = new AppendVoiceData();
            byte[] tags = urgent ? VoiceTag("stat") : null;
            foreach (char c in dictationId ?? string.Empty)
                tags = append.AppendedVoiceData(tags, VoiceTag(c.ToString()));
            return append.AppendedVoiceData(tags, voiceData);
        }

        /// <summary>Writes every section of the note's dictation, each after its spoken name, as one recording (with the id and stat tags).</summary>
        public void ExportInNoteAsOneFile(string fileName, bool urgent, string dictationId, InNoteDictation inNoteDictation)
        {
            var append = new AppendVoiceData();
            byte[] voiceData = null;
            foreach (string segment in inNoteDictation.SegmentNames)
                voiceData = append.AppendedVoiceData(voiceData, CombineWithVoiceTag(segment, inNoteDictation[segment]));
            ExportVoiceDataToFile(fileName, urgent, dictationId, AddIDStatVoiceTags(urgent, dictationId, voiceData));
        }

        /// <summary>Writes the recording to the file as it is (the caller has added any tags).</summary>
        public void ExportVoiceDataToFile(string fileName, bool urgent, string dictationId, byte[] voiceData)
        {
            ResultMessage = null;
            ErrorMessage = null;
            try
            {
                File.WriteAllBytes(fileName, voiceData ?? new byte[0]);
                ResultMessage = "Exported dictation " + dictationId + (urgent ? " (stat)" : string.Empty) + " to " + fileName;
            }
            catch (Exception ex)
            {
                ErrorMessage = "Could not export the dictation " + dictationId + " to " + fileName + ": " + ex.Message;
            }
        }

        private byte[] VoiceTag(string tagName)
        {
            if (Context == null || string.IsNullOrEmpty(tagName))
                return null;
            ListVoiceTag tag = new ListVoiceTagFactory(Context).FindFirst("Name = {0} AND Inactive = {1}", tagName, false);
            return tag == null || tag.IsDBNullValue("AttachmentContent") ? null : tag.AttachmentContent;
        }

        /// <summary>
        /// Writes the attachment's recording into the folder under the attachment's file name and extension.
        /// </summary>
        public void ExportVoiceAttachment(string path, VoiceAttachment voiceAttachment)
        {
            ResultMessage = null;
            ErrorMessage = null;
            try
            {
                Attachment attachment = voiceAttachment.Attachment;
                string fileName = attachment.FileName;
                if (!ImportTranscribedFile.IsStringEmpty(attachment.FileExtension) && !fileName.EndsWith("." + attachment.FileExtension, StringComparison.OrdinalIgnoreCase))
                    fileName += "." + attachment.FileExtension;
                string fullName = Path.Combine(path, fileName);
                File.WriteAllBytes(fullName, attachment.AttachmentData);
                ResultMessage = "Exported dictation to " + fullName;
            }
            catch (Exception ex)
            {
                ErrorMessage = "Could not export the dictation " + voiceAttachment.AttachmentUid + " to " + path + ": " + ex.Message;
            }
        }
    }
}
