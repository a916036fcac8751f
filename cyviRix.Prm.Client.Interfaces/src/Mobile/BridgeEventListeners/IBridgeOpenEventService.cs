/*
 * Disposable service that opens a window for a bridge event, given the event manager, its id and
 * the host form.
 */
using System;
using cyviRix.Framework.Interfaces;
using JsBridge.Models;

namespace cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners
{
    public interface IBridgeOpenEventService : IDisposable
    {
        void OpenWindow(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm);
    }
}
