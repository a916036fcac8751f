namespace JallaRex
{
    /// <summary>
    /// Plugin connection states.
    /// </summary>
    public enum PluginConnectState
    {
        /// <summary>
        /// The state is not known
        /// </summary>
        Unknown,
        /// <summary>
        /// The plugin self reports as connected
        /// </summary>
        Connected,
        /// <summary>
        /// The plugin self reports as not connected
        /// </summary>
        NotConnected,
        /// <summary>
        /// The plugin does not support the connection center interface.
        /// </summary>
        NotSupported
    }
}
