/*
 * Opens the care management review filters on the host form after an access check. The bridge
 * payload is never read, so every request opens the same screen.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <summary>
    /// Handles the "managePatientsCareManagementReview" request. It is gated by the
    /// "ViewHospitalRound" right, not by a right named after care review.
    /// </summary>
    [BridgeEventOpenType("managePatientsCareManagementReview")]
    public class OpenManagePatientsCareManagementReview : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, Interfaces.IPrmForm hostForm)
        {
            // The host is hard cast to PrmForm for the check, so a host of another type throws
            // here instead of being skipped.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((PrmForm)hostForm, "ViewHospitalRound", false))
            {
                // A refused check ends the request with no screen opened.
                return;
            }

            // The filter call casts the host again, so it receives the same form the check ran
            // against.
            ControlCareManagementReviewFilter.CareManagementReviewFilters((PrmForm)hostForm);
        }

        /// <summary>
        /// No state is kept, so disposal has no work.
        /// </summary>
        public override void Dispose()
        {
            
        }
    }
}
