/*
 * After the security check, opens the message form for the request's MessageId through
 * PrmForm.StartThreadedForm, passing the id in the argument array.
 */
using AppService.Core.Models.AppointmentQueue;
using AppService.Frameworks.Core;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    public class ProcessMessageMenuItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "mcUpdateMsg";

        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.ProcessMessageDisplayOrder;

        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            if (!CheckMenuSecurity(prmForm, request))
            {
                return;
            }

            var messageId = request.ActionMenuRequestData.MessageId.AsNonNullable();
            // The form is named by a type-name string. If FormMessage is renamed or moved, the
            // compiler will not catch the change.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.Messaging.FormMessage", new object[] { messageId });
        }
    }
}
