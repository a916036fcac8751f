using System.Linq;

namespace JallaRex
{
    /// <summary>
    /// This enum indicates how each setting should be treated in terms of visibility. A setting can be ignored or
    /// it can be obscured or locked or even hidden. 
    /// </summary>
    public enum SettingSecurity
    {
        /// <summary>
        /// Default value
        /// </summary>
        Unset,
        /// <summary>
        /// Completely ignored by host, so 'read' from control and saved to disk normally
        /// </summary>
        None,
        /// <summary>
        /// Written to control, but obscured
        /// </summary>
        Session,
        /// <summary>
        /// Written to control, but obscured and read-only
        /// </summary>
        Locked
    }
}
