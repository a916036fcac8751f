/*
 * Registers the "form-builder" key but binds no bridge events, so it can be added or removed by
 * key while doing nothing beyond storing its id and host form.
 */
using System;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners
{
    [BridgeEventListenerType("form-builder")]
    public class HomePageFormBuilderBridgeEventListener : BridgeEventListenerBase
    {
        public override string ListenerType => BridgeEventListenerTypeAttribute.GetListenerType<HomePageFormBuilderBridgeEventListener>();

        public override IBridgeEventListenerSetupDto CreateSetupDto(IBridgeEventListenerSetupDto baseDto = null)
        {
            // Without a baseDto, Id and HostForm are left null.
            var setupDto = new SetupDto();

            if (baseDto != null)
            {
                setupDto.Id = baseDto.Id;
                setupDto.HostForm = baseDto.HostForm;
            }

            return setupDto;
        }

        #region BridgeEvents

        /// <summary>
        /// Empty, so neither Setup nor Dispose reaches the bridge.
        /// </summary>
        protected override void ApplyBridgeEvents(Action<string, string, Action<JsBridge.Models.BridgeEvent>> callback)
        {
        }

        #endregion

        public class SetupDto : SetupDtoBase { }
    }
}
