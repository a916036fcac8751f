/*
 * Fetches a Direct message's body and attachments from the partner service through DirectEmail and
 * fills the DirectMailMessage it is given. MessageContents requests the message by id, appends any
 * non-PASS description to the processing error text, and then calls GetMessageBody and
 * GetAttachments in that order. Each attachment is requested separately by its id. Zip attachments
 * are replaced by their extracted documents. Other attachments are added as they are, and parts of
 * delivery-status type are also decoded into DeliveryStatus. The password given at construction
 * goes with every request, and the undeliverable flag decides whether body HTML is stripped.
 */
namespace cyviRix.Framework.DirectMail.Nitor
{
    using System;
    using System.Text;
    using System.Text.RegularExpressions;

    using Neo.Core;    

    using cyviRix.Framework.Interfaces;    
    using cyviRix.Framework.Util;    

    using global::FrameworkBO.Util.DirectMail;
    using global::FrameworkBO.Util.DirectMail.Nitor;

    public class MessageContentDownloader
    {
        private readonly PrmTracing traceDirectMessage = new PrmTracing("DirectMessage");
        private readonly IDBContext dbContext;
        /// <summary>
        /// The recipient's password, sent with every message and attachment request.
        /// </summary>
        private readonly string decodedPassword;        
        /// <summary>
        /// When true, every body part goes through HtmlToText before it is stored; when false,
        /// content is stored exactly as received.
        /// </summary>
        private readonly bool isUndeliverableDirectMail;

        public MessageContentDownloader(IDBContext dbContext, bool isUndeliverableDirectMail, string decodedPassword)
        {
            this.dbContext = dbContext;
            this.isUndeliverableDirectMail = isUndeliverableDirectMail;
            this.decodedPassword = decodedPassword;
        }

        /// <summary>
        /// Always returns the same message instance it was given; a missing body is traced, not
        /// thrown.
        /// </summary>
        public DirectMailMessage MessageContents(DirectMailMessage directMailMessage, ResponseMessages responseMessage, Guid transmissionConfigurationUid)
        {
            // Uses only the first sender address; an empty from array throws.
            var messageBody = GetMessageContentByIdFromDirectMailPartner(
                            transmissionConfigurationUid,
                            responseMessage.messageID,
                            responseMessage.from[0],
                            responseMessage.to,
                            decodedPassword);

            // On a null response, only trace data is added, and neither GetMessageBody nor
            // GetAttachments runs.
            if (messageBody == null)
            {
                traceDirectMessage.TraceError("MessageContents - null ResponseMessageBody received");
                directMailMessage.AddTraceData("No message body", "MessageContents - null ResponseMessageBody received");
                return directMailMessage;
            }

            // A non-PASS state does not stop processing: its description is appended to the error
            // text, and body and attachments are still read.
            if (messageBody.state != null && (messageBody.state.Equals("PASS") == false))
            {
                // Only the description is recorded, so a non-PASS state with an empty description
                // leaves ProcessingErrorText unchanged.
                if (string.IsNullOrEmpty(messageBody.description) == false)
                {                    
                    // Appended rather than assigned, so any error text already on the message is
                    // kept in front of this description.
                    directMailMessage.ProcessingErrorText += messageBody.description;

                    traceDirectMessage.TraceError("Received Message Error {0} MessageId {1}", messageBody.description,
                                                                                              messageBody.messageID);
                }  
            }
            
            // The body is read before the attachments, so body data is added first. Attachments
            // are still read when the body list is missing, because GetMessageBody only traces
            // that case.
            GetMessageBody(directMailMessage, messageBody);
            GetAttachments(directMailMessage, transmissionConfigurationUid, messageBody);
            
            return directMailMessage;
        }

