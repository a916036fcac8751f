/*
 * Routes the mcPremiumPatientPortal patient menu entry to
 * MainMenu.NewPremiumPatientPortalOrInternetMessage, gated by the shared menu security check; only
 * the patient id is passed, so this handler makes no choice between portal and message.
 */
using AppService.Core.Models.AppointmentQueue;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    /// <summary>
    /// Opens a new patient portal or internet message for the patient once security allows it.
    /// </summary>
    public class OpenPremiumPatientPortalMenuSelectedItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "mcPremiumPatientPortal";

        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.OpenPremiumPatientPortalDisplayOrder;

        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            // Security runs first, so a denied user never reaches the portal call.
            if (!CheckMenuSecurity(prmForm, request))
            {
                return;
            }

            // PatientId is not null-checked before AsNonNullable.
            MainMenu.NewPremiumPatientPortalOrInternetMessage(prmForm, request.ActionMenuRequestData.PatientId.AsNonNullable());
        }
    }
}
