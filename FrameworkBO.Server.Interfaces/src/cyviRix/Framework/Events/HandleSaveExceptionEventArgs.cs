using System;

namespace cyviRix.Framework.Events
{
    public delegate void HandleSaveExceptionEventHandler(object sender, HandleSaveExceptionEventArgs e);

    /// <summary>
    /// An exception raised while saving, offered to the handlers: a handler that dealt with it sets
    /// Handled, and may say through ReturnOnSave what the save reports.
    /// </summary>
    public class HandleSaveExceptionEventArgs : EventArgs
    {
        public HandleSaveExceptionEventArgs(Exception e)
        {
            Exception = e;
        }

        public Exception Exception { get; }

        public bool Handled { get; set; }

        public bool? ReturnOnSave { get; set; }
    }
}
