using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using cyviRix.Framework.Configuration;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Context
{
    /// <summary>
    /// The app server's own context, read from its PRM.config; set when the app server starts,
    /// null in the client.
    /// </summary>
    public class ServerRuntimeContext : ServerContext, IServerRuntimeContext
    {
        [ThreadStatic]
        private static Guid currentUser;

        /// <summary>The context the app server stored on its AppDomain under "RuntimeContext".</summary>
        public static ServerRuntimeContext CurrentRuntimeContext
        {
            get { return AppDomain.CurrentDomain.GetData("RuntimeContext") as ServerRuntimeContext; }
        }

        /// <summary>
        /// The user the current thread works for; empty where no user's call is being run.
        /// </summary>
        public static Guid CurrentUser
        {
            get { return currentUser; }
            set { currentUser = value; }
        }

        /// <summary>The context of the PRM.config beside the program (ConfigManager.PrmConfigFilePath).</summary>
        public ServerRuntimeContext() : this(ConfigManager.PrmConfigFilePath)
        {
        }

        /// <summary>
        /// Reads the settings file: configuration/service@name, serverendpoint@Port,
        /// dbconnection@SQLServer/@Database, jobEngine@enabled, startuptasks/task@aqn/@parameters,
        /// mobileAPI (with its rest and activityMonitor elements), security@providerAQN and
        /// replication@aqn with its client elements.
        /// </summary>
        public ServerRuntimeContext(string configFile)
        {
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            doc.Load(configFile);
            XmlElement root = doc.DocumentElement;

            Server = Environment.MachineName;
            ServiceName = Attribute(root, "service", "name");
            Port = ToInt(Attribute(root, "serverendpoint", "Port"));
            DBConnection = new DBContext(Attribute(root, "dbconnection", "SQLServer"), Attribute(root, "dbconnection", "Database"));
            EnableJobEngine = ToBool(Attribute(root, "jobEngine", "enabled"));

            // A task's parameters naming an element of the file (parameters="dbconnection") are that element's
            // attribute values (SQLServer, Database); any other text is passed as it stands.
            foreach (XmlElement task in root.SelectNodes("startuptasks/task"))
            {
                string parameters = task.GetAttribute("parameters");
                XmlElement named = root[parameters];
                StartUpTasks.Add(new StartUpTask(task.GetAttribute("aqn"), named == null ? new object[] { parameters }
                    : named.Attributes.Cast<XmlAttribute>().Select(a => (object)a.Value).ToArray()));
            }

            MobileAPIXml = (XmlElement)root.SelectSingleNode("mobileAPI");
            if (MobileAPIXml != null)
            {
                RestAPIXml = (XmlElement)MobileAPIXml.SelectSingleNode("rest");
                ActivityMonitorXml = (XmlElement)MobileAPIXml.SelectSingleNode("activityMonitor");
                MobileAPISettings = new MobileApiSettings
                {
                    Port = ToInt(MobileAPIXml.GetAttribute("port")),
                    Ssl = ToBool(MobileAPIXml.GetAttribute("ssl")),
                    DefaultDomain = MobileAPIXml.GetAttribute("defaultDomain"),
                    PracticeState = MobileAPIXml.GetAttribute("practiceState")
                };
                MobileAPIKey = RestAPIXml?.GetAttribute("apiKey");
                SSLThumbprint = MobileAPIXml.GetAttribute("sslThumbprint");
            }

            string securityProvider = Attribute(root, "security", "providerAQN");
            if (!string.IsNullOrEmpty(securityProvider))
                ServerSecurityContext = new ServerSecurityContext(securityProvider);

            XmlElement replication = (XmlElement)root.SelectSingleNode("replication");
            if (replication != null)
            {
                ReplicationAQN = replication.GetAttribute("aqn");
                foreach (XmlElement client in replication.SelectNodes("client"))
                {
                    PRMServerContext cache = new PRMServerContext(client.GetAttribute("name"), ToInt(client.GetAttribute("port")),
                        client.GetAttribute("SQLServer"), client.GetAttribute("Database"), false);
                    PRMServerContext master = new PRMServerContext(Server, Port, DBConnection.Server, DBConnection.Database, true);
                    ReplicationClients.Add(new PRMServerPairContext(cache, master, true));
                }
            }
        }

        public string ServiceName { get; set; }

        /// <summary>The main PRM database the app server works with.</summary>
        public DBContext DBConnection { get; }

        IDBConnectionInfo IServerRuntimeContext.DBConnection => DBConnection;

        public bool EnableJobEngine { get; }

        public List<StartUpTask> StartUpTasks { get; } = new List<StartUpTask>();

        public XmlElement MobileAPIXml { get; }

        public XmlElement RestAPIXml { get; }

        public XmlElement ActivityMonitorXml { get; }

        /// <summary>Null when PRM.config has no mobileAPI element.</summary>
        public MobileApiSettings MobileAPISettings { get; }

        public int MobileAPIPort
        {
            get { return MobileAPISettings == null ? 0 : MobileAPISettings.Port; }
        }

        public string MobileAPIKey { get; }

        public string SSLThumbprint { get; set; }

        /// <summary>Null when PRM.config names no security provider; then no WCF hosts start.</summary>
        public ServerSecurityContext ServerSecurityContext { get; }

        public string ReplicationAQN { get; }

        /// <summary>The cache servers replicating from this server's database.</summary>
        public List<PRMServerPairContext> ReplicationClients { get; } = new List<PRMServerPairContext>();

        /// <summary>When each inactive Direct mail facility was last polled, by facility key.</summary>
        public ConcurrentDictionary<string, DateTime> DirectMailInactiveFacilityPollTracker { get; } = new ConcurrentDictionary<string, DateTime>();

        private static string Attribute(XmlElement root, string element, string name)
        {
            return (root.SelectSingleNode(element) as XmlElement)?.GetAttribute(name) ?? string.Empty;
        }

        private static int ToInt(string value)
        {
            int result;
            return int.TryParse(value, out result) ? result : 0;
        }

        private static bool ToBool(string value)
        {
            bool result;
            return bool.TryParse(value, out result) && result;
        }
    }

    /// <summary>
    /// The mobile (REST) API settings of PRM.config's mobileAPI element; Port 0 means it is off.
    /// </summary>
    public class MobileApiSettings
    {
        public int Port { get; set; }

        public bool Ssl { get; set; }

        public string DefaultDomain { get; set; }

        public string PracticeState { get; set; }
    }

    /// <summary>The security provider the app server signs users on with.</summary>
    public class ServerSecurityContext
    {
        public ServerSecurityContext(string securityProviderAQN)
        {
            SecurityProviderAQN = securityProviderAQN;
        }

        public string SecurityProviderAQN { get; }
    }

    /// <summary>A startup task of PRM.config: its type and the parameters its Startup gets.</summary>
    public class StartUpTask
    {
        public StartUpTask(string aqn, object[] parameters)
        {
            this.aqn = aqn;
            this.parameters = parameters;
        }

        public readonly string aqn;

        public readonly object[] parameters;
    }
}
