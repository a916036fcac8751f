using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Xml;
using cyviRix.ApplicationServer.Images;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Security;
using cyviRix.Framework.Service;
using Framework.WCFExtensions;

namespace Framework.Activation
{
    /// <summary>
    /// Hosts the app server's WCF services on http://host:port/&lt;contract name&gt;, the port being
    /// PRM.config's serverendpoint/@Port (2520 when not given). The service-bus relay is not
    /// offered.
    /// </summary>
    public static class ServiceActivation
    {
        private static readonly log4net.ILog logger = cyviRix.Framework.Util.Logging.MyLogger;
        private static readonly List<ServiceHost> hosts = new List<ServiceHost>();

        /// <summary>
        /// The services: contract and the class that serves it.
        /// </summary>
        private static readonly Dictionary<Type, Type> services = new Dictionary<Type, Type>
        {
            { typeof(IServiceTaskManager), typeof(ServiceTaskManager) },
            { typeof(ISecurityManager), typeof(SecurityManager) },
            { typeof(IPrmImageUtilities), typeof(PrmImageUtilities) }
        };

        public static IEnumerable<ServiceHost> Hosts
        {
            // Returns a copy, so callers can enumerate while another thread starts or stops hosts.
            get { lock (hosts) return hosts.ToArray(); }
        }

        public static ICompositionRoot CompositionRoot { get; private set; }

        public static void StartServer(ICompositionRoot compositionRoot, RelayServerSettings relayServerSettings)
        {
            CompositionRoot = compositionRoot;
            if (relayServerSettings != null && relayServerSettings.ServiceBusHostEnabled)
                logger.Warn("The service-bus relay is not available; the services are hosted on HTTP only.");
            int port = GetPort();
            lock (hosts)
            {
                foreach (KeyValuePair<Type, Type> service in services)
                {
                    Uri address = new Uri(string.Format("http://localhost:{0}/{1}", port, service.Key.Name));
                    ServiceHost host = new ServiceHost(service.Value, address);
                    // The received-message cap is raised to int.MaxValue bytes, and each endpoint
                    // gets the exception marshalling inspector.
                    host.AddServiceEndpoint(service.Key, new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "")
                        .EndpointBehaviors.Add(new ExceptionMarshallingMessageInspector());
                    // Hosts are added only after opening. If one Open throws, the hosts opened
                    // before it stay in the list, and StopServer can still close them.
                    host.Open();
                    hosts.Add(host);
                    logger.Info("Hosting " + service.Key.Name + " on " + address);
                }
            }
        }

        public static void StopServer()
        {
            lock (hosts)
            {
                foreach (ServiceHost host in hosts)
                {
                    try
                    {
                        host.Close();
                    }
                    catch (Exception ex)
                    {
                        logger.Error("Closing the service host " + host.Description.Name + " failed.", ex);
                        // Abort tears the host down without a graceful close. Because the catch is
                        // per host, one failing host does not stop the rest from being closed.
                        host.Abort();
                    }
                }
                hosts.Clear();
            }
        }

        private static int GetPort()
        {
            string configFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PRM.config");
            if (File.Exists(configFile))
            {
                // A null resolver keeps the load from fetching external DTDs or entities.
                XmlDocument document = new XmlDocument { XmlResolver = null };
                document.Load(configFile);
                XmlNode port = document.SelectSingleNode("/configuration/serverendpoint/@Port");
                if (port != null)
                    return Convert.ToInt32(port.InnerText);
            }
            return 2520;
        }
    }
}
