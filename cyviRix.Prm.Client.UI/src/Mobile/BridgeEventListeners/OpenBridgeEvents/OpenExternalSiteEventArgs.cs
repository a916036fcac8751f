namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <summary>
    /// Arguments for opening an external site.
    /// </summary>
    public class OpenExternalSiteEventArgs
    {
        /// <summary>
        /// Uid of the add-in item in the current user's desktop add-in list; blank is rejected.
        /// </summary>
        public string AddInUId { get; set; }
    }
}
