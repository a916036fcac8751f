/*
 * Deletes a waiting-list detail through WaitingListUtls.DeleteWL, passing the request's
 * ExternalPatientId as the identifier. The object context is created for this call and disposed
 * afterwards.
 */
using AppService.Core.Models.AppointmentQueue;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler;
using AppService.Frameworks.Core;
using AppService.Frameworks.Core.Extensions;


namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    public class DeleteWaitingListDetailMenuItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "mcDeleteWaitingListDetail";

        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.DeleteWaitingListDisplayOrder;

        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            // Without an ExternalPatientId there is nothing to delete, so the method returns
            // quietly.
            if (request.ActionMenuRequestData.ExternalPatientId == null)
            {
                return;
            }

            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // The context is disposed after DeleteWL returns.
                WaitingListUtls.DeleteWL(prmForm, objectContext, request.ActionMenuRequestData.ExternalPatientId.AsNonNullable());
            }
        }
    }
}
