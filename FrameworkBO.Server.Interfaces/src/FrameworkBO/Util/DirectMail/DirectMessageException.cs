/*
 * Exception for Direct message failures, such as a transmission configuration that cannot be
 * found.
 */
using System;

namespace FrameworkBO.Util.DirectMail
{
    public class DirectMessageException : Exception
    {
        public DirectMessageException(string message) : base(message)
        {
        }
    }
}
