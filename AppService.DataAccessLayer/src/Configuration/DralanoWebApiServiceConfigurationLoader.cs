/*
 * Builds a ServiceConfiguration from appSettings. It first points the executable's appSettings
 * section at a Test.config file in the application base directory, saves that change to the exe
 * configuration on disk and reloads the section. Every key below is then read from the redirected
 * settings. Numeric and ssl values are parsed strictly, while the relay flags and some strings
 * fall back to false or empty.
 */
using cyviRix.Framework.Interfaces;
using System.Configuration;
using System.IO;
using System;

namespace AppService.DataAccessLayer.Configuration
{
    public static class DralanoWebApiServiceConfigurationLoader
    {
        public static ServiceConfiguration GetConfigurationFromAppConfig()
        {
            var configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Setting AppSettings.File only redirects the section. Without Save and
            // RefreshSection, ConfigurationManager would keep serving its cached values.
            configFile.AppSettings.File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Test.config");
            configFile.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");

            // int.Parse and bool.Parse throw if JwtTimeoutDays, port or ssl is missing or
            // malformed. Convert.ToInt32 turns a missing renewalIntervalMinutes into 0 but still
            // throws on non-numeric text.
            var configuration = new ServiceConfiguration
            {
                ApiKey = ConfigurationManager.AppSettings["apiKey"],
                DefaultDomain = ConfigurationManager.AppSettings["defaultDomain"],
                GatewayId = ConfigurationManager.AppSettings["gatewayId"],
                GatewayApiKey = ConfigurationManager.AppSettings["gatewayApiKey"],
                GatewayUrl = ConfigurationManager.AppSettings["gatewayUrl"],
                JwtAudience = ConfigurationManager.AppSettings["JwtAudience"],
                JwtPrivateKey = ConfigurationManager.AppSettings["JwtPrivateKey"],
                JwtTimeoutDays = int.Parse(ConfigurationManager.AppSettings["JwtTimeoutDays"]),
                Port = int.Parse(ConfigurationManager.AppSettings["port"]),
                ServiceDescription = ConfigurationManager.AppSettings["serviceDescription"],
                ServiceDisplayName = ConfigurationManager.AppSettings["serviceDisplayName"],
                ServiceName = ConfigurationManager.AppSettings["serviceName"],
                Ssl = bool.Parse(ConfigurationManager.AppSettings["ssl"]),
                RenewalIntervalMinutes = Convert.ToInt32(ConfigurationManager.AppSettings["renewalIntervalMinutes"]),
                ServerHostName = ConfigurationManager.AppSettings["serverHostName"]
            };
            // A missing providerState or registerCOM becomes an empty string instead of null.
            configuration.PracticeState = ConfigurationManager.AppSettings["providerState"] ?? string.Empty;
            configuration.RegisterCom = ConfigurationManager.AppSettings["registerCOM"] ?? string.Empty;

            bool enableAzureRelay;
            // TryParse leaves false for a missing or unparsable value, so the relay is off unless
            // the key holds true, in any letter case.
            bool.TryParse(ConfigurationManager.AppSettings["enableAzureRelay"], out enableAzureRelay);
            configuration.AzureRelayEnabled = enableAzureRelay;
            
            bool enableAzureRelayMonitor;
            bool.TryParse(ConfigurationManager.AppSettings["enableAzureRelayMonitor"], out enableAzureRelayMonitor);
            configuration.AzureRelayMonitorEnabled = enableAzureRelayMonitor;

            // Stays null when the key is absent.
            configuration.ServiceBusConnectivityMode = ConfigurationManager.AppSettings["serviceBusConnectivityMode"];

            // ClientId is read from the gatewayId key, so the registered client id always equals
            // GatewayId.
            configuration.RegisteredClient = new ServiceConfiguration.RegisteredClientId
            {
                CustomerName = ConfigurationManager.AppSettings["customerName"],
                DatabaseName = ConfigurationManager.AppSettings["databaseName"],
                ClientId = ConfigurationManager.AppSettings["gatewayId"],
                ServerName = ConfigurationManager.AppSettings["serverName"]
            };

            return configuration;
        }
    }
}
