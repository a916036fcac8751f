/*
 * Exception type that carries only a message text.
 */
using System;

namespace cyviRix.Framework.eRx
{
    public class eRxNCPDPGeneratorException : Exception
    {
        public eRxNCPDPGeneratorException(string message) : base(message)
        {
        }
    }
}
