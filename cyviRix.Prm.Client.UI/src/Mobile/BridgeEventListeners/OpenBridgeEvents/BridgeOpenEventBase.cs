using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <summary>
    /// A handler of one bridge open request, found by its BridgeEventOpenType attribute.
    /// </summary>
    public abstract class BridgeOpenEventBase : IBridgeOpenEvent
    {
        public abstract void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm);

        public virtual void Dispose()
        {
        }
    }
}
