using System;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared
{
    /// <summary>
    /// A time zone by its identifier, display name and offset from UTC.
    /// </summary>
    public class TimeZone
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public TimeSpan UtcOffset { get; set; }
    }
}
