namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// The app server's runtime context (cyviRix.Framework.Context.ServerRuntimeContext).
    /// </summary>
    public interface IServerRuntimeContext
    {
    }
}
