/*
 * Runs the mass appointment update from the host form after it passes the "massappointmentupdate"
 * access check.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Scheduler;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("schedulerMassAppointmentUpdate")]
    public class OpenSchedulerMassAppointmentUpdate : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The host is cast to Form for the check and to PrmForm for
            // ControlMassAppointmentUpdate.MassUpdate, so it must satisfy both casts. A refused
            // check returns before the update starts.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm , "massappointmentupdate")) return;

            ControlMassAppointmentUpdate.MassUpdate((PrmForm)hostForm);
        }

        public override void Dispose()
        {
        }
    }
}
