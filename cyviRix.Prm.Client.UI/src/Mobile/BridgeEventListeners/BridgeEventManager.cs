/*
 * Owns the live listener instances in a dictionary keyed by listener id and scopes event names per
 * listener by prefixing "id-" before passing them to the JS bridge context. Setup must be called
 * first, because it is the only place Bridge and the dictionary are assigned. Listeners are
 * created by reflection from a Type, set up against this manager, and then call back into
 * AddScopedEventListener and RemoveScopedEventListener. After Dispose the dictionary is null, so
 * the manager cannot be reused without another Setup.
 */
using System;
using System.Collections.Concurrent;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using JsBridge;
using JsBridge.Interfaces;
using JsBridge.Models;
using Newtonsoft.Json;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners
{
    public class BridgeEventManager : IBridgeEventManager, IDisposable
    {
        protected ConcurrentDictionary<string, IBridgeEventListener> _bridgeEventListeners;
        protected IJsBridgeScopedContext Bridge;

        public void Setup(IJsBridgeScopedContext bridge)
        {
            Bridge = bridge;
            _bridgeEventListeners = new ConcurrentDictionary<string, IBridgeEventListener>();
        }

        /// <summary>
        /// The type needs a public parameterless constructor for Activator.CreateInstance. The new
        /// listener registers its handlers in Setup before any old listener with the same id is
        /// removed. Disposing the old one afterwards passes only its own delegates to the remove
        /// call, not the new instance's.
        /// </summary>
        public void AddBridgeEventListener<TSetupDto>(Type listenerType, TSetupDto setupDto) where TSetupDto : IBridgeEventListenerSetupDto
        {
            if (!typeof(IBridgeEventListener).IsAssignableFrom(listenerType))
            {
                throw new DeveloperException($"{listenerType.FullName} must be of type {typeof(IBridgeEventListener)}");
            }

            var bridgeEventListener = Activator.CreateInstance(listenerType) as IBridgeEventListener;
            if (bridgeEventListener == null)
            {
                throw new DeveloperException($"Unable to create instance of {listenerType.FullName}");
            }

            bridgeEventListener.Setup(this, setupDto);

            if (_bridgeEventListeners.TryRemove(bridgeEventListener.ListenerId, out var wasFound))
            {
                wasFound?.Dispose();
            }
            
            // Indexer assignment adds the new listener or overwrites the entry for that id.
            _bridgeEventListeners[bridgeEventListener.ListenerId] = bridgeEventListener;
        }

        public void RemoveBridgeEventListener(string listenerId)
        {
            // An unknown id leaves wasFound null, so nothing is disposed. A null id makes
            // ConcurrentDictionary throw ArgumentNullException.
            var removed = _bridgeEventListeners.TryRemove(listenerId, out var wasFound);
            wasFound?.Dispose();
        }

        public void FireEvent(string listenerId, string eventName, object data)
        {
            // Example: id "dash1" and event "open" give "dash1-open"; a null or empty id leaves
            // the name "open" unprefixed.
            var idPrefix = FormatIdPrefix(listenerId);
            var scopedEventName = idPrefix + eventName;
            Bridge.FireEvent(scopedEventName, data);
        }

        public void AddScopedEventListener(string listenerId, string eventName, Action<BridgeEvent> action)
        {
            var idPrefix = FormatIdPrefix(listenerId);
            var scopedEventName = idPrefix + eventName;
            Bridge.AddScopedEventListener(scopedEventName, action);
        }

        public void RemoveScopedEventListener(string listenerId, string eventName, Action<BridgeEvent> action)
        {
            var idPrefix = FormatIdPrefix(listenerId);
            var scopedEventName = idPrefix + eventName;
            Bridge.RemoveScopedEventListener(scopedEventName, action);
        }

        public void Dispose()
        {
            // The null check makes a second Dispose a no-op. Each listener's Dispose removes its
            // scoped bridge handlers before the map is dropped.
            if (_bridgeEventListeners != null)
            {
                foreach (var listener in _bridgeEventListeners)
                {
                    listener.Value?.Dispose();
                }
                _bridgeEventListeners.Clear();
                _bridgeEventListeners = null;
            }
        }

        protected string FormatIdPrefix(string listenerId)
        {
            var idPrefix = string.Empty;
            if (!string.IsNullOrEmpty(listenerId))
            {
                idPrefix = listenerId + "-";
            }

            return idPrefix;
        }
    }
}
