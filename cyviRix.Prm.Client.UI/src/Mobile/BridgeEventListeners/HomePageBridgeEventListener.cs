/*
 * Serves the "home-page" key and lets the web page add and remove other listeners at runtime. It
 * sends an Id and a Listener key, and the key is resolved to a class through
 * BridgeEventListenerTypeAttribute. The manager then creates, sets up and stores that listener
 * under the given id, which becomes the prefix of its events.
 */
using System;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using JsBridge.Models;
using Newtonsoft.Json;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners
{
    [BridgeEventListenerType("home-page")]
    public class HomePageBridgeEventListener : BridgeEventListenerBase
    {
        public override string ListenerType => BridgeEventListenerTypeAttribute.GetListenerType<HomePageBridgeEventListener>();

        #region BridgeEvents

        protected override void ApplyBridgeEvents(Action<string, string, Action<BridgeEvent>> callback)
        {
            callback.Invoke(_id, "add-bridge-event-listener", AddBridgeEventListener);
            callback.Invoke(_id, "remove-bridge-event-listener", RemoveBridgeEventListener);
        }

        private void AddBridgeEventListener(BridgeEvent data)
        {
            // Example: Data {"Id":"dash1","Listener":"homepage-dashboard"} adds a
            // HomeDashboardBridgeEventListener whose events arrive as "dash1-open" and so on. The
            // child's HostForm is this listener's host form.
            var id = data.Data["Id"].ToObject<string>();
            var listenerType = data.Data["Listener"].ToObject<string>();

            // An unknown key gives a null Type, and Activator.CreateInstance(null) in
            // GetAddedListenerSetupDto throws ArgumentNullException.
            var addedListenerType = GetListenerType(listenerType);
            _bridgeEventManager.AddBridgeEventListener(addedListenerType, GetAddedListenerSetupDto(id, addedListenerType));
        }

        private void RemoveBridgeEventListener(BridgeEvent data)
        {
            var id = data.Data["Id"].ToObject<string>();
            _bridgeEventManager.RemoveBridgeEventListener(id);
        }

        private Type GetListenerType(string listenerTypeStr)
        {
            // The bool result is ignored; a failed lookup simply returns null.
            BridgeEventListenerTypeAttribute.GetListenerType(listenerTypeStr, out var listenerType);
            return listenerType;
        }

        private IBridgeEventListenerSetupDto GetAddedListenerSetupDto(string id, Type listenerType)
        {
            // A separate instance is built only to get the right SetupDto subtype; the manager
            // constructs the listener it keeps on its own.
            var listener = Activator.CreateInstance(listenerType) as IBridgeEventListener;
            var setupDto = listener?.CreateSetupDto();
            if (setupDto != null)
            {
                setupDto.Id = id;
                setupDto.HostForm = _hostForm;
            }
            return setupDto;
        }

        #endregion

        /// <summary>
        /// Copies Id and HostForm when a base DTO is given; otherwise both stay null.
        /// </summary>
        public override IBridgeEventListenerSetupDto CreateSetupDto(IBridgeEventListenerSetupDto baseDto = null)
        {
            var setupDto = new SetupDto();

            if(baseDto != null)
            {
                setupDto.Id = baseDto.Id;
                setupDto.HostForm = baseDto.HostForm;
            }

            return setupDto;
        }

        public class SetupDto : SetupDtoBase { }
    }
}
