using System;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Context
{
    /// <summary>
    /// A PRM application server and the PRM database it serves. Current is the server this process
    /// works with; CurrentMaster the master server (the same one where there is no replication).
    /// </summary>
    [Serializable]
    public class PRMServerContext : IContext
    {
        private static PRMServerContext current;
        private static PRMServerContext currentMaster;

        public PRMServerContext(string name, int port, string server, string database, bool isMaster)
        {
            Name = name;
            Port = port;
            IsMaster = isMaster;
            PrmDatabase = new DBContext(server, database);
        }

        public static PRMServerContext Current
        {
            get { return current ?? ClientRuntimeContext.CurrentRuntimeContext?.Server; }
            set { current = value; }
        }

        public static PRMServerContext CurrentMaster
        {
            get { return currentMaster ?? ClientRuntimeContext.CurrentRuntimeContext?.MasterServer ?? Current; }
            set { currentMaster = value; }
        }

        public string Name { get; }

        public int Port { get; }

        public bool IsMaster { get; }

        public DBContext PrmDatabase { get; }
    
        /// <summary>The app server's address, where its services are hosted (http://name:port/).</summary>
        public string GetURI
        {
            get { return string.Format("http://{0}:{1}/", Name, Port); }
        }
}
}
