/*
 * SMS sending permission flags, including separate flags for test databases.
 */
namespace cyviRix.FrameworkBO.Services.Notifications.Models
{
    public class SmsNotificationPermissionsDto
    {
        public bool IsSendingEnabled { get; set; }
        public bool IsSendingEnabledForTestDatabase { get; set; }
        public bool IsTestDatabase { get; set; }
    }
}
