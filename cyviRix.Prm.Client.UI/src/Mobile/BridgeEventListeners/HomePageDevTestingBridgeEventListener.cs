/*
 * Declares the listener registered under the "dev-testing" key. It binds no bridge events and only
 * supplies a setup DTO when asked.
 */
using System;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using System.ServiceModel;
using System.Runtime.ExceptionServices;
using Ionic.Zlib;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.WebServices.RestClients.Dralano;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Framework;
using Newtonsoft.Json.Linq;
using JsBridge.Models;
using JR.Utils.GUI.Forms;
using JsBridge;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners
{
    [BridgeEventListenerType("dev-testing")]
    public class HomePageDevTestingBridgeEventListener : BridgeEventListenerBase
    {
        public override string ListenerType => BridgeEventListenerTypeAttribute.GetListenerType<HomePageDevTestingBridgeEventListener>();

        /// <summary>
        /// Builds a fresh setup DTO. When baseDto is given, only its Id and HostForm are copied;
        /// with null, both keep their defaults.
        /// </summary>
        public override IBridgeEventListenerSetupDto CreateSetupDto(IBridgeEventListenerSetupDto baseDto = null)
        {
            var dto = new HomePageConfigurationBridgeEventListener.SetupDto();
            if (baseDto is not null)
            {
                dto.Id = baseDto.Id;
                dto.HostForm = baseDto.HostForm;
            }

            return dto;
        }

        /// <summary>
        /// Hands nothing to callback, so no event name is bound to a handler for this listener.
        /// </summary>
        protected override void ApplyBridgeEvents(Action<string, string, Action<BridgeEvent>> callback)
        {

        }

        public class SetupDto:SetupDtoBase { }
    }
}
