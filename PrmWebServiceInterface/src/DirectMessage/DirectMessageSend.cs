/*
 * Sends one attachment as a Direct mail message. Send validates the SendableAttachment, loads the
 * Attachment, reads its bytes and passes them through the make-ready service, which may change
 * both the bytes and the file name. It then builds a DirectMailMessage from DirectMessageSendData
 * and hands it, with a single outbound attachment, to DirectMessageOutbound. The
 * fileNameWithExtension field carries state between these steps, so they must run in Send's order.
 * WasSent is set only after the outbound send returns without throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces;
using FrameworkBO.Util.AttachmentOutput;
using FrameworkBO.Util.DirectMail;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage.Nitor;
using Neo.Core;

namespace PrmWebServiceInterface.DirectMessage
{
    internal class DirectMessageSend
    {
        /// <summary>
        /// Set by ValidateSendIsOk, replaced by the make-ready output, and read when the outbound
        /// attachment and its MIME type are built.
        /// </summary>
        private string fileNameWithExtension;
        private readonly IAttachmentOutputMakeReadyService _amrService;

        /// <summary>
        /// The parameterless constructor uses the concrete make-ready service; the other
        /// constructor lets a different implementation be supplied.
        /// </summary>
        public DirectMessageSend()
            : this(new AttachmentOutputMakeReadyService())
        {
        }
        public DirectMessageSend(IAttachmentOutputMakeReadyService amrService)
        {
            _amrService = amrService;
        }

        public void Send(ObjectContext objectContext, SendableAttachment sendableAttachment, DirectMessageSendData dmsd, Guid recordDisclosureAuditUid)
        {
            // This runs first because it also sets fileNameWithExtension, which later steps depend
            // on.
            ValidateSendIsOk(sendableAttachment);
            Attachment attachment = FindAttachment(objectContext, sendableAttachment.AttachmentUid);
            if (attachment == null)
            {
                throw new DirectMessageException("Unable to access find attachment.");
            }
            byte[] attachmentContents = MakeAttachmentReadyToSend(objectContext, sendableAttachment, dmsd, attachment);
            // The patient comes from the attachment's RelAttachmentGroup. The structured flag is
            // true only when the attachment has a CDA section.
            SendDirectEmail(objectContext, dmsd, attachmentContents, attachment.RelAttachmentGroup.PersonUid, recordDisclosureAuditUid, IsStructuredDocument(attachment), sendableAttachment.AttachmentUid);
            sendableAttachment.WasSent = true;
        }

        private void ValidateSendIsOk(SendableAttachment sendableAttachment)
        {
            // Linked attachments have no stored content to send, so they are rejected up front.
            if (sendableAttachment.IsLinked)
            {
                throw new DirectMessageException("The file '" + sendableAttachment.FileName + "' is linked, you must import the data first before it be sent.");
            }
            // An empty name is possible only when both the file name and the extension produce
            // nothing.
            fileNameWithExtension = GetFileNameWithExtension(sendableAttachment);
            if (string.IsNullOrEmpty(fileNameWithExtension))
            {
                throw new DirectMessageException("Attachment cannot be Sent, no file type associated with the attachment.");
            }
        }

        private Attachment FindAttachment(ObjectContext context, Guid attachmentUid)
        {
            return new AttachmentFactory(context)
                .FindObject(attachmentUid);
        }

        private byte[] MakeAttachmentReadyToSend(ObjectContext objectContext, SendableAttachment sendableAttachment, DirectMessageSendData dmsd, Attachment attachment)
        {
            // Null or zero-length content throws before the make-ready service is called.
            byte[] bytes = GetAttachmentContents(attachment);
            if (bytes == null || bytes.Length == 0)
            {
                throw new DirectMessageException("No attachment found.");
            }
            IDisclosableAttachmentOutput disclosableAttachmentOutput = _amrService.MakeReady(objectContext, sendableAttachment.PatientUid, fileNameWithExtension, bytes, dmsd.DisclosedBy, attachment);
            // The name returned by the service replaces the validated one, so the outbound file
            // name and its MIME type follow the prepared output.
            fileNameWithExtension = disclosableAttachmentOutput.FileNameWithExtension;
            return disclosableAttachmentOutput.AttachmentBytes;
        }

        private byte[] GetAttachmentContents(Attachment attachment)
        {
            // Ink images are rejected before any other content source is considered.
            if (attachment.RawAttachment.InkImage != null && attachment.RawAttachment.InkImage.Length != 0)
            {
                throw new DirectMessageException("Attachment not sent - Support for Ink type image not implemented.");
            }
            // Consent-form data takes precedence over disk files and stored content.
            if (attachment.ConsentFormUid != Guid.Empty)
            {
                return attachment.GetConsentAttachmentData;
            }
            // When the recorded size is zero and a file path exists, the whole file is read from
            // disk into a buffer of the file's length.
            if (attachment.AttachmentContentSizeNull != null && attachment.AttachmentContentSize == 0 && !String.IsNullOrEmpty(attachment.FilePath))
            {
                using (FileStream fileStream = new FileStream(attachment.FilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    byte[] buffer = new byte[fileStream.Length];
                    fileStream.Read(buffer, 0, (int)fileStream.Length);
                    return buffer;
                }
            }
            // Otherwise the bytes stored with the raw attachment are used.
            return attachment.RawAttachment.AttachmentContent;
        }

        private bool IsStructuredDocument(Attachment attachment)
        {
            return attachment.CDASectionUid != Guid.Empty;
        }

        private static string GetFileNameWithExtension(SendableAttachment sendableAttachment)
        {
            // Invalid characters in the name are replaced with '_', and the extension is appended
            // when it is missing.
            string fileName = FileNameHelper.AppendExtensionIfMissing(FileNameHelper.ReplaceInvalidCharactersInFileName(sendableAttachment.FileName, '_'), sendableAttachment.FileExtension);
            // A generated "Attachment_" name is used only when cleaning produced an empty name but
            // an extension exists. An empty name with no extension is returned as it is, and
            // ValidateSendIsOk rejects it.
            if (!String.IsNullOrEmpty(fileName) || string.IsNullOrEmpty(sendableAttachment.FileExtension))
            {
                return fileName;
            }
            return FileNameHelper.CreateFileNameWithGuid(sendableAttachment.FileExtension, "Attachment_");
        }

        /// <summary>
        /// The MIME type comes from the file name when there is one; otherwise it is taken from the
        /// content bytes.
        /// </summary>
        private string GetContextType(string fileName, byte[] bytes)
        {
            return
                !string.IsNullOrEmpty(fileName)
                    ? MimeTypeMapping.GetMimeTypeFromFileName(fileName)
                    : MimeTypeMapping.GetMimeTypeFromBuffer(bytes);
        }

        private void SendDirectEmail(ObjectContext objectContext, DirectMessageSendData dmsd, byte[] bytes, Guid patientUid, Guid recordDisclosureAuditUid, bool isStructuredDocument, Guid attachmentUid)
        {
            DirectMailMessage dmm = CreaterDirectMailMessage(dmsd, recordDisclosureAuditUid);
            IList<DirectMessageOutboundAttachment> attachments = CreateOutboundAttachments(bytes, isStructuredDocument, attachmentUid, patientUid);
            new DirectMessageOutbound().SendOutbound(objectContext, dmm, attachments, true);
        }

        private DirectMailMessage CreaterDirectMailMessage(DirectMessageSendData dmsd, Guid recordDisclosureAuditUid)
        {
            // The stored sender password is decoded here, just before it is set on the message.
            var password = NitorPassword.DecodePassword(dmsd.Password); 
            var dmm = new DirectMailMessage(dmsd.ToAddress, dmsd.FromAddress, false)
                {
                    Subject = dmsd.Subject,
                    PasswordOfFromEmail = password
                };
            AddIdentifiers(dmm, dmsd, recordDisclosureAuditUid);
            AddMessageBody(dmm, dmsd);
            return dmm;
        }

        private void AddIdentifiers(DirectMailMessage dmm, DirectMessageSendData dmsd, Guid recordDisclosureAuditUid)
        {
            DirectMailMessage.IdentifierData ids = new DirectMailMessage.IdentifierData
                {
                    RecordDisclosureAuditUid = recordDisclosureAuditUid,
                    ProviderUid = dmsd.RecipientUid,
                    TransmissionConfigurationUid = dmsd.TransmissionConfigurationUid
                };
            dmm.AddIdentifers(ids);
        }

        private void AddMessageBody(DirectMailMessage dmm, DirectMessageSendData dmsd)
        {
            // The body is always sent as plain text.
            dmm.AddBodyData(dmsd.Message, "text/plain");
        }

        /// <summary>
        /// The list always holds exactly one attachment, named and typed from the current
        /// fileNameWithExtension.
        /// </summary>
        private IList<DirectMessageOutboundAttachment> CreateOutboundAttachments(byte[] bytes, bool isStructuredDocument, Guid attachmentUid, Guid patientUid)
        {
            var attachments = new List<DirectMessageOutboundAttachment>();
            string contentType = GetContextType(fileNameWithExtension, bytes);
            var attachment = new DirectMessageOutboundAttachment
                {
                    Content = bytes,
                    FileName = fileNameWithExtension,
                    ContentType = contentType,
                    IsStructuredDocument = isStructuredDocument,
                    AttachmentUid = attachmentUid,
                    PatientUid = patientUid
                };
            attachments.Add(attachment);
            return attachments;
        }
    }
}
