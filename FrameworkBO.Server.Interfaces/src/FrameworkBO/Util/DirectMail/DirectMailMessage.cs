/*
 * Models a Direct message and converts it to and from XML through one shared XmlSerializer, with
 * the nested data classes written as child elements. Callers fill it through the Add methods or
 * the list properties. BuildRecipientList and GetRecipientForNitor both fall back to ToEmail when
 * the lists yield no address, and CreateNoteFromDirectMailMessage builds its To line from
 * BuildRecipientList. Every nested object and list starts non-null except ResponseStatus. The
 * helpers read Recipients, ToAddresses and BodyParts without null checks, so those must not be set
 * to null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace FrameworkBO.Util.DirectMail
{
    /// <summary>
    /// A Direct (secure e-mail) message: addresses, subject, body parts, attachments, the
    /// identifiers that tie it to PRM records, and its transmission and delivery state. It travels
    /// between the jobs as XML (ToXmlElement / FromXmlString).
    /// </summary>
    public class DirectMailMessage
    {
        /// <summary>
        /// XmlSerializer creates objects through this constructor, so CreationTime stays
        /// DateTime.MinValue here unless the XML or the caller sets it.
        /// </summary>
        public DirectMailMessage()
        {
        }

        /// <summary>
        /// Stamps CreationTime with local time; every other member keeps its initializer.
        /// </summary>
        public DirectMailMessage(string toEmail, string fromEmail, bool isInbound)
        {
            ToEmail = toEmail;
            FromEmail = fromEmail;
            IsInbound = isInbound;
            CreationTime = DateTime.Now;
        }

        public string ToEmail { get; set; }
        public string FromEmail { get; set; }
        public string PasswordOfFromEmail { get; set; }
        public string FromAddressSubdomain { get; set; }
        public bool IsInbound { get; set; }
        public string Subject { get; set; }
        public DateTime CreationTime { get; set; }
        public string IntegrationPartnerVersion { get; set; }
        public string DeliveryStatus { get; set; }
        public string ProcessingErrorText { get; set; }
        public bool SkipAttachmentApprovalMessageCreation { get; set; }

        /// <summary>
        /// AddIdentifers replaces this object wholesale, so uids set earlier are lost unless the
        /// new object carries them.
        /// </summary>
        public IdentifierData Identifier { get; set; } = new IdentifierData();
        public TransmissionData Transmission { get; set; } = new TransmissionData();
        public SenderSoftwareData SenderSoftware { get; set; } = new SenderSoftwareData();
        /// <summary>
        /// Only this nested object has no initializer; it stays null until set, so check it before
        /// use.
        /// </summary>
        public ResponseStatusData ResponseStatus { get; set; }
        public PatientInformation DefaultPatientInformation { get; set; } = new PatientInformation();

        /// <summary>
        /// Both lists feed the recipient helpers: To addresses carry a CC flag, and recipients
        /// carry per-address delivery state.
        /// </summary>
        public List<ToAddressData> ToAddresses { get; set; } = new List<ToAddressData>();
        public List<RecipientData> Recipients { get; set; } = new List<RecipientData>();
        public List<BodyData> BodyParts { get; set; } = new List<BodyData>();
        public List<AttachmentData> Attachments { get; set; } = new List<AttachmentData>();
        public List<TraceData> Traces { get; set; } = new List<TraceData>();

        public void AddToAddress(ToAddressData toAddress)
        {
            ToAddresses.Add(toAddress);
        }

        public void AddRecipient(RecipientData recipient)
        {
            Recipients.Add(recipient);
        }

        public void AddBodyData(string content, string contentType)
        {
            // Parts keep insertion order, which decides the note body when no part is text/plain.
            BodyParts.Add(new BodyData { Content = content, ContentType = contentType });
        }

        public void AddAttachment(AttachmentData attachment)
        {
            Attachments.Add(attachment);
        }

        public void AddIdentifers(IdentifierData identifier)
        {
            // Replaces rather than merges; for example, a TransmissionOutboundUid already set
            // would be reset to Guid.Empty by a fresh IdentifierData.
            Identifier = identifier;
        }

        public void AddTraceData(string title, string text)
        {
            // Uses local time, as CreationTime does.
            Traces.Add(new TraceData { Title = title, Text = text, Time = DateTime.Now });
        }

        public bool HasAttachments()
        {
            // Also counts a list set to null as having no attachments.
            return Attachments != null && Attachments.Count > 0;
        }

        /// <summary>
        /// The addresses the message goes to: its recipients, else its To addresses, else ToEmail;
        /// separated by "; " when delimeter is set, by a space otherwise.
        /// </summary>
        public static string BuildRecipientList(DirectMailMessage message, bool delimeter = true)
        {
            var addresses = message.Recipients.Select(r => r.DirectAddress)
                .Concat(message.ToAddresses.Select(t => t.DirectAddress))
                .Where(a => !string.IsNullOrWhiteSpace(a))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToList();
            // ToEmail is used only when both lists yield nothing, so it is never mixed with them;
            // with no address at all the result is an empty string.
            if (addresses.Count == 0 && !string.IsNullOrWhiteSpace(message.ToEmail))
                addresses.Add(message.ToEmail);
            return string.Join(delimeter ? "; " : " ", addresses);
        }

        /// <summary>
        /// The recipient addresses as the Nitor mail service takes them: comma-separated, the
        /// carbon copies left out; null when there is none.
        /// </summary>
        public static string GetRecipientForNitor(DirectMailMessage message)
        {
            // Takes only To addresses not flagged CC and ignores Recipients; duplicates are kept,
            // so To [a, b (CC), a] gives "a,a".
            var addresses = message.ToAddresses.Where(t => !t.IsCC).Select(t => t.DirectAddress)
                .Where(a => !string.IsNullOrWhiteSpace(a))
                .ToList();
            // Uses the same ToEmail fallback as BuildRecipientList.
            if (addresses.Count == 0 && !string.IsNullOrWhiteSpace(message.ToEmail))
                addresses.Add(message.ToEmail);
            // Returns null rather than an empty string, so callers can tell that there is no
            // address.
            return addresses.Count == 0 ? null : string.Join(",", addresses);
        }

        /// <summary>
        /// The note a message task or attachment approval shows for the message: sender,
        /// recipients, subject, times and the text body.
        /// </summary>
        public static string CreateNoteFromDirectMailMessage(DirectMailMessage message)
        {
            var note = new StringBuilder();
            note.AppendLine("From: " + message.FromEmail);
            note.AppendLine("To: " + BuildRecipientList(message));
            note.AppendLine("Subject: " + message.Subject);
            // The null-conditional also covers a null Transmission; each time line appears only
            // when that time is set.
            if (message.Transmission?.SentDateTime != null)
                note.AppendLine("Sent: " + message.Transmission.SentDateTime);
            if (message.Transmission?.ReceivedDateTime != null)
                note.AppendLine("Received: " + message.Transmission.ReceivedDateTime);
            // Takes the first part whose type is text/plain in any letter case, else the first
            // part of any type, so a message with only HTML shows its markup.
            var body = message.BodyParts.FirstOrDefault(b => string.Equals(b.ContentType, "text/plain", StringComparison.OrdinalIgnoreCase))
                       ?? message.BodyParts.FirstOrDefault();
            // A blank line separates the headers from the body; a missing or empty body adds
            // nothing.
            if (!string.IsNullOrEmpty(body?.Content))
                note.AppendLine().AppendLine(body.Content);
            return note.ToString();
        }

        /// <summary>
        /// Serializes to text first, then parses it, so the result holds only the root element
        /// without the XML declaration.
        /// </summary>
        public static XElement ToXmlElement(DirectMailMessage message)
        {
            using (var writer = new StringWriter())
            {
                Serializer.Serialize(writer, message);
                return XElement.Parse(writer.ToString());
            }
        }

        /// <summary>
        /// Inverse of ToXmlElement; it takes the text of such an element. Elements missing from the
        /// XML leave their initializer values, and malformed XML makes Deserialize throw
        /// InvalidOperationException.
        /// </summary>
        public static DirectMailMessage FromXmlString(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (DirectMailMessage)Serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Built once and reused by both conversions; the static initializer runs before any static
        /// method, even though it is declared after them.
        /// </summary>
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(DirectMailMessage));

        /// <summary>
        /// Uids that tie the message to PRM rows; Guid.Empty means unset, which is how SendOutbound
        /// decides whether to reuse TransmissionOutboundUid.
        /// </summary>
        public class IdentifierData
        {
            public Guid TransmissionConfigurationUid { get; set; }
            public Guid TransmissionOutboundUid { get; set; }
            public Guid IntegrationPartnerUid { get; set; }
            public Guid RecordDisclosureAuditUid { get; set; }
            public Guid ProviderUid { get; set; }
            public Guid TaskMessagePersonUid { get; set; }
            public Guid CreatedTaskMessageUid { get; set; }
            public Guid SendingProviderUid { get; set; }
            public Guid SendingServiceSiteUid { get; set; }
        }

        /// <summary>
        /// The nullable times let the note leave out the Sent and Received lines when they are
        /// unknown.
        /// </summary>
        public class TransmissionData
        {
            public string MessageId { get; set; }
            public string RelatesToMessageId { get; set; }
            public DateTime? SentDateTime { get; set; }
            public DateTime? ReceivedDateTime { get; set; }
            public string ResponseStatus { get; set; }
        }

        public class SenderSoftwareData
        {
            public string SenderSoftwareDeveloper { get; set; }
            public string SenderSoftwareProduct { get; set; }
            public string SenderSoftwareVersionRelease { get; set; }
        }

        public class ResponseStatusData
        {
            public string Type { get; set; }
            public string Code { get; set; }
            public List<string> DescriptionCode { get; set; }
            public string Description { get; set; }
        }

        /// <summary>
        /// GetRecipientForNitor leaves out CC entries; BuildRecipientList keeps them.
        /// </summary>
        public class ToAddressData
        {
            public string DirectAddress { get; set; }
            public bool IsCC { get; set; }
        }

        /// <summary>
        /// Of these members, the helpers here read only DirectAddress.
        /// </summary>
        public class RecipientData
        {
            public string DirectAddress { get; set; }
            public string Qualifier { get; set; }
            public Guid MessageRoutingUid { get; set; }
            public bool Delivered { get; set; }
            public bool Acknowledged { get; set; }
            public string ResponseCode { get; set; }
            public string ResponseDescription { get; set; }
        }

        public class BodyData
        {
            public string Content { get; set; }
            public string ContentType { get; set; }
        }

        public class TraceData
        {
            public string Title { get; set; }
            public string Text { get; set; }
            public DateTime Time { get; set; }
        }

        /// <summary>
        /// SendOutbound fills only name, content type, content, structured flag, attachment uid and
        /// patient uid; the rest keep their defaults, and XmlSerializer writes Content as base64.
        /// </summary>
        public class AttachmentData
        {
            public string FileName { get; set; }
            public string ContentType { get; set; }
            public byte[] Content { get; set; }
            public bool IsStructuredDocument { get; set; }
            public bool IsCcdTypeDocument { get; set; }
            public bool IsWrapped { get; set; }
            public string WrappedFileName { get; set; }
            public string WrappedContentType { get; set; }
            public string ExternalAttachmentId { get; set; }
            public string ReceivedAttachmentType { get; set; }
            public Guid AttachmentUid { get; set; }
            public bool AttachmentCreated { get; set; }
            public Guid? UnlinkedDocumentUid { get; set; }
            public Guid PatientUid { get; set; }
            public string PatientName { get; set; }
            public PatientInformation PatientInformation { get; set; }
            public bool ProcessingFailed { get; set; }
            public Guid MessageUid { get; set; }
        }
    }
}
