
/*
 * Defines the notification channels and string constants naming kinds of booking emails.
 */
using System.Net.Mail;

namespace cyviRix.Framework.Utility
{
    public enum NotificationType
    {
        Email,
        SMS
    }            

    /// <summary>
    /// Declared without a modifier, so it is internal to this assembly.
    /// </summary>
    static class EmailTypes
    {
        public const string InitialBooking = "InitialBooking";
        public const string AppointmentModified = "AppointmentModified";
        public const string FinalEmailWithLink = "FinalEmailWithLink";
    }
}
