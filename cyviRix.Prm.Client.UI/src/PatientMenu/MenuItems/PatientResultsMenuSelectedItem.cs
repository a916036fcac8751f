/*
 * Patient-menu item that opens patient results tracking. It calls MainMenu.TrackPatientResultsEx
 * with only the patient id, after CheckMenuSecurity passes.
 */
using System.Windows.Forms;
using AppService.Core.Models.AppointmentQueue;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.Client.UI.BaseControls;
namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    public class PatientResultsMenuSelectedItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "mcPatientResults";
        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.PatientResultsDisplayOrder;
        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            // A failed security check ends the action with nothing opened.
            if (!CheckMenuSecurity(prmForm, request))
            {
                return;
            }

            MainMenu.TrackPatientResultsEx(prmForm, request.ActionMenuRequestData.PatientId.AsNonNullable());
        }
    }
}
