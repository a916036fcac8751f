/*
 * Registers the "patient-messages" key with an empty event list, so a listener added under this
 * key only keeps its id and host form.
 */
using System;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners
{
    [BridgeEventListenerType("patient-messages")]
    public class HomePagePatientMessagesBridgeEventListener : BridgeEventListenerBase
    {
        /// <summary>
        /// Nothing is registered, so removal on Dispose has nothing to match.
        /// </summary>
        protected override void ApplyBridgeEvents(Action<string, string, Action<JsBridge.Models.BridgeEvent>> callback)
        {
        }

        public override string ListenerType => BridgeEventListenerTypeAttribute.GetListenerType<HomePagePatientMessagesBridgeEventListener>();

        public override IBridgeEventListenerSetupDto CreateSetupDto(IBridgeEventListenerSetupDto baseDto = null)
        {
            // Copies Id and HostForm when given a baseDto.
            var setupDto = new SetupDto();
            if (baseDto != null)
            {
                setupDto.Id = baseDto.Id;
                setupDto.HostForm = baseDto.HostForm;
            }
            return setupDto;
        }

        public class SetupDto : SetupDtoBase
        {
        }
    }
}
