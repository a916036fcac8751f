/*
 * Patient-menu item that asks for and sends a provider message for the request's appointment. It
 * passes the appointment id through AsNonNullable to
 * AppointmentProviderMessage.RequestAndSendMessage.
 */
using System.Windows.Forms;
using AppService.Core.Models.AppointmentQueue;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    public class SendMessageToPatientMenuSelectedItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "sendMessageToPatient";
        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.SendMessageToPatient;

        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            // Only the appointment id is used from the request. No CheckMenuSecurity call is made
            // before sending.
            AppointmentProviderMessage.RequestAndSendMessage(prmForm, request.ActionMenuRequestData.AppointmentId.AsNonNullable());
        }
    }
}
