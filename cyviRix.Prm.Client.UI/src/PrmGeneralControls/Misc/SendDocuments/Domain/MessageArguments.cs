/*
 * Holds the subject, body and recipient email for a message send.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    public class MessageArguments
    {
        public MessageArguments()
        {
            Subject = string.Empty;
            Message = string.Empty;
            EmailTo = string.Empty;
        }

        /// <summary>
        /// The arguments are stored as given, so a null passed in stays null. The parameterless
        /// constructor uses empty strings instead.
        /// </summary>
        public MessageArguments(string subject, string message, string emailTo)
        {
            Subject = subject;
            Message = message;
            EmailTo = emailTo;
        }

        public string Subject { get; set; }

        public string Message { get; set; }

        public string EmailTo { get; set; }
    }
}
