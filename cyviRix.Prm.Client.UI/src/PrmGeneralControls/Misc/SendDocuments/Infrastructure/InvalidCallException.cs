using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure
{
    /// <summary>
    /// A call made when the object's state does not allow it, e.g. creating a second service from
    /// one factory; the message names what was already set.
    /// </summary>
    public class InvalidCallException : InvalidOperationException
    {
        public InvalidCallException(string message)
            : base(message)
        {
        }
    }
}
