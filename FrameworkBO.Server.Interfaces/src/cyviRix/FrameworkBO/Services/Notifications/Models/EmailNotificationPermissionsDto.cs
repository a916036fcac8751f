/*
 * E-mail notification permission type; it declares no members.
 */
namespace cyviRix.FrameworkBO.Services.Notifications.Models
{
    public class EmailNotificationPermissionsDto
    {
    }
}
