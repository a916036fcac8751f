/*
 * Defines an application exception with the four usual constructors, each passing its arguments
 * straight to ApplicationException; the protected one rebuilds the exception from serialized data.
 */
using System;
using System.Runtime.Serialization;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class InvalidColumnDefinitionException : ApplicationException
    {
        public InvalidColumnDefinitionException()
        {
        }

        public InvalidColumnDefinitionException(string msg)
            : base(msg)
        {
        }

        public InvalidColumnDefinitionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected InvalidColumnDefinitionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
