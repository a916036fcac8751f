namespace AppService.Core.Models.Site
{
    /// <summary>The settings of the practice's installation the web clients need, read from its product parameters.</summary>
    public partial class SiteSettingsDto
    {
        /// <summary>The most appointments the appointment queue lists (product parameter AppointmentQueue.ResultLimit).</summary>
        public int AppointmentQueueResultLimit { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNumber { get; set; }
        /// <summary>Whether clients are told of changes (the event-driven data product parameter is active), so they send a profile id.</summary>
        public bool EventDrivenData { get; set; }
    }
}
