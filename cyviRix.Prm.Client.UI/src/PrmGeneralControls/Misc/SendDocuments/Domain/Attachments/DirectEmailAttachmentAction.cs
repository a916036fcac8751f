/*
 * Sends one stored attachment as a Direct message. Send validates the attachment, loads its
 * contents from the attachment repository and passes them through the service's MakeReady step. It
 * then picks and checks a MIME type, builds a DirectMailMessage and hands it, with a single
 * outbound attachment, to DirectMessageOutbound. Failures are reported through
 * crossCutting.GenerateError and end in a false return, except a missing integration partner,
 * which throws. The field fileNameWithExtension is shared state across these steps:
 * OkToSendDirectEmailAttachment sets it, MakeReady's output replaces it, and DetermineContentType
 * and CreateOutboundAttachments read it, so the steps must keep this order within one Send call.
 */
using System;
using System.Collections.Generic;
using FrameworkBO.Util.DirectMail;
using cyviRix.Framework.ClinicalDocument;
using cyviRix.Framework.Util;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage.Nitor;
using Neo.Core;
using FrameworkBO.Util.AttachmentOutput;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    class DirectEmailAttachmentAction : IDirectEmailAttachmentAction
    {
        readonly ICrossCutting crossCutting;
        readonly ISendDocumentsRepositories repositories;
        /// <summary>
        /// Working value shared by the helpers during one Send; each call overwrites it before it
        /// is read.
        /// </summary>
        string fileNameWithExtension;
        /// <summary>
        /// Every error this class reports is tagged with the Direct email send type, because
        /// nothing in the class reassigns this field.
        /// </summary>
        SendType _sendType = SendType.DirectCommunicationEmail;

        public DirectEmailAttachmentAction(ISendDocumentsRepositories repositories, ICrossCutting crossCutting)
        {
            this.repositories = repositories;
            this.crossCutting = crossCutting;
        }

        public bool Send(ObjectContext context, SendableAttachment sendableAttachment, string recipient, ISendDocumentsModel sendDocumentsModel, Guid recordDisclosureAuditUid)
        {
            // Runs first because it also fills fileNameWithExtension, which MakeReady receives.
            if (!OkToSendDirectEmailAttachment(sendableAttachment))
            {
                return false;
            }

            var attachment = repositories.AttachmentRepository.FindAttachment(context, sendableAttachment.AttachmentUid);
            if (attachment == null)
            {
                crossCutting.GenerateError(sendableAttachment, _sendType, "Unable to access attachment file.");
                return false;
            }

            var attachmentContent = repositories.AttachmentRepository.GetAttachmentContents(attachment);
            // A null or zero-length content array stops the send before any message is built.
            if (attachmentContent == null || attachmentContent.Length == 0)
            {
                crossCutting.GenerateError(sendableAttachment, _sendType, "No attachment found.");
                return false;
            }

            string userFullname = PrmApplication.ApplicationContext.CurrentUser.FullName;
            var amrService = repositories.AmrService;
            
            // MakeReady returns both the content and the file name to use; the returned name
            // replaces the sanitized one, so the MIME type and the outbound attachment's name
            // follow the prepared output.
            var disclosableAttachmentOutput = amrService.MakeReady(context, sendableAttachment.PatientUid, fileNameWithExtension, attachmentContent, userFullname, attachment);
            var bytes = disclosableAttachmentOutput.AttachmentBytes;
            fileNameWithExtension = disclosableAttachmentOutput.FileNameWithExtension;
            
            // A null or empty type means DetermineContentType has already reported the error.
            var contentType = DetermineContentType(sendableAttachment, bytes);
            if (string.IsNullOrEmpty(contentType))
            {
                return false;
            }

            var isStructuredDocument = IsStructuredDocument(attachment);

            // The patient id sent with the attachment is taken from the attachment's group, not
            // from sendableAttachment.PatientUid.
            var sent = SendDirectEmail(context, sendDocumentsModel, bytes, attachment.RelAttachmentGroup.PersonUid, recordDisclosureAuditUid, isStructuredDocument, sendableAttachment.AttachmentUid, attachment.AttachmentTypeUid, contentType);
            if (!sent)
            {
                return false;
            }
            
            // Marks success for the caller; SendAttachments creates disclosure audits only for
            // attachments with WasSent set.
            sendableAttachment.WasSent = true;
            return true;
        }

        private bool IsStructuredDocument(Attachment attachment)
        {
            return attachment.CDASectionUid != Guid.Empty;
        }

        private static string GetFileNameWithExtension(SendableAttachment sendableAttachment)
        {
            // Characters not allowed in file names are each replaced by '_', and the extension is
            // then appended if the name lacks it.
            var fileName = FileNameHelper.ReplaceInvalidCharactersInFileName(sendableAttachment.FileName, '_');
            var fileNameWithExtension = FileNameHelper.AppendExtensionIfMissing(fileName, sendableAttachment.FileExtension);
            // When no usable name comes out but an extension is known, a generated name with the
            // prefix Attachment_ and a Guid is used; with neither, the empty result makes
            // OkToSendDirectEmailAttachment reject the attachment.
            if (string.IsNullOrEmpty(fileNameWithExtension) && !string.IsNullOrEmpty(sendableAttachment.FileExtension))
            {
                return FileNameHelper.CreateFileNameWithGuid(sendableAttachment.FileExtension, "Attachment_");
            }

            return fileNameWithExtension;
        }

        private string GetContextType(string fileName, byte[] bytes)
        {
            // The file name wins when present; only without one are the bytes inspected to find
            // the type.
            if (!string.IsNullOrEmpty(fileName))
            {
                return MimeTypeMapping.GetMimeTypeFromFileName(fileName);                
            }
            return MimeTypeMapping.GetMimeTypeFromBuffer(bytes);
        }

        private bool OkToSendDirectEmailAttachment(SendableAttachment sendableAttachment)
        {
            // Linked attachments are rejected outright, and the file name is included in the
            // error.
            if (sendableAttachment.IsLinked)
            {
                var message = "The file '" + sendableAttachment.FileName + "' is linked, you must import the data first before it be sent.";
                crossCutting.GenerateError(sendableAttachment, _sendType, message);
                return false;
            }

            fileNameWithExtension = GetFileNameWithExtension(sendableAttachment);
            if (string.IsNullOrEmpty(fileNameWithExtension))
            {
                crossCutting.GenerateError(sendableAttachment, _sendType, "Attachment cannot be Sent, no file type associated with the attachment.");
                return false;
            }


            return true;
        }

        private bool SendDirectEmail(ObjectContext objectContext, ISendDocumentsModel sendDocumentsModel,
            byte[] bytes, Guid patientUid, Guid recordDisclosureAuditUid, bool isStructuredDocument, Guid attachmentUid,
            Guid attachmentTypeUid, string contentType)
        {
            // The message is built before the attachment list; a missing integration partner
            // throws from inside this call.
            var directMessageMail = CreaterDirectMailMessage(objectContext, sendDocumentsModel, recordDisclosureAuditUid);
            if (directMessageMail == null)
            {
                return false;
            }

            var attachments = CreateOutboundAttachments(bytes, isStructuredDocument, attachmentUid, patientUid, attachmentTypeUid, contentType);
            // The outbound send uses a new default object context, separate from the one passed to
            // Send, and disposes it afterwards.
            using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var directMessageOutbound = new DirectMessageOutbound();
                directMessageOutbound.SendOutbound(context, directMessageMail, attachments, true);
            }
            // Reaching this point counts as sent.
            return true;
        }

        private string DetermineContentType(SendableAttachment sendableAttachment, byte[] bytes)
        {
            var contentType = GetContextType(fileNameWithExtension, bytes);
            // text/xml is normalised to application/xml, so the CCD check below covers both
            // spellings.
            if (contentType == "text/xml")
            {
                contentType = "application/xml";
            }

            // Empty types and any octet-stream type are rejected; for example,
            // application/octet-stream produces the text 'Attachment Content-Type
            // application/octet-stream is not supported.'
            if (string.IsNullOrEmpty(contentType) || contentType.Contains("octet-stream"))
            {
                var errorText = string.Format("Attachment cannot be sent: Attachment Content-Type {0} is not supported.", string.IsNullOrEmpty(contentType) ? "unknown" : contentType);
                crossCutting.GenerateError(sendableAttachment, _sendType, errorText);
                return null;
            }


            // XML is sent only when its text passes the CCD document check.
            if (contentType == "application/xml" && !IsXmlSendable(bytes))
            {
                var errorText = string.Format("Attachment cannot be sent: Sending of non CCD/CDA type XML documents not supported.");
                crossCutting.GenerateError(sendableAttachment, _sendType, errorText);
                return null;
            }
            return contentType;
        }

        private bool IsXmlSendable(byte[] bytes)
        {
            // The bytes are decoded as UTF-8 before the check; an empty decoded string is not
            // sendable.
            var xmlData = System.Text.Encoding.UTF8.GetString(bytes);
            if (string.IsNullOrEmpty(xmlData))
            {
                return false;
            }
            
            var checker = new ClinicalDocumentTypeChecker(xmlData);
            return checker.IsCcdTypeDocument();
        }

        private DirectMailMessage CreaterDirectMailMessage(ObjectContext objectContext, ISendDocumentsModel sendDocumentsModel, Guid recordDisclosureAuditUid)
        {
            // The stored sender password is decoded, and it is set on the message only when the
            // result is non-empty.
            var sendingPassword = NitorPassword.DecodePassword(sendDocumentsModel.DirectAddressFrom.Password);

            var directMessageMail = new DirectMailMessage(sendDocumentsModel.DirectAddressTo.DirectAddress, sendDocumentsModel.DirectAddressFrom.DirectAddress, false)
                                        {
                                            Subject = sendDocumentsModel.Message.Subject
                                        };
            if (!string.IsNullOrEmpty(sendingPassword))
            {
                directMessageMail.PasswordOfFromEmail = sendingPassword;
            }

            // An empty TransmissionConfigurationUid yields no partner, which leads to the
            // ArgumentException below and ends Send with an exception instead of false.
            var messageIntegrationPartner = GetDirectMessageIntegrationPartner(objectContext, sendDocumentsModel.DirectAddressFrom.TransmissionConfigurationUid);
            if (messageIntegrationPartner == null)
            {
                string errorMessage = string.Format("CreaterDirectMailMessage - Unable to send Direct Message, invalid TransmissionConfigurationUid {0}",
                    sendDocumentsModel.DirectAddressFrom.TransmissionConfigurationUid);
                throw new ArgumentException(errorMessage);
            }
            // The partner's version and subdomain travel with the message alongside the
            // identifiers added next.
            directMessageMail.IntegrationPartnerVersion = messageIntegrationPartner.Version;
            directMessageMail.FromAddressSubdomain = messageIntegrationPartner.Subdomain;

            AddIdentifiers(directMessageMail, sendDocumentsModel, recordDisclosureAuditUid, messageIntegrationPartner.IntegrationPartnerUid);
            AddMessageBody(directMessageMail, sendDocumentsModel);
            return directMessageMail;
        }

        private void AddIdentifiers(DirectMailMessage dmm, ISendDocumentsModel sendDocumentsModel, Guid recordDisclosureAuditUid, Guid integrationPartnerUid)
        {
            var identifiers = new DirectMailMessage.IdentifierData
                                  {
                                      RecordDisclosureAuditUid = recordDisclosureAuditUid,
                                      ProviderUid = sendDocumentsModel.Recipient.RecipientUid,
                                      TransmissionConfigurationUid =
                                          sendDocumentsModel.DirectAddressFrom.TransmissionConfigurationUid,
                                      IntegrationPartnerUid = integrationPartnerUid
                                  };

            // The sender's ForeignKeyUid is recorded as a provider id, a service site id, or both,
            // depending on which flags are set; with neither flag it is left out.
            if (sendDocumentsModel.DirectAddressFrom.IsProvider)
            {
                identifiers.SendingProviderUid = sendDocumentsModel.DirectAddressFrom.ForeignKeyUid;
            }

            if (sendDocumentsModel.DirectAddressFrom.IsOrganization)
            {
                identifiers.SendingServiceSiteUid = sendDocumentsModel.DirectAddressFrom.ForeignKeyUid;
            }

            dmm.AddIdentifers(identifiers);

            
        }

        private void AddMessageBody(DirectMailMessage dmm, ISendDocumentsModel sendDocumentsModel)
        {
            // The user's message text becomes the plain-text body.
            dmm.AddBodyData(sendDocumentsModel.Message.Message, "text/plain");
        }

        private DirectMessageIntegrationPartner GetDirectMessageIntegrationPartner(ObjectContext objectContext, Guid transmissionConfigurationUid)
        {
            if (transmissionConfigurationUid == Guid.Empty)
            {
                return null;
            }

            var messageIntegrationPartner = DirectMessageIntegrationPartnerRepository.GetDirectMessageIntegrationPartner(objectContext, transmissionConfigurationUid);
            return messageIntegrationPartner;
        }

        private IList<DirectMessageOutboundAttachment> CreateOutboundAttachments(byte[] bytes, bool isStructuredDocument, Guid attachmentUid, Guid patientUid, Guid attachmentTypeUid, string contentType)
        {
            // The list always holds exactly one attachment, named from the fileNameWithExtension
            // that Send left in the field.
            var listOfAttachments = new List<DirectMessageOutboundAttachment>();
            var attachment = new DirectMessageOutboundAttachment
                                 {
                                     Content = bytes,
                                     FileName = fileNameWithExtension,
                                     ContentType = contentType,
                                     IsStructuredDocument = isStructuredDocument,
                                     AttachmentUid = attachmentUid,
                                     PatientUid = patientUid,
                                     AttachmentTypeUid = attachmentTypeUid
                                 };

            listOfAttachments.Add(attachment);
            return listOfAttachments;
        }
    }
}
