namespace Dralerex.ServiceContracts.ClusterAPI.Enums
{
    /// <summary>
    /// Enum for Updox Portal Reminder Method
    /// </summary>
    public enum UpdoxPortalReminderMethod
    {
        /// <summary>
        /// PracticePreference is zero, so an unset value defers to the practice.
        /// </summary>
        PracticePreference,
        Email,
        HomePhone,
        Cell,
        Text,
        NoReminders
    }
}
