namespace JallaRex
{
    /// <summary>
    /// If a plugin connects to an external source, it can implement this to support a connection and termination process.
    /// </summary>
    public interface IHasConnection
    {
        /// <summary>
        /// This is called by the host when a connection needs to be made.
        /// </summary>
        void ListenForConnection();
        /// <summary>
        /// This is called by the host when a connection needs to be terminated.
        /// </summary>
        void TerminateConnection();
    }
}
