/*
 * Follows the mobile route "messages.createportalmessage" by starting a new portal or internet
 * message for Options.PatientId through MainMenu.NewPatientPortalOrInternetMessage, with the
 * parent window cast to PrmForm. Start returns true and nothing listens on the bridge.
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
    [Mobile("messages.createportalmessage","Create Portal Message")]
    public class MobileCreatePortalMessage : MobileRoutingBase<MobileCreatePortalMessage.OptionsDto>
    {
        protected override bool Start(System.Windows.Forms.IWin32Window parentForm, IControlMobileBrowser controlMobileBrowser)
        {

            MainMenu.NewPatientPortalOrInternetMessage(parentForm as PrmForm, Options.PatientId);

            return true;

        }

        public override string Title => "Create Portal Message";

        protected override void AddBridgeEventListeners()
        {
        }

        /// <summary>
        /// PatientId is the only option here, and only Start reads it.
        /// </summary>
        public class OptionsDto
        {
            public Guid PatientId { get; set; }
        }

    }
}
