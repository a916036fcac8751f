/*
 * Handles "newPatient" bridge events by opening new patient entry from the main menu, after three
 * gates pass in order: the host must be a PrmForm, the user must have "demographics" access, and
 * the find-patient table permission must pass. The first gate that fails ends the call silently.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <inheritdoc cref="BridgeOpenEventBase" />
    /// <summary>
    /// Class for opening a new patient.
    /// </summary>
    [BridgeEventOpenType("newPatient")]
    public class OpenNewPatient : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (!(hostForm is PrmForm parent))
            {
                return;
            }
            // The demographics check runs first, so its outcome is decided before the find-patient
            // permission is checked.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(parent, "demographics"))
            {
                return;
            }
            // Creating a patient also needs the find-patient permission to add new rows.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateFindTablePermssion(parent, "ViewFindPatient", true, false, false))
            {
                return;
            }

            // This is reached only when all three gates pass. The event data is never read.
            MainMenu.OpenNewPatient(parent);

        }
    }
}
