namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// Settings of the app server's web API service: listener, tokens, gateway registration and
    /// relay, and the client database it serves.
    /// </summary>
    public class ServiceConfiguration
    {
        public int Port { get; set; }
        public bool Ssl { get; set; }
        public string DefaultDomain { get; set; }
        public string ServerHostName { get; set; }
        public string PracticeState { get; set; }
        public string RegisterCom { get; set; }

        public string ServiceName { get; set; }
        public string ServiceDisplayName { get; set; }
        public string ServiceDescription { get; set; }

        public string ApiKey { get; set; }
        public string JwtPrivateKey { get; set; }
        public string JwtAudience { get; set; }
        public int JwtTimeoutDays { get; set; }

        public string GatewayUrl { get; set; }
        public string GatewayId { get; set; }
        public string GatewayApiKey { get; set; }
        public int RenewalIntervalMinutes { get; set; }

        public bool AzureRelayEnabled { get; set; }
        public bool AzureRelayMonitorEnabled { get; set; }
        public string RelayHostUrl { get; set; }
        public string RelayAuthIssuerName { get; set; }
        public string RelayAuthIssuerSecret { get; set; }
        public string ServiceBusConnectivityMode { get; set; }

        public bool EnableG3 { get; set; }
        public string PrmWebOverrideUrl { get; set; }

        public RegisteredClientId RegisteredClient { get; set; }

        /// <summary>
        /// The client (customer) this service is registered for, and the database that holds its data.
        /// </summary>
        public class RegisteredClientId
        {
            public string CustomerName { get; set; }
            public string ClientId { get; set; }
            public string ServerName { get; set; }
            public string DatabaseName { get; set; }

            /// <summary>
            /// The gateway knows a client by its id, so only a client with an id registers there.
            /// </summary>
            public bool ShouldRegisterWithGateway => !string.IsNullOrWhiteSpace(ClientId);
        }
    }
}
