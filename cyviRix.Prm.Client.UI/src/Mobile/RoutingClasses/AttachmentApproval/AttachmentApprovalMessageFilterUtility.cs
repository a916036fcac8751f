using System;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.AttachmentApproval
{
    /// <summary>
    /// Whether open attachment approval messages are worked in the patient dashboard's approval
    /// view instead of the message form, and the message filter that view starts from.
    /// </summary>
    public class AttachmentApprovalMessageFilterUtility
    {
        /// <summary>The user's choice; off (the default) keeps the message form.</summary>
        public static readonly OtherSettingDefinition<bool> PatientDashboardAttachmentApprovalWorkflow =
            new OtherSettingDefinition<bool>("PatientDashboardAttachmentApprovalWorkflow", false);

        public static bool IsPatientDashboardWorkflowEnabled()
        {
            return PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings(PatientDashboardAttachmentApprovalWorkflow);
        }

        public bool IsPatientDashboardAttachmentApprovalWorkflowEnabled => IsPatientDashboardWorkflowEnabled();

        /// <summary>
        /// Saves the message center filter the user has selected, so the approval view pages
        /// through the same messages; Guid.Empty when no saved filter is selected.
        /// </summary>
        public Guid SaveAttachmentApprovalFilterForUserPrmId(Guid userPrmId, ControlFilter filter)
        {
            if (filter == null || !filter.SavedFilterSelected)
                return Guid.Empty;
            filter.SaveChanges();
            return filter.SavedFilterUid;
        }
    }
}
