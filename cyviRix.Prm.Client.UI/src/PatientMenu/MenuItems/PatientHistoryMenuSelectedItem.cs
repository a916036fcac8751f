/*
 * Patient-menu item that opens the patient history view. It runs a menu security check and then
 * passes the patient and appointment ids, converted with AsNonNullable, to
 * ControlHistoryTab.OpenPatientHistory.
 */
using System.Windows.Forms;
using AppService.Core.Models.AppointmentQueue;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    public class PatientHistoryMenuSelectedItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "mcHx";
        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.PatientHistoryDisplayOrder;
        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            // If the check fails, nothing opens.
            if (!CheckMenuSecurity(prmForm, request))
            {
                return;
            }

            ControlHistoryTab.OpenPatientHistory(prmForm, request.ActionMenuRequestData.PatientId.AsNonNullable(),
               request.ActionMenuRequestData.AppointmentId.AsNonNullable());
                
        }
    }
}
