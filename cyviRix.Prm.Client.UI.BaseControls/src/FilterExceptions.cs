using System;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// A filter could not run its search; the message says why, and the filter shows it to the user.
    /// </summary>
    public class FilterSearchException : Exception
    {
        public FilterSearchException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// A control gave up loading; the form hosting it closes without an error.
    /// </summary>
    public class LoadException : Exception
    {
        public LoadException() : base("The control could not be loaded.")
        {
        }
    }

    public delegate void HandleExceptionEventHandler(object sender, HandleExceptionEventArgs e);

    /// <summary>
    /// An exception a control offers its handlers; a handler that dealt with it sets Handled.
    /// </summary>
    public class HandleExceptionEventArgs : EventArgs
    {
        public HandleExceptionEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }

        public bool Handled { get; set; }
    }
}
