/*
 * Declares the listener registered under the "list-editor" key. It has no state, binds no bridge
 * events and only builds its setup DTO.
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
    [BridgeEventListenerType("list-editor")]
    public class ListEditorBridgeEventListener : BridgeEventListenerBase
    {
        public override string ListenerType => BridgeEventListenerTypeAttribute.GetListenerType<ListEditorBridgeEventListener>();

        public ListEditorBridgeEventListener()
        {
        }

        /// <summary>
        /// No event names are passed to callback, so this listener handles nothing from the web
        /// view.
        /// </summary>
        protected override void ApplyBridgeEvents(Action<string, string, Action<BridgeEvent>> callback)
        {

        }

        /// <summary>
        /// Copies Id and HostForm from baseDto when it is present; otherwise the new DTO keeps its
        /// defaults.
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
