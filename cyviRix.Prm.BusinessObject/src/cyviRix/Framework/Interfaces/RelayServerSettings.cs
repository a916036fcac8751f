using System;

namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// Whether the app server's services are also offered through a service-bus relay, and the relay's host and the
    /// access key (issuer name and secret) a client reaches it with.
    /// </summary>
    [Serializable]
    public class RelayServerSettings
    {
        public bool ServiceBusHostEnabled { get; set; }
        public string RelayHostUrl { get; set; }
        public string RelayAuthIssuerName { get; set; }
        public string RelayAuthIssuerSecret { get; set; }
    }
}
