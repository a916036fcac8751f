/*
 * Disposable listener: CreateSetupDto builds a DTO, optionally from a base one, and Setup takes an
 * event manager with a DTO that carries an id and a host form.
 */
using System;
using JsBridge.Interfaces;

namespace cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners
{
  public interface IBridgeEventListener : IDisposable
  {
    string ListenerId { get; }
    string ListenerType { get; }
    IBridgeEventListenerSetupDto CreateSetupDto(IBridgeEventListenerSetupDto baseDto = null);
    void Setup<T>(IBridgeEventManager bridgeEventManager, T setupDto) where T: IBridgeEventListenerSetupDto;
  }

  public interface IBridgeEventListenerSetupDto
  {
    string Id { get; set; }
    IPrmForm HostForm { get; set; }
  }
}
