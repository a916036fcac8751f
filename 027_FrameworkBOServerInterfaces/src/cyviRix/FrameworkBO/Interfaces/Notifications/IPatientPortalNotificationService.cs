namespace cyviRix.FrameworkBO.Interfaces.Notifications
{
    public interface IPatientPortalNotificationService
    {
    }
}
