/*
 * Follows the mobile route "messages.createtaskmessage" by starting a new task message for
 * Options.PatientId through MainMenu.NewTaskMessage, with the parent window cast to PrmForm. Start
 * returns true and no bridge events are subscribed.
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
    [Mobile("messages.createtaskmessage","Create Task Message")]
    public class MobileCreateTaskMessage : MobileRoutingBase<MobileCreateTaskMessage.OptionsDto>
    {
        protected override bool Start(System.Windows.Forms.IWin32Window parentForm, IControlMobileBrowser controlMobileBrowser)
        {

            // A parent window that is not a PrmForm reaches NewTaskMessage as null.
            MainMenu.NewTaskMessage(parentForm as PrmForm, Options.PatientId);

            return true;

        }

        public override string Title => "Create Task Message";

        protected override void AddBridgeEventListeners()
        {
        }

        public class OptionsDto
        {
            public Guid PatientId { get; set; }
        }

    }
}
