// Stands in for the Neo ORM: the event data of its calls to the data store (a failed call the
// caller may retry; a request sent or answered).
using System;

namespace Neo.Core.Util
{
    /// <summary>A call that failed; a handler sets Retry to run it again.</summary>
    public class RetryEventArgs : EventArgs
    {
        public RetryEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }

        public bool Retry { get; set; }
    }

    public class ServerCommunicationEventArgs : EventArgs
    {
        public enum CommunicationState
        {
            Sending,
            Received
        }

        public ServerCommunicationEventArgs(CommunicationState state)
        {
            State = state;
        }

        public CommunicationState State { get; }
    }
}
