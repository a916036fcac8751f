/*
 * Holds one outgoing message: subject, plain-text and HTML bodies, debug text, sender, recipients,
 * attachments and its notification send group. No property has an initializer, so the To and
 * Attachments lists stay null until a caller sets them.
 */
using System.Collections.Generic;
using cyviRix.FrameworkBO.Services.Notifications.Models;

namespace cyviRix.FrameworkBO.Services.Email.Models
{
    /// <summary>
    /// An e-mail handed to the e-mail service to send.
    /// </summary>
    public class Email
    {
        public string Subject { get; set; }
        public string PlainTextContent { get; set; }
        public string HtmlContent { get; set; }
        public string DebugInfo { get; set; }
        public EmailAddress From { get; set; }
        public List<EmailAddress> To { get; set; }
        public NotificationSendGroup NotificationSendGroup { get; set; }
        public List<EmailAttachment> Attachments { get; set; }
    }
}
