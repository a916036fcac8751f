/*
 * Result of producing notification document content: the content text, a success flag, a summary
 * and details.
 */
namespace cyviRix.FrameworkBO.Services.Notifications.Interfaces
{
    public class NotificationDocumentContent
    {
        public string ContentAsByteArray { get; set; }
        public string Details { get; set; }
        public bool IsSuccess { get; set; }
        public string Summary { get; set; }
    }
}
