/*
 * Defines an exception for denied access that carries only a message.
 */
using System;

namespace cyviRix.FrameworkBO.Logging
{
    public class AccessDenied : Exception
    {
        public AccessDenied(string message) : base(message)
        {
        }
    }
}
