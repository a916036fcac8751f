/*
 * Exception type that signals a document send operation was aborted. Each constructor forwards to
 * Exception, and the format overloads first build the message with string.Format.
 */
using System;
using System.Runtime.Serialization;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure
{
    [Serializable]
    public class SendDocumentOperationAbortedException : Exception
    {
        public SendDocumentOperationAbortedException()
        {

        }

        public SendDocumentOperationAbortedException(string message)
            : base(message)
        {

        }

        /// <summary>
        /// string.Format throws FormatException when a placeholder index has no matching argument,
        /// so that error replaces this exception.
        /// </summary>
        public SendDocumentOperationAbortedException(string format, params object[] args)
            : base(string.Format(format, args))
        {

        }

        public SendDocumentOperationAbortedException(string message, Exception innerException)
            : base(message, innerException)
        {

        }

        /// <summary>
        /// The innerException sits before args because a params array must be the last parameter.
        /// </summary>
        public SendDocumentOperationAbortedException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {

        }

        /// <summary>
        /// Used when deserializing, which the Serializable attribute allows.
        /// </summary>
        protected SendDocumentOperationAbortedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            
        }
    }
}
