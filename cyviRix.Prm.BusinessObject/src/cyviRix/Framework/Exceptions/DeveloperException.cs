using System;

namespace cyviRix.Framework.Exceptions
{
    /// <summary>
    /// A fault in how the code is used (a missing argument, a wrong call order), not in the data.
    /// </summary>
    [Serializable]
    public class DeveloperException : ApplicationException
    {
        public DeveloperException() : base("Developer error")
        {
        }

        public DeveloperException(string message) : base(message)
        {
        }

        public DeveloperException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected DeveloperException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
