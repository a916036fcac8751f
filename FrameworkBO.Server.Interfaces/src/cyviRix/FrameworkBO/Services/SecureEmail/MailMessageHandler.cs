using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Mail;

namespace cyviRix.FrameworkBO.Services.SecureEmail
{
    /// <summary>Server task that sends a secure e-mail with attachments through the secure mail provider's SMTP server (TLS).</summary>
    public class MailMessageHandler
    {
        /// <summary>Sends the message to the recipients from the sender; the attachments are named by the dictionary keys.</summary>
        public void SendMessage(List<string> to, string from, string subject, string body, Dictionary<string, byte[]> attachments,
            string url, string username, string password, int port)
        {
            using (var message = new MailMessage { From = new MailAddress(from), Subject = subject ?? string.Empty, Body = body ?? string.Empty })
            using (var client = new SmtpClient(url, port) { EnableSsl = true, Credentials = new NetworkCredential(username, password) })
            {
                foreach (string recipient in to)
                    message.To.Add(recipient);
                foreach (KeyValuePair<string, byte[]> attachment in attachments ?? new Dictionary<string, byte[]>())
                    message.Attachments.Add(new Attachment(new MemoryStream(attachment.Value), attachment.Key));
                client.Send(message);
            }
        }
    }
}
