/*
 * Disposable handler that acts on a bridge event, given its event manager, the manager id and the
 * host form.
 */
using System;
using JsBridge.Interfaces;
using JsBridge.Models;

namespace cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners
{
  public interface IBridgeOpenEvent : IDisposable
  {
    void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm);
  }
}
