namespace cyviRix.Framework.Context
{
    /// <summary>
    /// The runtime context a client builds from its connection settings
    /// (ClientRuntimeContext.CreateClientRuntimeContext).
    /// </summary>
    public class PRMServerPairContext : ClientRuntimeContext
    {
        public PRMServerPairContext(PRMServerContext server, PRMServerContext masterServer, bool isCached)
        {
            Server = server;
            MasterServer = masterServer ?? server;
            IsCached = isCached;
        }

        /// <summary>The server that holds the copy (the pair's own server).</summary>
        public PRMServerContext CacheServer
        {
            get { return Server; }
        }
    }
}
