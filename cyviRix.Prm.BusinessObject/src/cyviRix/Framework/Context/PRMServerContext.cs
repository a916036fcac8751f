using System;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Context
{
    /// <summary>
    /// A PRM application server and the PRM database it serves. Current is the server this process
    /// works with; CurrentMaster the master server (the same one where there is no replication).
    /// </summary>
    [Serializable]
    public class PRMServerContext : ServerContext
    {
        private static PRMServerContext current;
        private static PRMServerContext currentMaster;

        public PRMServerContext(string name, int port, string server, string database, bool isMaster)
        {
            Server = name;
            Port = port;
            IsMaster = isMaster;
            PrmDatabase = new DBContext(server, database);
        }

        public static PRMServerContext Current
        {
            get
            {
                // On the app server it is the server of its own runtime context (PRM.config).
                if (current == null && ServerRuntimeContext.CurrentRuntimeContext is ServerRuntimeContext server)
                    current = new PRMServerContext(server.Server, server.Port, server.DBConnection.Server, server.DBConnection.Database, true);
                return current ?? ClientRuntimeContext.CurrentRuntimeContext?.Server;
            }
            set { current = value; }
        }

        public static PRMServerContext CurrentMaster
        {
            get { return currentMaster ?? ClientRuntimeContext.CurrentRuntimeContext?.MasterServer ?? Current; }
            set { currentMaster = value; }
        }

        public string Name
        {
            get { return Server; }
        }

        /// <summary>The service-bus relay the client reaches this server through, when it uses one.</summary>
        public RelayServerSettings RelayServer { get; set; }

        public bool IsMaster { get; }

        public DBContext PrmDatabase { get; set; }
    }
}
