/*
 * Follows the mobile route "messagelist" by starting the message center as a threaded form. The
 * search form and its filter control are named only by type-name strings. Start returns true, and
 * neither options nor bridge events are used.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using JsBridge.Interfaces;
using JsBridge.Models;


namespace cyviRix.Prm.Client.UI.Mobile
{
    [Mobile("messagelist", "Message List")]
    public class MobileMessageList : MobileRoutingBase<object>
    {
        protected override bool Start(System.Windows.Forms.IWin32Window parentForm, IControlMobileBrowser controlMobileBrowser)
        {

            // Both type names are plain strings, so renaming either class is not caught by the
            // compiler.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", "cyviRix.Prm.Client.UI.Messaging.ControlMessageCenterFilter", "Message Center");


            return true;
        }

        public override string Title => "Messages";

        protected override void AddBridgeEventListeners()
        {
        }
    }
}
