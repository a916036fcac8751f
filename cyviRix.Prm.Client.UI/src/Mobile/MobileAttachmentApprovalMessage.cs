/*
 * Follows the mobile route "messages.aamessage" by opening the message identified by Options.Id
 * through MainMenu.ShowMessage, passing the parent window cast to PrmForm. Start then returns
 * true, and no bridge events are subscribed.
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
    [Mobile("messages.aamessage", "Attachment Approval Message")]
    public class MobileAttachmentApprovalMessage : MobileRoutingBase<MobileAttachmentApprovalMessage.OptionsDto>
    {
        protected override bool Start(System.Windows.Forms.IWin32Window parentForm, IControlMobileBrowser controlMobileBrowser)
        {
            // The as cast yields null for a parent window that is not a PrmForm, and that null is
            // passed on unchanged.
            MainMenu.ShowMessage(parentForm as PrmForm, Options.Id);

            return true;
        }

        public override string Title => "Attachment Approval Message";

        protected override void AddBridgeEventListeners()
        {
        }

        public class OptionsDto
        {
            public Guid Id { get; set; }
        }

    }
}
