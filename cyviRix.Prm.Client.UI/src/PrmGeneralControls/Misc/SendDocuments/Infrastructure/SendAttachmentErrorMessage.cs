using System;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using FrameworkBO.FNC;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure
{

    /// <summary>
    /// This is the message object containing the data that will be published
    /// when the an error occurs sending documents.
    /// </summary>
    public class SendAttachmentErrorMessage : IEventMessage
    {
        private Guid _attachmentUid;
        private string _fileName;
        private string _fileExtension;
        private string _errorText;
        private SendType _sendType;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="errorText"></param>
        public SendAttachmentErrorMessage(string errorText)
        {
            _errorText = errorText;
        }
        /// <summary>
        /// Attachment that was involved in the error
        /// </summary>
        public Guid AttachmentUid
        {
            get { return _attachmentUid; }
            set { _attachmentUid = value; }
        }
        /// <summary>
        /// Filename of the document attachment
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
        /// <summary>
        /// File Extension of the document attachment
        /// </summary>
        public string FileExtension
        {
            get { return _fileExtension; }
            set { _fileExtension = value; }
        }
        /// <summary>
        /// Type of send attempted that caused the error
        /// </summary>
        public SendType SendType
        {
            get { return _sendType; }
            set { _sendType = value; }
        }
        /// <summary>
        /// Error message
        /// </summary>
        public string ErrorText
        {
            get { return _errorText; }
            set { _errorText = value; }
        }

        /// <summary>
        /// Static factory method
        /// </summary>
        /// <param name="sendableAttachment"></param>
        /// <param name="errorText"></param>
        /// <returns></returns>
        public static SendAttachmentErrorMessage Create(SendableAttachment sendableAttachment, string errorText)
        {
            SendAttachmentErrorMessage result = new SendAttachmentErrorMessage(errorText);

            // With a null attachment the Uid stays Guid.Empty and the name and extension stay
            // null.
            if (sendableAttachment != null)
            {
                result.AttachmentUid = sendableAttachment.AttachmentUid;
                result.FileName = sendableAttachment.FileName;
                result.FileExtension = sendableAttachment.FileExtension;
            }

            return result;
        }
    }
}
