/*
 * An Exception subclass whose only constructor takes the message.
 */
using System;

namespace cyviRix.FrameworkBO
{
    public class NotAuthenticatedException : Exception
    {
        public NotAuthenticatedException(string message) : base(message)
        {
        }
    }
}
