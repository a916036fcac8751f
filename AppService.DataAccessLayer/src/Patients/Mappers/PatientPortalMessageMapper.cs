/*
 * Builds a PatientPortalMessageDto from a portal message entity and its MessageSurveyValue. One
 * method handles attachment-approval messages and the other patient-input messages. Both copy
 * identifiers, dates and sender and recipient data the same way, turning null Guids into
 * Guid.Empty, and pass header and body HTML through the AntiXSS Sanitizer. They differ in how the
 * body is built: from the attachment file list, or from the survey text or XML body. Both then
 * clear the sender for CDS reminder and patient recall subtypes and flatten recall body HTML; the
 * class keeps no state.
 */
using System;
using Microsoft.Security.Application;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.Patients;
using AppService.DomainLayer.Messages.PortalMessages.Entities;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    using Microsoft.Security.Application;

    /// <summary>
    /// Performs mapping to build <see cref="PatientPortalMessageDto"/>
    /// </summary>
    public static class PatientPortalMessageMapper
    {
        #region [ Public Methods ]
        /// <summary>
        /// Maps data in source model class <see cref="Message_Attachment_Approval"/> to instance of type <see cref="PatientPortalMessageDto"/>
        /// </summary>
        /// <param name="message">
        /// Represents the cyviRix Entity Message_Attachment_Approval
        /// </param>
        /// <param name="messageSurvey">
        /// Represents the cyviRix Entity MessageSurvey. The MessageSurvey represents the message values.
        /// </param>
        /// <returns>
        /// The resulted mapped instance of type <see cref="PatientPortalMessageDto"/>
        /// </returns>
        public static PatientPortalMessageDto MapPatientPortalAAMessage(Message_Attachment_Approval message, MessageSurveyValue messageSurvey)
        {
            // Both arguments and message.MessageSurveyMessage are dereferenced without checks, so
            // a null among them throws NullReferenceException. SentDateTime repeats
            // CreatedDateTime, while SentDate and SentTime come from the survey; the header is
            // sanitized untrimmed and the body is filled below.
            var result = new PatientPortalMessageDto
                             {
                                 MessageId = message.MessageUid,
                                 ParentMessageId = message.ParentMessageUid,
                                 PersonId = message.PersonUid,
                                 CreateDateTime = message.CreatedDateTime,
                                 SentDateTime = message.CreatedDateTime,
                                 SentDate = messageSurvey.SentDate,
                                 SentTime = messageSurvey.SentTime,
                                 MessageTypeId = messageSurvey.MessageTypeUid ?? Guid.Empty,
                                 MessageTypeText = messageSurvey.MessageTypeText,
                                 MessageSubTypeId = messageSurvey.MessageSubTypeUid ?? Guid.Empty,
                                 MessageSubTypeText = messageSurvey.MessageSubTypeText,
                                 MessageUrgencyId = messageSurvey.MessageUrgencyUid ?? Guid.Empty,
                                 MessageUrgencyText = messageSurvey.MessageUrgencyText,
                                 FromIsPerson = messageSurvey.FromIsPerson,
                                 FromId = messageSurvey.FromUid ?? Guid.Empty,
                                 FromName = messageSurvey.FromName,
                                 ToIsPerson = messageSurvey.ToIsPerson,
                                 ToId = messageSurvey.ToUid ?? Guid.Empty,
                                 ToName = messageSurvey.ToName,
                                 MessageHeaderText = string.IsNullOrEmpty(messageSurvey.MessageHeaderText)
                                                          ? ""
                                                          : Sanitizer.GetSafeHtmlFragment(messageSurvey.MessageHeaderText),
                                 MessageBodyText = "",
                                 LastReadByPortalDate = message.MessageSurveyMessage.LastReadByPortalDateNull
                             };

            // Stays empty unless an attachment list exists, so a message without one ends with an
            // empty body even if the survey holds body text.
            var filesDescription = "";
            if (message.MessageAAMessage.RelAttachmentGroup != null
                && message.MessageAAMessage.RelAttachmentGroup.Attachments != null)
            {
                filesDescription = "[Attachment(s): ";
                foreach (var attachment in message.MessageAAMessage.RelAttachmentGroup.Attachments)
                {
                    // File names are HTML-encoded rather than sanitized, so a name like a<b shows
                    // as text (a&lt;b) instead of markup; each entry is followed by ", ".
                    filesDescription = filesDescription + System.Net.WebUtility.HtmlEncode(attachment.FileName + "." +
                                       attachment.FileExtension) + ", ";
                }

                // Drops the separator after the last entry: files a.pdf and b.txt give
                // "[Attachment(s): a.pdf, b.txt, " and then "[Attachment(s): a.pdf, b.txt". An
                // empty list trims to "[Attachment(s):", so the final text reads
                // "[Attachment(s):]".
                filesDescription = filesDescription.Trim(',', ' ');
                // Closes the list and appends the sanitized survey body after a line break, e.g.
                // "[Attachment(s): a.pdf]<br/>Hello".
                filesDescription = filesDescription + "]" + "<br/>" +
                                   (string.IsNullOrEmpty(messageSurvey.MessageBodyText)
                                        ? ""
                                        : Sanitizer.GetSafeHtmlFragment(messageSurvey.MessageBodyText));
            }

            // The body is the attachment description built above, or empty when there was no
            // attachment list.
            result.MessageBodyText = result.MessageBodyText = filesDescription;

            // A null subtype is compared as Guid.Empty. For CDS reminder and patient recall
            // subtypes the sender fields are reset, so the DTO shows no sender whatever the survey
            // held; the recipient fields are kept.
            if ((messageSurvey.MessageSubTypeUid ?? Guid.Empty) == SystemGuid.CDSReminderSubMessageType ||
                (messageSurvey.MessageSubTypeUid ?? Guid.Empty) == SystemGuid.PatientRecallSubMessageType)
            {
                result.FromIsPerson = false;
                result.FromName = null;
                result.FromId = Guid.Empty;
                // Only recall messages get their body HTML flattened; CDS reminders keep the body
                // as built above.
                if ((messageSurvey.MessageSubTypeUid ?? Guid.Empty) == SystemGuid.PatientRecallSubMessageType)
                {
                    // Recall bodies are flattened: span tags are dropped and each paragraph
                    // becomes a line break. "<p class=x>Hi</p>" becomes "Hi<br/>". The order
                    // matters here: the nbsp-only span must be removed before the generic span
                    // regex strips its tags and leaves a stray &nbsp;.
                    string messageText = result.MessageBodyText;
                    messageText = messageText.Replace("<span>&nbsp;</span>", "");
                    // Removes opening span tags with any attributes, e.g. <span style="x">; the
                    // pattern also matches any other tag whose name begins with span.
                    messageText = System.Text.RegularExpressions.Regex.Replace(messageText, "<span[^>]*>", "");
                    messageText = messageText.Replace("</span>", "");
                    // Removes opening p tags with attributes; the pattern also matches any tag
                    // starting with <p, such as <pre> or <param>.
                    messageText = System.Text.RegularExpressions.Regex.Replace(messageText, "<p[^>]*>", "");
                    // Two paragraphs "<p>A</p><p>B</p>" end as "A<br/>B<br/>".
                    messageText = messageText.Replace("</p>", "<br/>");
                    result.MessageBodyText = messageText;
                }
            }

            return result;
        }

        /// <summary>
        /// Maps data in source model class <see cref="Message_Patient_Input"/> to instance of type <see cref="PatientPortalMessageDto"/>
        /// </summary>
        /// <param name="message">
        /// Represents the cyviRix Entity Message_Patient_Input
        /// </param>
        /// <param name="messageSurvey">
        /// Represents the cyviRix Entity MessageSurvey. The MessageSurvey represents the message values.
        /// </param>
        /// <returns>
        /// The resulted mapped instance of type <see cref="PatientPortalMessageDto"/>
        /// </returns>
        public static PatientPortalMessageDto MapPatientPortalMessage(Message_Patient_Input message, MessageSurveyValue messageSurvey)
        {
            // Header and survey body are trimmed before sanitizing. The body falls back in order:
            // survey body text, then MessageDataXML.MessageBodyHtml (sanitized but not trimmed)
            // when the XML part exists, then an empty string. Null arguments or a null
            // MessageSurveyMessage throw here as well.
            var result = new PatientPortalMessageDto
                             {
                                 MessageId = message.MessageUid,
                                 ParentMessageId = message.ParentMessageUid,
                                 PersonId = message.PersonUid,
                                 CreateDateTime = message.CreatedDateTime,
                                 SentDateTime = message.CreatedDateTime,
                                 SentDate = messageSurvey.SentDate,
                                 SentTime = messageSurvey.SentTime,
                                 MessageTypeId = messageSurvey.MessageTypeUid ?? Guid.Empty,
                                 MessageTypeText = messageSurvey.MessageTypeText,
                                 MessageSubTypeId = messageSurvey.MessageSubTypeUid ?? Guid.Empty,
                                 MessageSubTypeText = messageSurvey.MessageSubTypeText,
                                 MessageUrgencyId = messageSurvey.MessageUrgencyUid ?? Guid.Empty,
                                 MessageUrgencyText = messageSurvey.MessageUrgencyText,
                                 FromIsPerson = messageSurvey.FromIsPerson,
                                 FromId = messageSurvey.FromUid ?? Guid.Empty,
                                 FromName = messageSurvey.FromName,
                                 ToIsPerson = messageSurvey.ToIsPerson,
                                 ToId = messageSurvey.ToUid ?? Guid.Empty,
                                 ToName = messageSurvey.ToName,
                                 MessageHeaderText =
                                     !string.IsNullOrEmpty(messageSurvey.MessageHeaderText) ?
                                     Sanitizer.GetSafeHtmlFragment(messageSurvey.MessageHeaderText.Trim())
                                     : "",
                                 MessageBodyText = !string.IsNullOrEmpty(messageSurvey.MessageBodyText) ?
                                     Sanitizer.GetSafeHtmlFragment(messageSurvey.MessageBodyText.Trim())
                                     : message.MessageDataXML != null && !String.IsNullOrEmpty(message.MessageDataXML.MessageBodyHtml) ? Sanitizer.GetSafeHtmlFragment(message.MessageDataXML.MessageBodyHtml) : "",
                                 LastReadByPortalDate = message.MessageSurveyMessage.LastReadByPortalDateNull
                             };

            // Same sender reset for CDS reminder and patient recall subtypes as in
            // MapPatientPortalAAMessage, with a null subtype compared as Guid.Empty.
            if ((messageSurvey.MessageSubTypeUid ?? Guid.Empty) == SystemGuid.CDSReminderSubMessageType ||
                (messageSurvey.MessageSubTypeUid ?? Guid.Empty) == SystemGuid.PatientRecallSubMessageType)
            {
                result.FromIsPerson = false;
                result.FromName = null;
                result.FromId = Guid.Empty;
                if ((messageSurvey.MessageSubTypeUid ?? Guid.Empty) == SystemGuid.PatientRecallSubMessageType)
                {
                    // Recall flattening with the same steps and order as in
                    // MapPatientPortalAAMessage, applied here to the sanitized survey or XML body.
                    string messageText = result.MessageBodyText;
                    messageText = messageText.Replace("<span>&nbsp;</span>", "");
                    messageText = System.Text.RegularExpressions.Regex.Replace(messageText, "<span[^>]*>", "");
                    messageText = messageText.Replace("</span>", "");
                    messageText = System.Text.RegularExpressions.Regex.Replace(messageText, "<p[^>]*>", "");
                    messageText = messageText.Replace("</p>", "<br/>");
                    result.MessageBodyText = messageText;
                }
            }

            return result;
        }
        #endregion
    }
}
