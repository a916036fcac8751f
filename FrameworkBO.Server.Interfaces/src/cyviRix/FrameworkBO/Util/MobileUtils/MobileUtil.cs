using System;
using System.Xml;
using System.Xml.Linq;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using FrameworkBO.WebServices;
using log4net;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util.MobileUtils
{
    /// <summary>
    /// The registration and settings the app server's web services (REST API, mobile HTTP server) start with:
    /// the mobileAPI element of PRM.config, its rest element, and the registration stored in the database.
    /// </summary>
    public class MobileUtil : IMobileUtil
    {
        /// <summary>The customer number of the registration stored in the database.</summary>
        public string GetClientId(ObjectContext objectContext)
        {
            return RegistrationSvc.GetRegistrationInfo(objectContext).CustomerNumber;
        }

        /// <summary>
        /// The database named by the rest element (server, database; else the app server's own) and the
        /// customer registered in it. A database that can't be read is logged; the names configured stay.
        /// </summary>
        public RegistrationInfoDto GetRegistrationInfo(ILog logger, ServerRuntimeContext serverRuntimeContext, params object[] parameters)
        {
            XmlElement rest = serverRuntimeContext.RestAPIXml;
            var registration = new RegistrationInfoDto
            {
                ServerName = Attribute(rest, "server") ?? serverRuntimeContext.DBConnection?.Server,
                DatabaseName = Attribute(rest, "database") ?? serverRuntimeContext.DBConnection?.Database,
                ClientId = Attribute(rest, "gatewayId"),
                PracticeState = Attribute(rest, "practiceState")
            };
            try
            {
                using (ObjectContext objectContext = new DBContext(registration.ServerName, registration.DatabaseName).GetObjectContext("MobileUtil.GetRegistrationInfo"))
                {
                    RegistrationInfo stored = RegistrationSvc.GetRegistrationInfo(objectContext);
                    registration.CustomerName = stored.CustomerName;
                    if (string.IsNullOrEmpty(registration.ClientId))
                        registration.ClientId = stored.CustomerNumber;
                }
            }
            catch (Exception ex)
            {
                logger?.Error("The registration could not be read from " + registration.ServerName + "." + registration.DatabaseName, ex);
            }
            return registration;
        }

        /// <summary>
        /// The settings of the REST API: port, ssl and domain from the mobileAPI element, the keys, gateway and
        /// relay settings from the rest element (restSettings, else the app server's), the client from the registration.
        /// </summary>
        public ServiceConfiguration CreateServiceConfiguration(MobileApiSettings apiSettings, RegistrationInfoDto registration, ILog logger, XElement restSettings)
        {
            XmlElement restXml = ServerRuntimeContext.CurrentRuntimeContext?.RestAPIXml;
            XElement rest = restSettings ?? (restXml == null ? new XElement("rest") : XElement.Parse(restXml.OuterXml));
            int.TryParse((string)rest.Attribute("JwtTimeoutDays"), out int jwtTimeoutDays);
            int.TryParse((string)rest.Attribute("renewalIntervalMinutes"), out int renewalIntervalMinutes);
            bool.TryParse((string)rest.Attribute("enableAzureRelay"), out bool enableAzureRelay);
            bool.TryParse((string)rest.Attribute("enableAzureRelayMonitor"), out bool enableAzureRelayMonitor);
            bool.TryParse((string)rest.Attribute("enableG3"), out bool enableG3);

            return new ServiceConfiguration
            {
                Port = apiSettings.Port,
                Ssl = apiSettings.Ssl,
                DefaultDomain = apiSettings.DefaultDomain,
                PracticeState = apiSettings.PracticeState ?? string.Empty,
                ServerHostName = (string)rest.Attribute("serverHostName") ?? (string)rest.Attribute("url"),
                ServiceName = ServerRuntimeContext.CurrentRuntimeContext?.ServiceName,
                ApiKey = (string)rest.Attribute("apiKey"),
                JwtPrivateKey = (string)rest.Attribute("JwtPrivateKey"),
                JwtAudience = (string)rest.Attribute("JwtAudience"),
                JwtTimeoutDays = jwtTimeoutDays,
                GatewayUrl = (string)rest.Attribute("gatewayUrl"),
                GatewayId = (string)rest.Attribute("gatewayId"),
                GatewayApiKey = (string)rest.Attribute("gatewayApiKey"),
                RenewalIntervalMinutes = renewalIntervalMinutes,
                AzureRelayEnabled = enableAzureRelay,
                AzureRelayMonitorEnabled = enableAzureRelayMonitor,
                ServiceBusConnectivityMode = (string)rest.Attribute("serviceBusConnectivityMode"),
                EnableG3 = enableG3,
                PrmWebOverrideUrl = (string)rest.Attribute("prmWebOverrideUrl"),
                RegisterCom = (string)rest.Attribute("registerCOM") ?? string.Empty,
                RegisteredClient = new ServiceConfiguration.RegisteredClientId
                {
                    CustomerName = registration?.CustomerName,
                    ClientId = registration?.ClientId,
                    ServerName = registration?.ServerName,
                    DatabaseName = registration?.DatabaseName
                }
            };
        }

        private static string Attribute(XmlElement element, string name)
        {
            string value = element?.GetAttribute(name);
            return string.IsNullOrEmpty(value) ? null : value;
        }
    }
}
