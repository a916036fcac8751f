/*
 * Application exception type for this eRx code, with four constructors. The parameterless one
 * fills in a fixed not-implemented message, and the protected one rebuilds the exception from
 * serialized data, which the Serializable attribute relies on.
 */
using System;

namespace cyviRix.Framework.eRx
{
    [Serializable()]
    public class SureScriptException : ApplicationException
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SureScriptException()
            : base("Developer: The method or operation is not implemented.")
        {
        }

        public SureScriptException(string message)
            : base(message)
        {
        }

        public SureScriptException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected SureScriptException(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
