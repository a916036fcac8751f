/*
 * Patient-menu item that prints a report. It takes the report GUID from the reportId parameter and
 * fills the report parameters from the request's patient and appointment ids before calling
 * ClientPrint.PrintReport.
 */
using System.Collections.Specialized;
using System.Windows.Forms;
using AppService.Core.Models.AppointmentQueue;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Report;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    public class PatientReportsMenuSelectedItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "patientReports";
        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.PatientReportsTicketDisplayOrder;
        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            // Both AppointmentUid and VisitUid are filled from the appointment id. Each value is
            // the GUID's string form after AsNonNullable.
            var parameters = new NameValueCollection
            {
                { "PatientUid", request.ActionMenuRequestData.PatientId.AsNonNullable().ToString() },
                { "AppointmentUid", request.ActionMenuRequestData.AppointmentId.AsNonNullable().ToString() },
                { "VisitUid", request.ActionMenuRequestData.AppointmentId.AsNonNullable().ToString() }
            };

            // reportId must be a valid GUID string. Guid.Parse throws on a missing or malformed
            // value because the TryGetValue result is not checked.
            request.ActionMenuDetail.Parameters.TryGetValue("reportId", out var id);
            var reportRuntimeId = System.Guid.Parse(id);
            ClientPrint.PrintReport(prmForm, reportRuntimeId, parameters, true);
        }
    }
}
