/*
 * Patient-menu item that opens the appointment editor for the request's appointment after
 * CheckMenuSecurity passes. It calls ControlAppointmentEdit.ModifyAppointmentWithOkAction with the
 * appointment id and null as the third argument.
 */
using System.Windows.Forms;
using AppService.Core.Models.AppointmentQueue;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Scheduler;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    public class UpdateAppointmentMenuSelectedItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "mcUpdateAppt";
        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.UpdateAppointmentDisplayOrder;
        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            // A failed security check leaves the appointment untouched.
            if (!CheckMenuSecurity(prmForm, request))
            {
                return;
            }

            ControlAppointmentEdit.ModifyAppointmentWithOkAction(prmForm, request.ActionMenuRequestData.AppointmentId.AsNonNullable(), null);
        }
    }
}
