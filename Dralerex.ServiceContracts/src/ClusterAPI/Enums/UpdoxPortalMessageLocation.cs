using System;

namespace Dralerex.ServiceContracts.ClusterAPI.Enums
{
    /// <summary>
    /// Enum for Updox Portal Message Locations
    /// </summary>
    [Flags]
    public enum UpdoxPortalMessageLocation
    {
        /// <summary>
        /// Location values are single bits, so they combine; zero means no location.
        /// </summary>
        UnknownOrNotSpecified = 0,
        Inbox = 1,
        Sent = 2,
        Archive = 4,
        Trash = 8
    }
}
