/*
 * Follows the mobile route "messages.serviceorderapprovalmessage" by opening the message
 * identified by Options.Id through MainMenu.ShowMessage, with the parent window cast to PrmForm.
 * Start returns true, and no bridge events are subscribed.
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
    [Mobile("messages.serviceorderapprovalmessage","Service Order Approval Message")]
    public class MobileServiceOrderApprovalMessage : MobileRoutingBase<MobileServiceOrderApprovalMessage.OptionsDto>
    {
        protected override bool Start(System.Windows.Forms.IWin32Window parentForm, IControlMobileBrowser controlMobileBrowser)
        {
            // The same ShowMessage call serves every message route here; only the route key and
            // title differ.
            MainMenu.ShowMessage(parentForm as PrmForm, Options.Id);

            return true;
        }

        public override string Title => "Service Order Approval Message";

        protected override void AddBridgeEventListeners()
        {
        }

        public class OptionsDto
        {
            public Guid Id { get; set; }
        }

    }
}
