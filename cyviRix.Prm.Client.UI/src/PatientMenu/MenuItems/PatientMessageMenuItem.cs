/*
 * Starts a new patient message of the type given by the entry's MessageType parameter. The call,
 * task and authorization message types each open through their own MainMenu method. The method
 * returns without action when the parameter is blank, when ExternalPatientId is missing, or when
 * the type matches none of the three.
 */
using AppService.Core.Models.AppointmentQueue;
using AppService.Frameworks.Core;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    public class PatientMessageMenuItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "patientMessage";

        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.PatientMessageDisplayOrder;

        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            // The parameter holds the message type's Guid as text. A missing key leaves item null,
            // which the blank check below catches.
            request.ActionMenuDetail.Parameters.TryGetValue("MessageType", out var item);
            if (string.IsNullOrWhiteSpace(item))
            {
                return;
            }

            if (request.ActionMenuRequestData.ExternalPatientId == null)
            {
                return;
            }

            var patientId = request.ActionMenuRequestData.PatientId.AsNonNullable();
            // Guid.Parse throws if the parameter is present but is not Guid text.
            var messageTypeId = System.Guid.Parse(item);

            // The types are checked in turn and the first match opens its message. A type that
            // matches none of them falls through and nothing opens.
            if (messageTypeId == SystemGuid.TCMessageType)
            {
                MainMenu.NewCallMessage(prmForm, patientId);
                return;
            }

            if (messageTypeId == SystemGuid.TaskMessageType)
            {
                MainMenu.NewTaskMessage(prmForm, patientId);
                return;
            }

            if (messageTypeId == SystemGuid.AuthorizationMessageType)
            {
                MainMenu.NewAuthorizationMessage(prmForm, patientId);
            }
        }
    }
}
