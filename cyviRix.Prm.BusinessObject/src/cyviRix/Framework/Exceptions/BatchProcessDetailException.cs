using System;

namespace cyviRix.Framework.Exceptions
{
    /// <summary>
    /// One item of a batch process (e.g. a statement of a statement batch) cannot be processed;
    /// the batch goes on with the others.
    /// </summary>
    [Serializable]
    public class BatchProcessDetailException : ApplicationException
    {
        public BatchProcessDetailException(string message) : base(message)
        {
        }

        protected BatchProcessDetailException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
