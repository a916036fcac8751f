using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Context
{
    /// <summary>
    /// What the PRM client runs against: its server, the master server and the signed-on user.
    /// The client sets CurrentRuntimeContext at sign-on; it is null in the app server.
    /// </summary>
    public class ClientRuntimeContext : IContext
    {
        public static ClientRuntimeContext CurrentRuntimeContext { get; set; }

        public PRMServerContext Server { get; set; }

        public PRMServerContext MasterServer { get; set; }

        /// <summary>
        /// True on a cache machine working from its own copy while the server is offline.
        /// </summary>
        public bool IsCached { get; set; }

        public IPRMUserContext User { get; set; }
    }
}
