/*
 * An exception type carrying just a message, without inner exception.
 */
using System;

namespace FrameworkBO.MobileLogging
{
    public class EPCSNetSignatureException : Exception
    {
        public EPCSNetSignatureException(string message) : base(message)
        {
        }
    }
}
