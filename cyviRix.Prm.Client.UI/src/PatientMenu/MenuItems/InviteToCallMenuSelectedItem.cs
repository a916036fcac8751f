/*
 * Supplies the name and display order for the "invitetocall" patient-menu entry so
 * PatientMenuService can register it. Selecting the entry runs OpenSelection, whose body is empty.
 */
using AppService.Core.Models.AppointmentQueue;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    public class InviteToCallMenuSelectedItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "invitetocall";

        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.InviteToCallDisplayOrder;

        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
        }
    }
}
