/*
 * Disposable manager set up with a scoped JS bridge context; it adds listeners by type and setup
 * DTO, removes them by id, fires named events with data at a listener id, and adds or removes
 * scoped event actions.
 */
using System;
using JsBridge.Interfaces;
using JsBridge.Models;

namespace cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners
{
  public interface IBridgeEventManager : IDisposable
  {
    void Setup(IJsBridgeScopedContext bridge);

    void AddBridgeEventListener<T>(Type listenerType, T setupDto) where T: IBridgeEventListenerSetupDto;
    void RemoveBridgeEventListener(string listenerId);

    void FireEvent(string listenerId, string eventName, object data);

    void AddScopedEventListener(string listenerId, string eventName, Action<BridgeEvent> action);
    void RemoveScopedEventListener(string listenerId, string eventName, Action<BridgeEvent> action);
  }
}
