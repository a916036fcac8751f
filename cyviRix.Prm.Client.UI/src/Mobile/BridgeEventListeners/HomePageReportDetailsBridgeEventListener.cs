/*
 * Declares the listener registered under the "report-details" key. It supplies a setup DTO but
 * binds no bridge events.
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
    [BridgeEventListenerType("report-details")]
    public class HomePageReportDetailsBridgeEventListener : BridgeEventListenerBase
    {
        public override string ListenerType => BridgeEventListenerTypeAttribute.GetListenerType<HomePageReportDetailsBridgeEventListener>();

        /// <summary>
        /// Returns a new SetupDto, copying Id and HostForm from baseDto when it is not null.
        /// Nothing else is carried over.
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

        /// <summary>
        /// Passes nothing to callback, so no event is routed to this listener.
        /// </summary>
        protected override void ApplyBridgeEvents(Action<string, string, Action<BridgeEvent>> callback)
        {

        }

        public class SetupDto: SetupDtoBase { }
    }
}
