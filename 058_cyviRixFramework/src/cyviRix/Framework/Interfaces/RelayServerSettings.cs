namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// Whether the app server's services are also offered through a service-bus relay.
    /// </summary>
    public class RelayServerSettings
    {
        public bool ServiceBusHostEnabled { get; set; }
    }
}
