using System;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    /// <summary>
    /// A downloaded message the engine reported in error; its text is the engine's error.
    /// </summary>
    public class ProcessingException : Exception
    {
        public ProcessingException(string message) : base(message)
        {
        }
    }
}
