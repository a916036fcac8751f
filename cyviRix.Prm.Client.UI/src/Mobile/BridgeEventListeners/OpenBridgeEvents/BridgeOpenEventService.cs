/*
 * Routes a bridge "open window" event to a handler chosen by the string in the event's "Type"
 * field. The constructor gets a handler factory from the application's dependency service.
 * OpenWindow asks that factory for the handler matching Type, passes all of its own arguments to
 * the handler's Open, and disposes the handler afterwards. Dispose releases the factory.
 */
using System;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <inheritdoc cref="IBridgeOpenEventService" />
    /// <summary>
    /// Open functions for the bridge
    /// </summary>
    public class BridgeOpenEventService : IBridgeOpenEventService
    {
        private readonly IBridgeOpenEventFactory _bridgeOpenEventFactory;

        /// <summary>
        /// Static, so the lock is shared by every instance of the service and handler opens run one
        /// at a time across the process.
        /// </summary>
        private static readonly object LockObject = new object();

        public BridgeOpenEventService()
        {
            _bridgeOpenEventFactory = PrmApplication.ApplicationContext.DependencyService.GetInstance<IBridgeOpenEventFactory>();
        }

        // ReSharper disable once CognitiveComplexity
        public void OpenWindow(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            var type = data.Data.Value<string>("Type");

            // A missing or empty Type throws here, before the lock is taken or any handler is
            // created.
            if (string.IsNullOrEmpty(type))
            {
                throw new ApplicationException("Invalid Open Window Type");
            }

            lock (LockObject)
            {
                // The using block disposes the handler whether Open returns or throws, so each
                // handler lives for exactly one call.
                using (var eventHandler = _bridgeOpenEventFactory.GetOpenEvent(type))
                {
                    eventHandler.Open(data, eventManagerId, bridgeEventManager, hostForm);
                }
            }
        }

        public void Dispose()
        {
            _bridgeOpenEventFactory?.Dispose();
        }
    }
}
