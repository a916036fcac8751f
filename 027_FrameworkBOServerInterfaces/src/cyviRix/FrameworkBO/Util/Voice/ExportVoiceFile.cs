using System;
using System.IO;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Util.Voice
{
    /// <summary>
    /// Writes dictations out for transcription. Each export sets ResultMessage, or ErrorMessage when it failed.
    /// </summary>
    public partial class ExportVoiceFile
    {
        public string ResultMessage { get; private set; }
        public string ErrorMessage { get; private set; }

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
