/*
 * Sends a portal job's error title and message as a task message to enabled recipients.
 */
using FrameworkBO.Server.DravaTo.Infrastructure;

namespace FrameworkBO.Server.DravaTo.Interfaces
{
    public interface IPremiumPatientPortalJobErrorNotification
    {
        void ErrorNotification(string notificationTitle, string statusMessage, DravaToJobNotification interiChartErrorMessageRecipients);
    }
}
