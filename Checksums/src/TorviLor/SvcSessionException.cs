/*
 * A sealed exception that always carries a message, optionally wrapping an inner exception.
 */
using System;
using System.Web;

namespace TorviLor
{
    public sealed class SvcSessionException : Exception
    {
        /// <summary>
        /// Being private, this constructor forces callers to supply a message.
        /// </summary>
        private SvcSessionException() { }
        public SvcSessionException(string message) : base(message) { }
        public SvcSessionException(string message, Exception exc) : base(message, exc) { }
    }
}
