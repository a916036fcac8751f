/*
 * Routes the mcDemographic patient menu entry to MainMenu.OpenPatientDemographics, gated by the
 * shared menu security check.
 */
using AppService.Core.Models.AppointmentQueue;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    /// <summary>
    /// Opens the patient's demographics once the menu security check passes.
    /// </summary>
    public class OpenDemographicsMenuSelectedItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "mcDemographic";

        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.OpenDemographicsDisplayOrder;

        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            // A failed check returns at once, so the demographics call is never reached.
            if (!CheckMenuSecurity(prmForm, request))
            {
                return;
            }

            // As with the other MainMenu handlers here, PatientId goes through AsNonNullable
            // without a prior null check.
            MainMenu.OpenPatientDemographics(prmForm, request.ActionMenuRequestData.PatientId.AsNonNullable());
        }
    }
}
