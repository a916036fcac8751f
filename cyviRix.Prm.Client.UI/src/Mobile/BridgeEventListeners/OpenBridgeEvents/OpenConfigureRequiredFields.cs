/*
 * Answers a page request by checking the user's access against the host form and, only when that
 * check passes, opening the required-fields configuration for that form. The host is cast to both
 * Form and PrmForm, so it has to be both.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using JsBridge.Models;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <summary>
    /// Handles the "configureRequiredFields" request, which needs the "requiredfields" right.
    /// </summary>
    [BridgeEventOpenType("configureRequiredFields")]
    public class OpenConfigureRequiredFields : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, Interfaces.IPrmForm hostForm)
        {
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "requiredfields", false))
            {
                // A refused check ends the request here, and nothing is opened.
                return;
            }

            ControlRequiredFields.RequiredFields((PrmForm)hostForm);
        }

        /// <summary>
        /// The handler keeps no state of its own, so there is nothing to release.
        /// </summary>
        public override void Dispose()
        {
            
        }
    }
}
