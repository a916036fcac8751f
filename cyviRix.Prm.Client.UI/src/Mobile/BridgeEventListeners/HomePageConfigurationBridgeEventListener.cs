/*
 * Registers the "home-configuration" key but binds no bridge events, so Setup and Dispose make no
 * calls on the manager. Added under an id, it only holds that id and its host form.
 */
using System;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners
{
    [BridgeEventListenerType("home-configuration")]
    public class HomePageConfigurationBridgeEventListener : BridgeEventListenerBase
    {
        public override string ListenerType => BridgeEventListenerTypeAttribute.GetListenerType<HomePageConfigurationBridgeEventListener>();

        public override IBridgeEventListenerSetupDto CreateSetupDto(IBridgeEventListenerSetupDto baseDto = null)
        {
            // Copies Id and HostForm from baseDto when one is given.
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
        /// Empty, so both the add pass and the remove pass register nothing.
        /// </summary>
        protected override void ApplyBridgeEvents(Action<string, string, Action<JsBridge.Models.BridgeEvent>> callback)
        {
        }

        #endregion

        public class SetupDto : SetupDtoBase
        {
        }
    }
}
