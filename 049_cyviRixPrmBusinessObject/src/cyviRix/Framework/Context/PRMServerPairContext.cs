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
    }
}
