/*
 * Follows the mobile route "messages.phonemessage" by opening the message identified by Options.Id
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
    [Mobile("messages.phonemessage","Phone Message")]
    public class MobilePhoneMessage : MobileRoutingBase<MobilePhoneMessage.OptionsDto>
    {
        protected override bool Start(System.Windows.Forms.IWin32Window parentForm, IControlMobileBrowser controlMobileBrowser)
        {
            // A parent window that is not a PrmForm reaches ShowMessage as null.
            MainMenu.ShowMessage(parentForm as PrmForm, Options.Id);

            return true;
        }

        public override string Title => "Phone Message";
        protected override void AddBridgeEventListeners()
        {
        }
        public class OptionsDto
        {
            public Guid Id { get; set; }
        }

    }
}
