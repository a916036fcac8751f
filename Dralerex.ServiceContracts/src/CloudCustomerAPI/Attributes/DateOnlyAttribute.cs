using System;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Attributes
{
    /// <summary>
    /// Marks a DateTime property of which only the date part is meaningful.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DateOnlyAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a DateTime property of which only the time of day is meaningful.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class TimeOnlyAttribute : Attribute
    {
    }
}
