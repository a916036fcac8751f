/*
 * Contract returning the e-mail and SMS notification permission objects, each through its own
 * parameterless call.
 */
using cyviRix.FrameworkBO.Services.Notifications.Models;

namespace cyviRix.FrameworkBO.Services.Notifications.Interfaces
{
    public interface INotificationPermisionStatusLookupService
    {
        EmailNotificationPermissionsDto GetEmailNotificationPermissions();
        SmsNotificationPermissionsDto GetSmsNotificationPermissions();
    }
}
