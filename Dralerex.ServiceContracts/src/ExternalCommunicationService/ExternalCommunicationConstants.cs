/*
 * Relative URI templates for sending, queueing, bulk queueing and deleting external messages.
 */
namespace Dralerex.ServiceContracts.ExternalCommunicationService
{
    public static class ExternalCommunicationConstants
    {
        public const string SendMessageUriTemplate = "messages";
        public const string EnqueueMessageUriTemplate = "queuedmessages";
        public const string BulkEnqueueMessagesUriTemplate = "bulkqueuedmessages";
        /// <summary>
        /// This is the only template with a placeholder, and its message id segment is typed int.
        /// </summary>
        public const string DeleteMessageUriTemplate = "messages/{messageId:int}";
    }
}
