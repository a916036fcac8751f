/*
 * Opens the appointment charge ticket report in the local report viewer for the request's
 * appointment. The appointment's Guid is passed as the AppointmentUid report parameter.
 */
using System.Collections.Specialized;
using AppService.Core.Models.AppointmentQueue;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Report;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    public class AppointmentChargeTicketMenuSelectedItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "chargeticket";
        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.AppointmentChargeTicketDisplayOrder;

        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            // With no appointment, or when the user fails any of the entry's security ids, nothing
            // is opened.
            if (request.ActionMenuRequestData.AppointmentId == null
               || !CheckMenuSecurity(prmForm, request))
            {
                return;
            }

            var appointmentUid = request.ActionMenuRequestData.AppointmentId.Value;
            var nameValueCollection = new NameValueCollection
            {
                { "AppointmentUid", appointmentUid.ToString() }
            };
            PrmLocalReportViewerForm.ViewReport(SystemGuid.AppointmentChargeTicket, nameValueCollection, true);
        }
    }
}
