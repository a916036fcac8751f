using System;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Context
{
    /// <summary>
    /// A server the PRM works with: a database server (DBContext), an application server
    /// (PRMServerContext) or the running app server itself (ServerRuntimeContext).
    /// </summary>
    [Serializable]
    public abstract class ServerContext : IContext
    {
        /// <summary>The server's host name.</summary>
        public string Server { get; protected set; }

        public int Port { get; protected set; }

        /// <summary>The server's address, where its services are hosted (http://server:port/).</summary>
        public string GetURI
        {
            get { return string.Format("http://{0}:{1}/", Server, Port); }
        }
    }
}
