/*
 * Patient-menu item that creates a new superbill. It needs a patient id and a passing
 * CheckMenuSecurity check, and then hands the patient id and the optional appointment id to
 * MainMenu.NewSuperbill.
 */
using System.Windows.Forms;
using AppService.Core.Models.AppointmentQueue;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    public class NewSuperbillMenuSelectedItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {

        public string Name => "newSuperbill";
        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.NewSuperbillDisplayOrder;

        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            // The patient id is required, so there is no superbill without a patient. The
            // appointment id is optional.
            if (!request.ActionMenuRequestData.PatientId.HasValue)
            {
                return;
            }

            // The security check runs only after the patient id is known to be present.
            if (!CheckMenuSecurity(prmForm, request))
            {
                return;
            }

            // The appointment id may be absent; AsNonNullable passes it on in non-nullable form.
            MainMenu.NewSuperbill(prmForm, request.ActionMenuRequestData.PatientId.AsNonNullable(), request.ActionMenuRequestData.AppointmentId.AsNonNullable());
        }
    }
}
