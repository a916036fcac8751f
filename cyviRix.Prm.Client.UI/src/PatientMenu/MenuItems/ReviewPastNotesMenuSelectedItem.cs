/*
 * Patient-menu item that opens the review of a patient's past notes. It passes only the patient id
 * to MainMenu.ReviewPastNotes, after CheckMenuSecurity passes.
 */
using System.Windows.Forms;
using AppService.Core.Models.AppointmentQueue;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    public class ReviewPastNotesMenuSelectedItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "mcReviewPastNotes";
        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.ReviewPastNotesDisplayOrder;
        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            // A failed security check ends the action here.
            if (!CheckMenuSecurity(prmForm, request))
            {
                return;
            }

            MainMenu.ReviewPastNotes(prmForm, request.ActionMenuRequestData.PatientId.AsNonNullable());
        }
    }
}
