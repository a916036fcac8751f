using System;

namespace cyviRix.Framework.Exceptions
{
    /// <summary>
    /// A fault while posting an ERA (remittance advice), e.g. a rule set up wrongly.
    /// </summary>
    [Serializable]
    public class ERAException : ApplicationException
    {
        public ERAException(string message) : base(message)
        {
        }

        public ERAException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected ERAException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
