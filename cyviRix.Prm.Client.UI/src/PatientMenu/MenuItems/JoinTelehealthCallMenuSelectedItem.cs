/*
 * Patient-menu item that opens the telemedicine form for the appointment in the request. When the
 * request has no appointment id, it does nothing.
 */
using System.Windows.Forms;
using AppService.Core.Models.AppointmentQueue;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    public class JoinTelehealthCallMenuSelectedItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "telehealthAppointment";
        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.JoinTelehealthCallDisplayOrder;

        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            if (!request.ActionMenuRequestData.AppointmentId.HasValue)
            {
                return;
            }

            var appointmentUid = request.ActionMenuRequestData.AppointmentId.Value;

            // The PrmCursor is scoped to the using block, so it lasts only while StartThreadedForm
            // is being called.
            using (new PrmCursor(prmForm))
            {
                // The form is named by its full type-name string, and the appointment GUID is
                // passed as its only constructor argument.
                PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.PrmGeneralForms.Misc.FormTelemedicine", new object[] { appointmentUid });
            }
        }
    }
}
