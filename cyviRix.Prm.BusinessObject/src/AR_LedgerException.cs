using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Represents an exception type for any issues encountered in the savepoint of changed ledger data.
    /// </summary>
    [Serializable()]
    public class AR_LedgerException : System.ApplicationException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AR_LedgerException"></see> class.
        /// </summary>
        public AR_LedgerException()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AR_LedgerException"></see> class.
        /// </summary>
        /// <param name="message">The message of the exception.</param>
        public AR_LedgerException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AR_LedgerException"></see> class.
        /// </summary>
        /// <param name="message">The message of the exception.</param>
        /// <param name="innerException">The inner exception to attach.</param>
        public AR_LedgerException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AR_LedgerException"></see> class.
        /// This constructor is needed for serialization.
        /// </summary>
        /// <param name="info">Info</param>
        /// <param name="context">Context</param>
        public AR_LedgerException(SerializationInfo info, StreamingContext context)
           : base(info, context)
        {
        }
    }
}
