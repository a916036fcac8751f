/*
 * Holds transport error codes, a lookup from each code to a readable description filled once by
 * the static constructor, and a check of which codes may be retried. Only 600 and 602 count as
 * retryable, which agrees with their descriptions.
 */
using System.Collections.Generic;

namespace cyviRix.Framework.DirectMail.Surescripts.Messaging
{
    public static class MessageErrorCode
    {
        public const string CommunicationsProblem = "600";
        public const string ReceiverUnableToProcess = "601";
        public const string ReceiverSystemError = "602";
        public const string TransactionRejected = "900";

        private static readonly Dictionary<string, string> Descriptions = new Dictionary<string, string>();

        static MessageErrorCode()
        {
            Descriptions.Add(CommunicationsProblem, "Communications problem - try again later");
            Descriptions.Add(ReceiverUnableToProcess, "Receiver unable to process - do not retry");
            Descriptions.Add(ReceiverSystemError, "Receiver System Error - try again later");
            Descriptions.Add(TransactionRejected, "Transaction rejected - do not retry");
        }

        public static string Description(string code)
        {
            // Dictionary lookups throw on a null key, so a null code is answered here with null.
            if (code == null)
            {
                return null;
            }

            // An unknown code also yields null, because TryGetValue leaves description at its
            // default.
            Descriptions.TryGetValue(code, out var description);
            return description;
        }

        public static bool IsErrorCodeRetryable(string code)
        {
            // Any other value, including null or an unknown code, is treated as not retryable.
            if (code == CommunicationsProblem || code == ReceiverSystemError)
            {
                return true;
            }

            return false;
        }
    }
}