        private void GetMessageBody(DirectMailMessage directMailMessage, ResponseMessageBody messageBody)
        {
            // The messageBody null test never fires when called from MessageContents, which
            // already returned on null; only a missing body list reaches this branch.
            if (messageBody == null || messageBody.body == null)
            {
                traceDirectMessage.TraceError("GetMessageBody No body in ResponseMessageBody");                
                directMailMessage.AddTraceData("No message body", "GetMessageBody No body in ResponseMessageBody");
                return;
            }

            // Each body part is stored as text/plain whatever its original content.
            foreach (var body in messageBody.body)
            {                
                if (isUndeliverableDirectMail)                
                {
                    //for Undeliverable emails, remove any html markup

                    var tempBody = HtmlToText(body.content);
                    directMailMessage.AddBodyData(tempBody, "text/plain");
                }
                else
                {
                    directMailMessage.AddBodyData(body.content, "text/plain");
                }

            }
        }

        private void GetAttachments(DirectMailMessage directMailMessage, Guid transmissionConfigurationUid, ResponseMessageBody messageBody)
        {
            if (messageBody == null || messageBody.attachment == null)
            {
                traceDirectMessage.TraceError("GetAttachments No attachment in ResponseMessageBody");
                directMailMessage.AddTraceData("No attachment", "GetAttachments No attachment in ResponseMessageBody");
                return;
            }

            // One failed attachment download is traced and skipped, so the rest are still fetched.
            foreach (var attachment in messageBody.attachment)
            {
                // The request uses the message's FromEmail and Transmission.MessageId, not the
                // values from the response body, together with the recipient from
                // GetRecipientForNitor.
                var data = GetAttachmentByIdFromDirectMailPartner(directMailMessage, transmissionConfigurationUid, attachment.attachmentID);
                if (data == null)
                {
                    traceDirectMessage.TraceInformation("GetAttachments Unable to get attachment from Partner!");
                    directMailMessage.AddTraceData("No attachment", "Unable to get attachment from Partner");
                    continue;
                }

                // Zip archives with at least one entry are replaced by their extracted documents
                // and are not kept or checked for delivery status.
                if (IfZipFileUnzipAttachments(directMailMessage, attachment, data))
                {
                    continue;
                }

                // Reached for non-zip attachments and for zip archives that extracted to nothing.
                AddAttachmentToMessage(directMailMessage, attachment, data);
                // Delivery-status parts are both attached and decoded into DeliveryStatus; a later
                // such part overwrites an earlier one.
                SaveStatusIfDeliveryStatus(directMailMessage, attachment, data);
            }
        }

        private void AddAttachmentToMessage(DirectMailMessage directMailMessage, ResponseAttachmentInfo rai, byte[] attachment)
        {  
            // A missing MIME type falls back to a default; for example, mimeType "" gives
            // ContentType "application/unknown". The delivery-status check below still reads the
            // raw mimeType, so the default never matches it.
            var attachmentData = new DirectMailMessage.AttachmentData
            {
                FileName = rai.filename,
                ContentType = !string.IsNullOrEmpty(rai.mimeType) ? rai.mimeType : "application/unknown",
                Content = attachment,
                ExternalAttachmentId = rai.attachmentID
            };

            traceDirectMessage.TraceInformation("AddAttachmentToMessage adding AttachmentData type " + attachmentData.ContentType +
                                                " fileName " + attachmentData.FileName);                        
            directMailMessage.AddAttachment(attachmentData);
        }

        private void SaveStatusIfDeliveryStatus(DirectMailMessage directMailMessage, ResponseAttachmentInfo rai, byte[] attachment)
        {
            // This is an exact, case-sensitive comparison, unlike IsZipFile. For example,
            // "Message/Delivery-Status" is attached but not decoded.
            if (rai.mimeType == "message/delivery-status")
            {
                // The raw bytes are decoded as UTF-8 text, whatever charset the part declares.
                directMailMessage.DeliveryStatus = Encoding.UTF8.GetString(attachment);
            }
        }

