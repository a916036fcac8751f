/*
 * Disposable factory that returns an IBridgeOpenEvent for an open-event type string.
 */
using System;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners
{
    public interface IBridgeOpenEventFactory : IDisposable
    {
        IBridgeOpenEvent GetOpenEvent(string openEventType);
    }
}
