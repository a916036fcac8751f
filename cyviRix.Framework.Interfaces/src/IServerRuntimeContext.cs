namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// The app server's runtime context (cyviRix.Framework.Context.ServerRuntimeContext).
    /// </summary>
    public interface IServerRuntimeContext
    {
        /// <summary>The main PRM database the app server works with.</summary>
        IDBConnectionInfo DBConnection { get; }
    }
}
