/*
 * Follows the mobile route "messages.message" by opening the message identified by Options.Id
 * through MainMenu.ShowMessage, with the parent window cast to PrmForm. Start returns true, and no
 * bridge events are handled.
 */
using System;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using JsBridge.Interfaces;
using JsBridge.Models;


namespace cyviRix.Prm.Client.UI.Mobile
{
    [Mobile("messages.message", "Message List")]
    public class MobileMessage : MobileRoutingBase<MobileMessage.OptionsDto>
    {
        protected override bool Start(System.Windows.Forms.IWin32Window parentForm, IControlMobileBrowser controlMobileBrowser)
        {
            MainMenu.ShowMessage(parentForm as PrmForm, Options.Id);

            return true;
        }

        /// <summary>
        /// The title is "Message", while the route attribute's label reads "Message List".
        /// </summary>
        public override string Title => "Message";

        protected override void AddBridgeEventListeners()
        {
        }

        public class OptionsDto
        {
            public Guid Id { get; set; }
        }

    }
}
