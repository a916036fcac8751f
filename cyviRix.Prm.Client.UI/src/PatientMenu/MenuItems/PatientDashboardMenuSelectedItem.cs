/*
 * Patient-menu item that opens the patient dashboard. After the security check, it reads a
 * ListUIConfigurationId GUID from the menu parameters and passes it, the patient id and the
 * still-nullable appointment id to MainMenu.PatientDashboard, all inside a PrmCursor scope.
 */
using System.Windows.Forms;
using AppService.Core.Models.AppointmentQueue;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    public class PatientDashboardMenuSelectedItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "patientDashboard";
        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.PatientDashboardDisplayOrder;
        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            if (!CheckMenuSecurity(prmForm, request))
            {
                return;
            }
            using (new PrmCursor(prmForm))
            {
                // ListUIConfigurationId must be a valid GUID string. Guid.Parse throws on a
                // missing or malformed value because the TryGetValue result is not checked.
                request.ActionMenuDetail.Parameters.TryGetValue("ListUIConfigurationId", out var id);
                var listUIConfigurationId = System.Guid.Parse(id);
                // The appointment id is passed as is, not through AsNonNullable, so the dashboard
                // receives the nullable value.
                MainMenu.PatientDashboard(prmForm, request.ActionMenuRequestData.PatientId.AsNonNullable(), listUIConfigurationId,
                                          request.ActionMenuRequestData.AppointmentId);
                
            }
        }
    }
}