        private bool IfZipFileUnzipAttachments(DirectMailMessage directMailMessage, ResponseAttachmentInfo rai, byte[] attachment)
        {
            if (!IsZipFile(rai))
            {
                return false;
            }

            traceDirectMessage.TraceVerbose("IfZipFileUnzipAttachments entered.");

            var extractedDocuments =  new ZipFileExtractor(true, false, true).Extract(attachment);

            // An empty archive returns false, so the zip itself is attached as a plain attachment.
            if (System.Linq.Enumerable.Any(extractedDocuments) == false)
            {
                return false;
            }

            // Each extracted document keeps the archive's attachmentID, so several attachments can
            // share one ExternalAttachmentId.
            foreach (var extractedDocument in extractedDocuments)
            {
                // Extracted documents come back as text and are turned back into UTF-8 bytes, so
                // binary contents are carried only as far as that text allows.
                var attachmentData = new DirectMailMessage.AttachmentData
                {
                    FileName = extractedDocument.FileName,
                    ContentType = extractedDocument.ContentType,
                    Content = Encoding.UTF8.GetBytes(extractedDocument.Document),
                    ExternalAttachmentId = rai.attachmentID
                };

                directMailMessage.AddAttachment(attachmentData);

                var attachmentFound = string.Format("Zip file: found type {0} fileName {1}", attachmentData.ContentType, attachmentData.FileName);
                traceDirectMessage.TraceInformation(attachmentFound);
                directMailMessage.AddTraceData("Zip File", attachmentFound);
            }

            traceDirectMessage.TraceVerbose("IfZipFileUnzipAttachments Leaving.");

            return true;
        }

        private bool IsZipFile(ResponseAttachmentInfo rai)
        {
            // A null or empty MIME type never counts as zip. The filename is not looked at, so a
            // ".zip" name with no MIME type is attached unopened.
            if (string.IsNullOrEmpty(rai.mimeType))
            {
                return false;
            }

            // Matched case-insensitively against the three common zip MIME types; anything else is
            // treated as a plain attachment.
            return (rai.mimeType.Equals("application/zip", StringComparison.InvariantCultureIgnoreCase) ||
                    rai.mimeType.Equals("application/x-zip-compressed", StringComparison.InvariantCultureIgnoreCase) ||
                    rai.mimeType.Equals("application/x-zip", StringComparison.InvariantCultureIgnoreCase));
        }

        private byte[] GetAttachmentByIdFromDirectMailPartner(DirectMailMessage directMailMessage, Guid transmissionConfigurationUid, string externalAttachmentId)
        {
            // A new DirectEmail is created for each attachment request; nothing is shared between
            // calls.
            IDirectMail dm = new DirectEmail();
            var data = dm.GetAttachment(dbContext,
                                        transmissionConfigurationUid,
                                        directMailMessage.FromEmail,
                                        directMailMessage.Transmission.MessageId,
                                        externalAttachmentId,                                        
                                        DirectMailMessage.GetRecipientForNitor(directMailMessage),
                                        decodedPassword);
            
            return data;
        }

        private ResponseMessageBody GetMessageContentByIdFromDirectMailPartner(Guid transmissionConfigurationUid, string messageId, string fromEmailAddress, string toEmailAddress, string passwordOfToEmail)
        {
            IDirectMail dm = new DirectEmail();
            var body = dm.GetMessageByID(dbContext, transmissionConfigurationUid, messageId, fromEmailAddress, toEmailAddress, passwordOfToEmail);            
            return body;
        }

        /// <summary>
        /// Script and style blocks are removed with their contents first, because the general tag
        /// pass below would leave their inner text. "&amp;nbsp;" is removed, not turned into a
        /// space.
        /// </summary>
        private string HtmlToText(string htmlString)
        {
            // Example trace: "<p>Hi<script>x()</script>&nbsp;there</p>" becomes
            // "<p>Hi&nbsp;there</p>" after this pass, then "Hi&nbsp;there" after the tag pass,
            // then "Hithere". The script pattern needs at least one character after "<script",
            // which any closing ">" supplies.
            var tagWhiteSpaceRegex = new Regex(@"(\<script(.+?)\</script\>)|(\<style(.+?)\</style\>)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            htmlString = tagWhiteSpaceRegex.Replace(htmlString, string.Empty);
            // Without Singleline, "." does not match a newline, so a tag whose attributes span
            // lines is left in the text.
            htmlString = Regex.Replace(htmlString, "<.*?>", string.Empty);
            htmlString = htmlString.Replace("&nbsp;", string.Empty);

            // Other entities such as "&amp;" are returned as they are; only "&nbsp;" is handled.
            return htmlString;
        }       
    }
}
