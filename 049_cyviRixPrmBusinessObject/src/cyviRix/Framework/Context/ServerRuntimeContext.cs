using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Context
{
    /// <summary>
    /// The app server's own context; set when the app server starts, null in the client.
    /// </summary>
    public class ServerRuntimeContext : IServerRuntimeContext, IContext
    {
        public static ServerRuntimeContext CurrentRuntimeContext { get; set; }
    }
}
