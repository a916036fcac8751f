/*
 * Handles the external patient menu action by opening the editor for the request's patient under a
 * wait cursor, or doing nothing when no patient id is given.
 */
using System;
using System.Windows.Forms;
using AppService.Core.Models.AppointmentQueue;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    /// <summary>
    /// Opens the external patient editor for the selected patient; this action has no menu security
    /// check.
    /// </summary>
    public class CreateExternalPatientMenuSelectedItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "newExternalPatient";
        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.NewExternalPatientDisplayOrder;

        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            // Without a patient id there is nothing to open, so the action returns before any
            // cursor change.
            if (!request.ActionMenuRequestData.PatientId.HasValue)
            {
                return;
            }

            var patientUid = request.ActionMenuRequestData.PatientId.Value;

            using (new PrmCursor(prmForm))
            {
                // The result is not awaited here, and Guid.Empty and false are passed the same way
                // for every patient.
                MainMenu.OpenExternalPatientAsync(prmForm, Guid.Empty, patientUid, false);
            }
        }
    }
}
