using System;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared
{
    /// <summary>
    /// A date and time known only to the given precision (e.g. a month and year).
    /// </summary>
    public struct RelativeDate
    {
        public DateTimeOffset Value { get; set; }
        public DateTimePrecision Precision { get; set; }
    }
}
