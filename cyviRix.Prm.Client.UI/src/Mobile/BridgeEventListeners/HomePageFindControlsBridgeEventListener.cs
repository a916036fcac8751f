/*
 * Forwards the single "open" event from the home-page find-controls web view to the shared
 * open-event service. The service is resolved from the application's dependency container when the
 * listener is built. Each open request is passed on together with this listener's id, its event
 * manager and its host form.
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
using JR.Utils.GUI.Forms;
using JsBridge.Models;
using JsBridge;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners
{
    [BridgeEventListenerType("home-page-find-controls")]
    public class HomePageFindControlsBridgeEventListener : BridgeEventListenerBase
    {
        private readonly IBridgeOpenEventService _bridgeOpenEventService;
        public override string ListenerType => BridgeEventListenerTypeAttribute.GetListenerType<HomePageFindControlsBridgeEventListener>();

        public HomePageFindControlsBridgeEventListener()
        {
            // Resolved once per instance, so every OpenWindow call goes through this same service.
            _bridgeOpenEventService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IBridgeOpenEventService>();
        }

        protected override void ApplyBridgeEvents(Action<string, string, Action<BridgeEvent>> callback)
        {
            callback(_id, "open", OpenWindow);

        }

        private void OpenWindow(BridgeEvent data)
        {
            _bridgeOpenEventService.OpenWindow(data, _id, _bridgeEventManager, _hostForm);
        }
        /// <summary>
        /// Copies only Id and HostForm from baseDto; a null baseDto yields a DTO with default
        /// values.
        /// </summary>
        public override IBridgeEventListenerSetupDto CreateSetupDto(IBridgeEventListenerSetupDto baseDto = null)
        {
            var dto = new SetupDto();
            if (baseDto is not null)
            {
                dto.Id = baseDto.Id;
                dto.HostForm = baseDto.HostForm;
            }

            return dto;
        }
        public class SetupDto : SetupDtoBase { }
    }
}
