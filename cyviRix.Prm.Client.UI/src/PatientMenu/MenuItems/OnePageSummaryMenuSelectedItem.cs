/*
 * Routes the mcOPS patient menu entry to MainMenu.OnePageSummary, gated by the shared menu
 * security check.
 */
using AppService.Core.Models.AppointmentQueue;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    /// <summary>
    /// Opens the one-page summary for the patient once the menu security check passes.
    /// </summary>
    public class OnePageSummaryMenuSelectedItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "mcOPS";

        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.OnePageSummaryDisplayOrder;

        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            // Passes when the entry lists no security ids; otherwise each listed id must be
            // allowed for this form.
            if (!CheckMenuSecurity(prmForm, request))
            {
                return;
            }

            // PatientId gets no null check here; whatever AsNonNullable yields goes straight to
            // MainMenu.
            MainMenu.OnePageSummary(prmForm, request.ActionMenuRequestData.PatientId.AsNonNullable());
        }
    }
}
