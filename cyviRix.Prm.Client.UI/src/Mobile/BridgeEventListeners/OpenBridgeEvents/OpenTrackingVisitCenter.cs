/*
 * Opens the visit search after the host passes "visitnotefilter". It hands the search form type
 * name, the visits filter control name and the "Visit Center" title to PrmForm.StartThreadedForm
 * with no filter id, unlike the visit notes search event, which passes one.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("trackingVisitCenter")]
    public class OpenTrackingVisitCenter : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // A refused check returns before the form starts. A host that is not a Form throws at
            // the cast.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "visitnotefilter")) return;

            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                                      "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlFilterVisits",
                                      "Visit Center");
        }
        public override void Dispose()
        {
        }
    }
}
