/*
 * Lists the kinds of patient portal email notification; values follow declaration order, so
 * reordering the members renumbers them.
 */
namespace AppService.Core.Models.Notifications
{
    public enum PatientPortalEmailNotificationEnum
    {
        CreateAccount,
        NewMessagePatientPortal,
        NotifyUser,
        PatientPortalAccountCreation,
        PatientPortalPasswordReset,
        PatientRegistration,
        ResetPassword
    }
}
