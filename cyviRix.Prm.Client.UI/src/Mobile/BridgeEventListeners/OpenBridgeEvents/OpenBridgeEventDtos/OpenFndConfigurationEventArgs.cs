/*
 * Configuration payload whose id is nullable, so it may be absent.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos
{
    public class OpenFndConfigurationEventArgs
    {
        public Guid? ConfigId { get; set; }
    }
}
